namespace RenriRa.Controles
{
    partial class ControlMensajes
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.lblTitulo = new System.Windows.Forms.Label();
            this.lstNotas = new System.Windows.Forms.ListBox();
            this.txtRedaccion = new System.Windows.Forms.TextBox();
            this.btnNueva = new DevExpress.XtraEditors.SimpleButton();
            this.btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            this.btnEliminar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold);
            this.lblTitulo.ForeColor = System.Drawing.Color.Gray;
            this.lblTitulo.Location = new System.Drawing.Point(15, 8);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(200, 24);
            this.lblTitulo.Text = "NOTAS RAPIDAS";
            // 
            // lstNotas
            // 
            this.lstNotas.BackColor = System.Drawing.Color.MidnightBlue;
            this.lstNotas.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold);
            this.lstNotas.ForeColor = System.Drawing.Color.White;
            this.lstNotas.Location = new System.Drawing.Point(15, 35);
            this.lstNotas.Name = "lstNotas";
            this.lstNotas.Size = new System.Drawing.Size(250, 165);
            this.lstNotas.TabIndex = 0;
            this.lstNotas.SelectedIndexChanged += new System.EventHandler(this.lstNotas_SelectedIndexChanged);
            // 
            // txtRedaccion
            // 
            this.txtRedaccion.BackColor = System.Drawing.Color.MidnightBlue;
            this.txtRedaccion.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold);
            this.txtRedaccion.ForeColor = System.Drawing.Color.White;
            this.txtRedaccion.Location = new System.Drawing.Point(275, 35);
            this.txtRedaccion.Multiline = true;
            this.txtRedaccion.Name = "txtRedaccion";
            this.txtRedaccion.Size = new System.Drawing.Size(200, 125);
            this.txtRedaccion.TabIndex = 1;
            // 
            // btnNueva
            // 
            this.btnNueva.Location = new System.Drawing.Point(275, 168);
            this.btnNueva.Name = "btnNueva";
            this.btnNueva.Size = new System.Drawing.Size(56, 30);
            this.btnNueva.TabIndex = 2;
            this.btnNueva.Text = "NUEVA";
            this.btnNueva.Click += new System.EventHandler(this.btnNueva_Click);
            // 
            // btnGuardar
            // 
            this.btnGuardar.Location = new System.Drawing.Point(333, 168);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(70, 30);
            this.btnGuardar.TabIndex = 3;
            this.btnGuardar.Text = "GUARDAR";
            this.btnGuardar.Click += new System.EventHandler(this.btnGuardar_Click);
            // 
            // btnEliminar
            // 
            this.btnEliminar.Location = new System.Drawing.Point(405, 168);
            this.btnEliminar.Name = "btnEliminar";
            this.btnEliminar.Size = new System.Drawing.Size(70, 30);
            this.btnEliminar.TabIndex = 4;
            this.btnEliminar.Text = "ELIMINAR";
            this.btnEliminar.Click += new System.EventHandler(this.btnEliminar_Click);
            // 
            // ControlMensajes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.lstNotas);
            this.Controls.Add(this.txtRedaccion);
            this.Controls.Add(this.btnNueva);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.btnEliminar);
            this.Name = "ControlMensajes";
            this.Size = new System.Drawing.Size(487, 213);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ListBox lstNotas;
        private System.Windows.Forms.TextBox txtRedaccion;
        private DevExpress.XtraEditors.SimpleButton btnNueva;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private DevExpress.XtraEditors.SimpleButton btnEliminar;
    }
}
