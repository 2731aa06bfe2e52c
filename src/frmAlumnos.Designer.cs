namespace RenriRa
{
    partial class frmAlumnos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenriRa.frmAlumnos));
            this.xtrabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.tab_general = new DevExpress.XtraTab.XtraTabPage();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.grdVAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_alumnos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_anotaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_anotaciones = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.ctrl_anotaciones1 = new RenriRa.ctrl_anotaciones();
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).BeginInit();
            this.xtrabcontrol.SuspendLayout();
            this.tab_general.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_anotaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // xtrabcontrol
            // 
            this.xtrabcontrol.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrabcontrol.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.xtrabcontrol.Appearance.Options.UseBackColor = true;
            this.xtrabcontrol.AppearancePage.Header.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrabcontrol.AppearancePage.Header.Options.UseFont = true;
            this.xtrabcontrol.Location = new System.Drawing.Point(26, 38);
            this.xtrabcontrol.Name = "xtrabcontrol";
            this.xtrabcontrol.SelectedTabPage = this.tab_general;
            this.xtrabcontrol.Size = new System.Drawing.Size(684, 415);
            this.xtrabcontrol.TabIndex = 0;
            this.xtrabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_general});
            // 
            // tab_general
            // 
            this.tab_general.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray;
            this.tab_general.Appearance.PageClient.Options.UseBackColor = true;
            this.tab_general.Controls.Add(this.grdAlumnos);
            this.tab_general.Name = "tab_general";
            this.tab_general.Size = new System.Drawing.Size(678, 379);
            this.tab_general.Text = "GENERAL";
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlumnos.Location = new System.Drawing.Point(0, 0);
            this.grdAlumnos.MainView = this.grdVAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.check_anotaciones});
            this.grdAlumnos.Size = new System.Drawing.Size(678, 379);
            this.grdAlumnos.TabIndex = 0;
            this.grdAlumnos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVAlumnos});
            // 
            // grdVAlumnos
            // 
            this.grdVAlumnos.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.grdVAlumnos.Appearance.Empty.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.grdVAlumnos.Appearance.Empty.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos.Appearance.FocusedRow.Options.UseFont = true;
            this.grdVAlumnos.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVAlumnos.Appearance.HeaderPanel.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVAlumnos.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdVAlumnos.Appearance.Row.BackColor2 = System.Drawing.Color.AliceBlue;
            this.grdVAlumnos.Appearance.Row.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos.Appearance.Row.Options.UseBackColor = true;
            this.grdVAlumnos.Appearance.Row.Options.UseFont = true;
            this.grdVAlumnos.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.grdVAlumnos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.grdVAlumnos.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVAlumnos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_alumnos,
            this.col_anotaciones});
            this.grdVAlumnos.GridControl = this.grdAlumnos;
            this.grdVAlumnos.Name = "grdVAlumnos";
            this.grdVAlumnos.OptionsCustomization.AllowColumnMoving = false;
            this.grdVAlumnos.OptionsCustomization.AllowGroup = false;
            this.grdVAlumnos.OptionsCustomization.AllowSort = false;
            this.grdVAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grdVAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdVAlumnos.OptionsView.ShowIndicator = false;
            this.grdVAlumnos.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            this.grdVAlumnos.PaintStyleName = "Skin";
            this.grdVAlumnos.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.grdVAlumnos.Click += new System.EventHandler(this.grdVAlumnos_Click);
            // 
            // col_alumnos
            // 
            this.col_alumnos.Caption = "ALUMNOS";
            this.col_alumnos.FieldName = "nombre";
            this.col_alumnos.Name = "col_alumnos";
            this.col_alumnos.OptionsColumn.AllowEdit = false;
            this.col_alumnos.OptionsColumn.AllowMove = false;
            this.col_alumnos.OptionsColumn.AllowSize = false;
            this.col_alumnos.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_alumnos.OptionsFilter.AllowAutoFilter = false;
            this.col_alumnos.OptionsFilter.AllowFilter = false;
            this.col_alumnos.Visible = true;
            this.col_alumnos.VisibleIndex = 0;
            this.col_alumnos.Width = 284;
            // 
            // col_anotaciones
            // 
            this.col_anotaciones.Caption = "ANOTACIONES";
            this.col_anotaciones.ColumnEdit = this.check_anotaciones;
            this.col_anotaciones.FieldName = "anotaciones";
            this.col_anotaciones.Name = "col_anotaciones";
            this.col_anotaciones.OptionsColumn.AllowEdit = false;
            this.col_anotaciones.OptionsColumn.AllowFocus = false;
            this.col_anotaciones.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.col_anotaciones.OptionsColumn.AllowMove = false;
            this.col_anotaciones.OptionsColumn.AllowSize = false;
            this.col_anotaciones.OptionsFilter.AllowAutoFilter = false;
            this.col_anotaciones.OptionsFilter.AllowFilter = false;
            this.col_anotaciones.Visible = true;
            this.col_anotaciones.VisibleIndex = 1;
            this.col_anotaciones.Width = 117;
            // 
            // check_anotaciones
            // 
            this.check_anotaciones.AutoHeight = false;
            this.check_anotaciones.Caption = "Check";
            this.check_anotaciones.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check_anotaciones.Name = "check_anotaciones";
            this.check_anotaciones.PictureChecked = global::RenriRa.Properties.Resources.anotacion_si;
            this.check_anotaciones.PictureUnchecked = global::RenriRa.Properties.Resources.anotacion_no;
            // 
            // btnSalir
            // 
            this.btnSalir.AllowFocus = false;
            this.btnSalir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSalir.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSalir.Appearance.ForeColor = System.Drawing.Color.DarkRed;
            this.btnSalir.Appearance.Options.UseFont = true;
            this.btnSalir.Appearance.Options.UseForeColor = true;
            this.btnSalir.Location = new System.Drawing.Point(681, 2);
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
            this.lblTitulo.Location = new System.Drawing.Point(32, 3);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(643, 26);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Alumnos | Matematicas | 5° Grado A";
            // 
            // ctrl_anotaciones1
            // 
            this.ctrl_anotaciones1.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_anotaciones1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrl_anotaciones1.BackgroundImage")));
            this.ctrl_anotaciones1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrl_anotaciones1.clave = null;
            this.ctrl_anotaciones1.Location = new System.Drawing.Point(-12, 8);
            this.ctrl_anotaciones1.Name = "ctrl_anotaciones1";
            this.ctrl_anotaciones1.Size = new System.Drawing.Size(384, 440);
            this.ctrl_anotaciones1.TabIndex = 1;
            this.ctrl_anotaciones1.Visible = false;
            // 
            // frmAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(737, 488);
            this.ControlBox = false;
            this.Controls.Add(this.ctrl_anotaciones1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.xtrabcontrol);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlumnos";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAlumnos";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlumnos_FormClosed);
            this.Load += new System.EventHandler(this.frmAlumnos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).EndInit();
            this.xtrabcontrol.ResumeLayout(false);
            this.tab_general.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_anotaciones)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtrabcontrol;
        private DevExpress.XtraTab.XtraTabPage tab_general;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private ctrl_anotaciones ctrl_anotaciones1;
        public System.Windows.Forms.Label lblTitulo;
        private DevExpress.XtraGrid.GridControl grdAlumnos;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_alumnos;
        private DevExpress.XtraGrid.Columns.GridColumn col_anotaciones;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check_anotaciones;

    }
}
