namespace RenriRa
{
    partial class frmGrupos
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.btnGrupo1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrupo2 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrupo3 = new DevExpress.XtraEditors.SimpleButton();
            this.btnGrupo4 = new DevExpress.XtraEditors.SimpleButton();
            this.vScroll = new DevExpress.XtraEditors.VScrollBar();
            this.SuspendLayout();
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseForeColor = true;
            this.btnSalir.Location = new System.Drawing.Point(330, 4);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(31, 28);
            this.btnSalir.TabIndex = 0;
            this.btnSalir.Text = "X";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.Gray;
            this.lblTitulo.Location = new System.Drawing.Point(32, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(290, 26);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "GRUPOS";
            // 
            // btnGrupo1
            // 
            this.btnGrupo1.AllowFocus = false;
            this.btnGrupo1.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrupo1.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGrupo1.Appearance.Options.UseFont = true;
            this.btnGrupo1.Appearance.Options.UseForeColor = true;
            this.btnGrupo1.Location = new System.Drawing.Point(40, 45);
            this.btnGrupo1.Name = "btnGrupo1";
            this.btnGrupo1.Size = new System.Drawing.Size(270, 50);
            this.btnGrupo1.TabIndex = 2;
            this.btnGrupo1.Click += new System.EventHandler(this.btnGrupo_Click);
            // 
            // btnGrupo2
            // 
            this.btnGrupo2.AllowFocus = false;
            this.btnGrupo2.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrupo2.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGrupo2.Appearance.Options.UseFont = true;
            this.btnGrupo2.Appearance.Options.UseForeColor = true;
            this.btnGrupo2.Location = new System.Drawing.Point(40, 105);
            this.btnGrupo2.Name = "btnGrupo2";
            this.btnGrupo2.Size = new System.Drawing.Size(270, 50);
            this.btnGrupo2.TabIndex = 3;
            this.btnGrupo2.Click += new System.EventHandler(this.btnGrupo_Click);
            // 
            // btnGrupo3
            // 
            this.btnGrupo3.AllowFocus = false;
            this.btnGrupo3.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrupo3.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGrupo3.Appearance.Options.UseFont = true;
            this.btnGrupo3.Appearance.Options.UseForeColor = true;
            this.btnGrupo3.Location = new System.Drawing.Point(40, 165);
            this.btnGrupo3.Name = "btnGrupo3";
            this.btnGrupo3.Size = new System.Drawing.Size(270, 50);
            this.btnGrupo3.TabIndex = 4;
            this.btnGrupo3.Click += new System.EventHandler(this.btnGrupo_Click);
            // 
            // btnGrupo4
            // 
            this.btnGrupo4.AllowFocus = false;
            this.btnGrupo4.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGrupo4.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnGrupo4.Appearance.Options.UseFont = true;
            this.btnGrupo4.Appearance.Options.UseForeColor = true;
            this.btnGrupo4.Location = new System.Drawing.Point(40, 225);
            this.btnGrupo4.Name = "btnGrupo4";
            this.btnGrupo4.Size = new System.Drawing.Size(270, 50);
            this.btnGrupo4.TabIndex = 5;
            this.btnGrupo4.Click += new System.EventHandler(this.btnGrupo_Click);
            // 
            // vScroll
            // 
            this.vScroll.LargeChange = 1;
            this.vScroll.Location = new System.Drawing.Point(322, 45);
            this.vScroll.Maximum = 0;
            this.vScroll.Name = "vScroll";
            this.vScroll.Size = new System.Drawing.Size(17, 230);
            this.vScroll.TabIndex = 6;
            this.vScroll.ValueChanged += new System.EventHandler(this.vScroll_ValueChanged);
            // 
            // frmGrupos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::RenriRa.Properties.Resources.fondo_form2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(380, 310);
            this.ControlBox = false;
            this.Controls.Add(this.vScroll);
            this.Controls.Add(this.btnGrupo1);
            this.Controls.Add(this.btnGrupo2);
            this.Controls.Add(this.btnGrupo3);
            this.Controls.Add(this.btnGrupo4);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnSalir);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGrupos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmGrupos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmGrupos_FormClosed);
            this.Load += new System.EventHandler(this.frmGrupos_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton btnSalir;
        public System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btnGrupo1;
        private DevExpress.XtraEditors.SimpleButton btnGrupo2;
        private DevExpress.XtraEditors.SimpleButton btnGrupo3;
        private DevExpress.XtraEditors.SimpleButton btnGrupo4;
        private DevExpress.XtraEditors.VScrollBar vScroll;
    }
}
