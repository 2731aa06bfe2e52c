namespace RenriRa
{
    partial class frmEntrando
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.gpActualizar = new DevExpress.XtraEditors.GroupControl();
            this.lblDesc_Act = new System.Windows.Forms.Label();
            this.barProgreso = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.gpActualizar)).BeginInit();
            this.gpActualizar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barProgreso.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gpActualizar
            // 
            this.gpActualizar.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gpActualizar.AppearanceCaption.ForeColor = System.Drawing.Color.Black;
            this.gpActualizar.AppearanceCaption.Options.UseFont = true;
            this.gpActualizar.AppearanceCaption.Options.UseForeColor = true;
            this.gpActualizar.AppearanceCaption.Options.UseTextOptions = true;
            this.gpActualizar.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gpActualizar.Controls.Add(this.lblDesc_Act);
            this.gpActualizar.Controls.Add(this.barProgreso);
            this.gpActualizar.Location = new System.Drawing.Point(-16, 22);
            this.gpActualizar.LookAndFeel.SkinName = "Money Twins";
            this.gpActualizar.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gpActualizar.Name = "gpActualizar";
            this.gpActualizar.Size = new System.Drawing.Size(392, 60);
            this.gpActualizar.TabIndex = 4;
            this.gpActualizar.Text = "Actualizacion Automatica del Sistema";
            this.gpActualizar.Visible = false;
            // 
            // lblDesc_Act
            // 
            this.lblDesc_Act.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesc_Act.Location = new System.Drawing.Point(56, 22);
            this.lblDesc_Act.Name = "lblDesc_Act";
            this.lblDesc_Act.Size = new System.Drawing.Size(280, 15);
            this.lblDesc_Act.TabIndex = 6;
            this.lblDesc_Act.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // barProgreso
            // 
            this.barProgreso.Location = new System.Drawing.Point(32, 37);
            this.barProgreso.Name = "barProgreso";
            this.barProgreso.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.barProgreso.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barProgreso.Properties.ShowTitle = true;
            this.barProgreso.Properties.Step = 1;
            this.barProgreso.Size = new System.Drawing.Size(328, 15);
            this.barProgreso.TabIndex = 3;
            // 
            // frmEntrando
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.ClientSize = new System.Drawing.Size(360, 144);
            this.Controls.Add(this.gpActualizar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmEntrando";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Activated += new System.EventHandler(this.frmEntrando_Activated);
            this.Load += new System.EventHandler(this.frmEntrando_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpActualizar)).EndInit();
            this.gpActualizar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barProgreso.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl gpActualizar;
        private DevExpress.XtraEditors.ProgressBarControl barProgreso;
        private System.Windows.Forms.Label lblDesc_Act;
    }
}
