namespace RenriRa
{
    partial class FrmPrincipal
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPrincipal));
            this.panel_iconos = new DevExpress.XtraEditors.PanelControl();
            this.pic_alumno_agenda = new DevExpress.XtraEditors.PictureEdit();
            this.pic_alumnos = new DevExpress.XtraEditors.PictureEdit();
            this.pic_Salir = new DevExpress.XtraEditors.PictureEdit();
            this.pic_Clases = new DevExpress.XtraEditors.PictureEdit();
            this.calendarioFechas1 = new RenriRa.Controles.CalendarioFechas();
            this.panel_preferencias = new RenriRa.Controles.frmPreferencias();
            this.ctrl_login1 = new RenriRa.Controles.ctrl_login();
            this.controlMensajes1 = new RenriRa.Controles.ControlMensajes();
            ((System.ComponentModel.ISupportInitialize)(this.panel_iconos)).BeginInit();
            this.panel_iconos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_alumno_agenda.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_alumnos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Salir.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Clases.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_iconos
            // 
            this.panel_iconos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.panel_iconos.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panel_iconos.Appearance.BackColor2 = System.Drawing.Color.Transparent;
            this.panel_iconos.Appearance.BorderColor = System.Drawing.Color.Transparent;
            this.panel_iconos.Appearance.Options.UseBackColor = true;
            this.panel_iconos.Appearance.Options.UseBorderColor = true;
            this.panel_iconos.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panel_iconos.Controls.Add(this.pic_alumno_agenda);
            this.panel_iconos.Controls.Add(this.pic_alumnos);
            this.panel_iconos.Controls.Add(this.pic_Salir);
            this.panel_iconos.Controls.Add(this.pic_Clases);
            this.panel_iconos.Location = new System.Drawing.Point(252, 390);
            this.panel_iconos.Name = "panel_iconos";
            this.panel_iconos.Size = new System.Drawing.Size(336, 98);
            this.panel_iconos.TabIndex = 1;
            this.panel_iconos.Visible = false;
            // 
            // pic_alumno_agenda
            // 
            this.pic_alumno_agenda.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_alumno_agenda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_alumno_agenda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_alumno_agenda.EditValue = global::RenriRa.Properties.Resources.planificacion;
            this.pic_alumno_agenda.Location = new System.Drawing.Point(157, 47);
            this.pic_alumno_agenda.Name = "pic_alumno_agenda";
            this.pic_alumno_agenda.Properties.AllowFocused = false;
            this.pic_alumno_agenda.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic_alumno_agenda.Properties.Appearance.Options.UseBackColor = true;
            this.pic_alumno_agenda.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_alumno_agenda.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_alumno_agenda.Size = new System.Drawing.Size(48, 48);
            this.pic_alumno_agenda.TabIndex = 7;
            this.pic_alumno_agenda.Click += new System.EventHandler(this.picture_Click);
            this.pic_alumno_agenda.MouseEnter += new System.EventHandler(this.picture_MouseEnter);
            this.pic_alumno_agenda.MouseLeave += new System.EventHandler(this.picture_MouseLeave);
            // 
            // pic_alumnos
            // 
            this.pic_alumnos.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_alumnos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_alumnos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_alumnos.EditValue = global::RenriRa.Properties.Resources.alumnos1;
            this.pic_alumnos.Location = new System.Drawing.Point(89, 50);
            this.pic_alumnos.Name = "pic_alumnos";
            this.pic_alumnos.Properties.AllowFocused = false;
            this.pic_alumnos.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic_alumnos.Properties.Appearance.Options.UseBackColor = true;
            this.pic_alumnos.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_alumnos.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_alumnos.Size = new System.Drawing.Size(48, 48);
            this.pic_alumnos.TabIndex = 6;
            this.pic_alumnos.Click += new System.EventHandler(this.picture_Click);
            this.pic_alumnos.MouseEnter += new System.EventHandler(this.picture_MouseEnter);
            this.pic_alumnos.MouseLeave += new System.EventHandler(this.picture_MouseLeave);
            // 
            // pic_Salir
            // 
            this.pic_Salir.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_Salir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Salir.EditValue = resources.GetObject("pic_Salir.EditValue");
            this.pic_Salir.Location = new System.Drawing.Point(239, 50);
            this.pic_Salir.Name = "pic_Salir";
            this.pic_Salir.Properties.AllowFocused = false;
            this.pic_Salir.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic_Salir.Properties.Appearance.Options.UseBackColor = true;
            this.pic_Salir.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_Salir.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_Salir.Size = new System.Drawing.Size(44, 48);
            this.pic_Salir.TabIndex = 5;
            this.pic_Salir.Click += new System.EventHandler(this.picture_Click);
            this.pic_Salir.MouseEnter += new System.EventHandler(this.picture_MouseEnter);
            this.pic_Salir.MouseLeave += new System.EventHandler(this.picture_MouseLeave);
            // 
            // pic_Clases
            // 
            this.pic_Clases.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pic_Clases.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pic_Clases.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pic_Clases.EditValue = global::RenriRa.Properties.Resources.clases1;
            this.pic_Clases.Location = new System.Drawing.Point(10, 50);
            this.pic_Clases.Name = "pic_Clases";
            this.pic_Clases.Properties.AllowFocused = false;
            this.pic_Clases.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pic_Clases.Properties.Appearance.Options.UseBackColor = true;
            this.pic_Clases.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pic_Clases.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pic_Clases.Size = new System.Drawing.Size(47, 48);
            this.pic_Clases.TabIndex = 0;
            this.pic_Clases.Click += new System.EventHandler(this.picture_Click);
            this.pic_Clases.MouseEnter += new System.EventHandler(this.picture_MouseEnter);
            this.pic_Clases.MouseLeave += new System.EventHandler(this.picture_MouseLeave);
            // 
            // calendarioFechas1
            // 
            this.calendarioFechas1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(169)))), ((int)(((byte)(115)))));
            this.calendarioFechas1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("calendarioFechas1.BackgroundImage")));
            this.calendarioFechas1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.calendarioFechas1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.calendarioFechas1.Location = new System.Drawing.Point(25, 73);
            this.calendarioFechas1.Name = "calendarioFechas1";
            this.calendarioFechas1.Size = new System.Drawing.Size(752, 412);
            this.calendarioFechas1.TabIndex = 4;
            this.calendarioFechas1.Visible = false;
            this.calendarioFechas1.Load += new System.EventHandler(this.calendarioFechas1_Load);
            this.calendarioFechas1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.calendarioFechas1_MouseDown);
            this.calendarioFechas1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.calendarioFechas1_MouseMove);
            this.calendarioFechas1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.calendarioFechas1_MouseUp);
            // 
            // panel_preferencias
            // 
            this.panel_preferencias.BackColor = System.Drawing.Color.GhostWhite;
            this.panel_preferencias.imagen = null;
            this.panel_preferencias.Location = new System.Drawing.Point(213, 12);
            this.panel_preferencias.Name = "panel_preferencias";
            this.panel_preferencias.Size = new System.Drawing.Size(416, 69);
            this.panel_preferencias.TabIndex = 3;
            this.panel_preferencias.Visible = false;
            this.panel_preferencias.Mouse_Click += new System.EventHandler(this.frmPreferencias1_Mouse_Click);
            // 
            // ctrl_login1
            // 
            this.ctrl_login1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(187)))), ((int)(((byte)(169)))), ((int)(((byte)(115)))));
            this.ctrl_login1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrl_login1.BackgroundImage")));
            this.ctrl_login1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrl_login1.Location = new System.Drawing.Point(262, 127);
            this.ctrl_login1.Name = "ctrl_login1";
            this.ctrl_login1.Size = new System.Drawing.Size(305, 170);
            this.ctrl_login1.TabIndex = 2;
            // 
            // controlMensajes1
            // 
            this.controlMensajes1.BackColor = System.Drawing.Color.Transparent;
            this.controlMensajes1.BackgroundImage = global::RenriRa.Properties.Resources.Copia_de_agenda;
            this.controlMensajes1.ForeColor = System.Drawing.Color.Transparent;
            this.controlMensajes1.Location = new System.Drawing.Point(132, 87);
            this.controlMensajes1.Name = "controlMensajes1";
            this.controlMensajes1.Size = new System.Drawing.Size(487, 213);
            this.controlMensajes1.TabIndex = 5;
            // 
            // FrmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(812, 500);
            this.Controls.Add(this.calendarioFechas1);
            this.Controls.Add(this.panel_preferencias);
            this.Controls.Add(this.ctrl_login1);
            this.Controls.Add(this.panel_iconos);
            this.Controls.Add(this.controlMensajes1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(798, 500);
            this.Name = "FrmPrincipal";
            this.Text = "System Learning Aurora";
            this.Load += new System.EventHandler(this.FrmPrincipal_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panel_iconos)).EndInit();
            this.panel_iconos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_alumno_agenda.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_alumnos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Salir.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Clases.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panel_iconos;
        private DevExpress.XtraEditors.PictureEdit pic_Clases;
        private DevExpress.XtraEditors.PictureEdit pic_Salir;
        private RenriRa.Controles.ctrl_login ctrl_login1;
        private DevExpress.XtraEditors.PictureEdit pic_alumnos;
        public RenriRa.Controles.frmPreferencias panel_preferencias;
        private RenriRa.Controles.CalendarioFechas calendarioFechas1;
        private DevExpress.XtraEditors.PictureEdit pic_alumno_agenda;
        private RenriRa.Controles.ControlMensajes controlMensajes1;
    }
}
