namespace RenriRa
{
    partial class frmClases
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
            this.xtrabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.tab_clases = new DevExpress.XtraTab.XtraTabPage();
            this.grdClases = new DevExpress.XtraGrid.GridControl();
            this.grdVClases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_materia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_grupo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalificaciones = new DevExpress.XtraEditors.SimpleButton();
            this.btnAlumnos = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).BeginInit();
            this.xtrabcontrol.SuspendLayout();
            this.tab_clases.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdClases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVClases)).BeginInit();
            this.SuspendLayout();
            // 
            // xtrabcontrol
            // 
            this.xtrabcontrol.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtrabcontrol.Appearance.Options.UseBackColor = true;
            this.xtrabcontrol.AppearancePage.Header.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrabcontrol.AppearancePage.Header.Options.UseFont = true;
            this.xtrabcontrol.Location = new System.Drawing.Point(26, 38);
            this.xtrabcontrol.Name = "xtrabcontrol";
            this.xtrabcontrol.SelectedTabPage = this.tab_clases;
            this.xtrabcontrol.Size = new System.Drawing.Size(568, 300);
            this.xtrabcontrol.TabIndex = 0;
            this.xtrabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_clases});
            // 
            // tab_clases
            // 
            this.tab_clases.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray;
            this.tab_clases.Appearance.PageClient.Options.UseBackColor = true;
            this.tab_clases.Controls.Add(this.grdClases);
            this.tab_clases.Name = "tab_clases";
            this.tab_clases.Size = new System.Drawing.Size(562, 264);
            this.tab_clases.Text = "CLASES";
            // 
            // grdClases
            // 
            this.grdClases.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdClases.Location = new System.Drawing.Point(0, 0);
            this.grdClases.MainView = this.grdVClases;
            this.grdClases.Name = "grdClases";
            this.grdClases.Size = new System.Drawing.Size(562, 264);
            this.grdClases.TabIndex = 0;
            this.grdClases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVClases});
            // 
            // grdVClases
            // 
            this.grdVClases.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVClases.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVClases.Appearance.FocusedRow.Options.UseFont = true;
            this.grdVClases.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVClases.Appearance.HeaderPanel.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVClases.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVClases.Appearance.Row.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVClases.Appearance.Row.Options.UseFont = true;
            this.grdVClases.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.grdVClases.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVClases.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_materia,
            this.col_grupo});
            this.grdVClases.GridControl = this.grdClases;
            this.grdVClases.Name = "grdVClases";
            this.grdVClases.OptionsCustomization.AllowColumnMoving = false;
            this.grdVClases.OptionsCustomization.AllowGroup = false;
            this.grdVClases.OptionsCustomization.AllowSort = false;
            this.grdVClases.OptionsView.ShowGroupPanel = false;
            this.grdVClases.OptionsView.ShowIndicator = false;
            // 
            // col_materia
            // 
            this.col_materia.Caption = "MATERIA";
            this.col_materia.FieldName = "materia";
            this.col_materia.Name = "col_materia";
            this.col_materia.OptionsColumn.AllowEdit = false;
            this.col_materia.OptionsColumn.AllowMove = false;
            this.col_materia.OptionsColumn.AllowSize = false;
            this.col_materia.Visible = true;
            this.col_materia.VisibleIndex = 0;
            this.col_materia.Width = 330;
            // 
            // col_grupo
            // 
            this.col_grupo.Caption = "GRUPO";
            this.col_grupo.FieldName = "Grado_grupo";
            this.col_grupo.Name = "col_grupo";
            this.col_grupo.OptionsColumn.AllowEdit = false;
            this.col_grupo.OptionsColumn.AllowMove = false;
            this.col_grupo.OptionsColumn.AllowSize = false;
            this.col_grupo.Visible = true;
            this.col_grupo.VisibleIndex = 1;
            this.col_grupo.Width = 200;
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseForeColor = true;
            this.btnSalir.Location = new System.Drawing.Point(565, 4);
            this.btnSalir.Name = "btnSalir";
            this.btnSalir.Size = new System.Drawing.Size(31, 28);
            this.btnSalir.TabIndex = 3;
            this.btnSalir.Text = "X";
            this.btnSalir.Click += new System.EventHandler(this.btnSalir_Click);
            // 
            // btnCalificaciones
            // 
            this.btnCalificaciones.AllowFocus = false;
            this.btnCalificaciones.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCalificaciones.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnCalificaciones.Appearance.Options.UseFont = true;
            this.btnCalificaciones.Appearance.Options.UseForeColor = true;
            this.btnCalificaciones.Location = new System.Drawing.Point(290, 350);
            this.btnCalificaciones.Name = "btnCalificaciones";
            this.btnCalificaciones.Size = new System.Drawing.Size(160, 30);
            this.btnCalificaciones.TabIndex = 1;
            this.btnCalificaciones.Text = "CALIFICACIONES";
            this.btnCalificaciones.Click += new System.EventHandler(this.btnCalificaciones_Click);
            // 
            // btnAlumnos
            // 
            this.btnAlumnos.AllowFocus = false;
            this.btnAlumnos.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAlumnos.Appearance.ForeColor = System.Drawing.Color.Black;
            this.btnAlumnos.Appearance.Options.UseFont = true;
            this.btnAlumnos.Appearance.Options.UseForeColor = true;
            this.btnAlumnos.Location = new System.Drawing.Point(460, 350);
            this.btnAlumnos.Name = "btnAlumnos";
            this.btnAlumnos.Size = new System.Drawing.Size(134, 30);
            this.btnAlumnos.TabIndex = 2;
            this.btnAlumnos.Text = "ALUMNOS";
            this.btnAlumnos.Click += new System.EventHandler(this.btnAlumnos_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.Gray;
            this.lblTitulo.Location = new System.Drawing.Point(32, 6);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(520, 26);
            this.lblTitulo.TabIndex = 4;
            this.lblTitulo.Text = "CLASES";
            // 
            // frmClases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = global::RenriRa.Properties.Resources.fondo_form2;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(620, 400);
            this.ControlBox = false;
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnAlumnos);
            this.Controls.Add(this.btnCalificaciones);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.xtrabcontrol);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmClases";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmClases";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmClases_FormClosed);
            this.Load += new System.EventHandler(this.frmClases_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).EndInit();
            this.xtrabcontrol.ResumeLayout(false);
            this.tab_clases.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdClases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVClases)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtrabcontrol;
        private DevExpress.XtraTab.XtraTabPage tab_clases;
        private DevExpress.XtraGrid.GridControl grdClases;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVClases;
        private DevExpress.XtraGrid.Columns.GridColumn col_materia;
        private DevExpress.XtraGrid.Columns.GridColumn col_grupo;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnCalificaciones;
        private DevExpress.XtraEditors.SimpleButton btnAlumnos;
        public System.Windows.Forms.Label lblTitulo;
    }
}
