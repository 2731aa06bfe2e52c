namespace RenriRa
{
    partial class frmAlumnos_RESP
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

        #region Código generado por el Diseñador de Windows Form

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAlumnos_RESP));
            this.xtrabcontrol = new DevExpress.XtraTab.XtraTabControl();
            this.tab_calificaciones = new DevExpress.XtraTab.XtraTabPage();
            this.grdAlumnos3 = new DevExpress.XtraGrid.GridControl();
            this.grdVAlumnos3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_bim5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_promedio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tab_general = new DevExpress.XtraTab.XtraTabPage();
            this.grdAlumnos = new DevExpress.XtraGrid.GridControl();
            this.grdVAlumnos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_alumnos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_dia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_dia = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_asistencias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_asistencia = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.col_anotaciones = new DevExpress.XtraGrid.Columns.GridColumn();
            this.check_anotaciones = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.tab_presencia = new DevExpress.XtraTab.XtraTabPage();
            this.grdAlumnos2 = new DevExpress.XtraGrid.GridControl();
            this.grdVAlumnos2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.frmpanel1 = new RenriRa.ctrl_asistencias();
            this.ctrl_anotaciones1 = new RenriRa.ctrl_anotaciones();
            this.cmbBimestre = new DevExpress.XtraEditors.ComboBoxEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cmbMes = new DevExpress.XtraEditors.ComboBoxEdit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).BeginInit();
            this.xtrabcontrol.SuspendLayout();
            this.tab_calificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).BeginInit();
            this.tab_general.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_dia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_asistencia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_anotaciones)).BeginInit();
            this.tab_presencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).BeginInit();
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
            this.xtrabcontrol.SelectedTabPage = this.tab_calificaciones;
            this.xtrabcontrol.Size = new System.Drawing.Size(684, 415);
            this.xtrabcontrol.TabIndex = 0;
            this.xtrabcontrol.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_general,
            this.tab_presencia,
            this.tab_calificaciones});
            this.xtrabcontrol.Text = "GENERAL";
            this.xtrabcontrol.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtrabcontrol_SelectedPageChanged);
            // 
            // tab_calificaciones
            // 
            this.tab_calificaciones.Controls.Add(this.grdAlumnos3);
            this.tab_calificaciones.Name = "tab_calificaciones";
            this.tab_calificaciones.Size = new System.Drawing.Size(675, 376);
            this.tab_calificaciones.Text = "CALIFICACIONES";
            // 
            // grdAlumnos3
            // 
            this.grdAlumnos3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlumnos3.EmbeddedNavigator.Name = "";
            this.grdAlumnos3.Location = new System.Drawing.Point(0, 0);
            this.grdAlumnos3.MainView = this.grdVAlumnos3;
            this.grdAlumnos3.Name = "grdAlumnos3";
            this.grdAlumnos3.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckEdit6});
            this.grdAlumnos3.Size = new System.Drawing.Size(675, 376);
            this.grdAlumnos3.TabIndex = 2;
            this.grdAlumnos3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVAlumnos3});
            // 
            // grdVAlumnos3
            // 
            this.grdVAlumnos3.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.grdVAlumnos3.Appearance.Empty.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.grdVAlumnos3.Appearance.Empty.Options.UseBackColor = true;
            this.grdVAlumnos3.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos3.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos3.Appearance.FocusedRow.Options.UseFont = true;
            this.grdVAlumnos3.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVAlumnos3.Appearance.HeaderPanel.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos3.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVAlumnos3.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdVAlumnos3.Appearance.Row.BackColor2 = System.Drawing.Color.AliceBlue;
            this.grdVAlumnos3.Appearance.Row.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos3.Appearance.Row.Options.UseBackColor = true;
            this.grdVAlumnos3.Appearance.Row.Options.UseFont = true;
            this.grdVAlumnos3.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.grdVAlumnos3.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.grdVAlumnos3.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVAlumnos3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_nombre,
            this.col_bim1,
            this.col_bim2,
            this.col_bim3,
            this.col_bim4,
            this.col_bim5,
            this.col_promedio});
            this.grdVAlumnos3.GridControl = this.grdAlumnos3;
            this.grdVAlumnos3.Name = "grdVAlumnos3";
            this.grdVAlumnos3.OptionsCustomization.AllowColumnMoving = false;
            this.grdVAlumnos3.OptionsCustomization.AllowGroup = false;
            this.grdVAlumnos3.OptionsCustomization.AllowSort = false;
            this.grdVAlumnos3.OptionsView.ColumnAutoWidth = false;
            this.grdVAlumnos3.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos3.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos3.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos3.OptionsView.ShowHorzLines = false;
            this.grdVAlumnos3.OptionsView.ShowIndicator = false;
            this.grdVAlumnos3.OptionsView.ShowVertLines = false;
            this.grdVAlumnos3.PaintStyleName = "Skin";
            this.grdVAlumnos3.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.grdVAlumnos3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grdVAlumnos3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVAlumnos3_CellValueChanged);
            // 
            // col_nombre
            // 
            this.col_nombre.Caption = "ESTUDIANTES";
            this.col_nombre.FieldName = "nombre";
            this.col_nombre.Name = "col_nombre";
            this.col_nombre.OptionsColumn.AllowEdit = false;
            this.col_nombre.OptionsColumn.AllowMove = false;
            this.col_nombre.OptionsColumn.AllowSize = false;
            this.col_nombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_nombre.OptionsFilter.AllowAutoFilter = false;
            this.col_nombre.OptionsFilter.AllowFilter = false;
            this.col_nombre.Visible = true;
            this.col_nombre.VisibleIndex = 0;
            this.col_nombre.Width = 284;
            // 
            // col_bim1
            // 
            this.col_bim1.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim1.Caption = "1er Bimestre";
            this.col_bim1.FieldName = "bim1";
            this.col_bim1.Name = "col_bim1";
            this.col_bim1.OptionsColumn.AllowEdit = false;
            this.col_bim1.OptionsColumn.AllowMove = false;
            this.col_bim1.OptionsColumn.AllowSize = false;
            this.col_bim1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim1.OptionsFilter.AllowAutoFilter = false;
            this.col_bim1.OptionsFilter.AllowFilter = false;
            this.col_bim1.Visible = true;
            this.col_bim1.VisibleIndex = 1;
            this.col_bim1.Width = 93;
            // 
            // col_bim2
            // 
            this.col_bim2.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim2.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim2.Caption = "2° Bimestre";
            this.col_bim2.FieldName = "bim2";
            this.col_bim2.Name = "col_bim2";
            this.col_bim2.OptionsColumn.AllowEdit = false;
            this.col_bim2.OptionsColumn.AllowMove = false;
            this.col_bim2.OptionsColumn.AllowSize = false;
            this.col_bim2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim2.OptionsFilter.AllowAutoFilter = false;
            this.col_bim2.OptionsFilter.AllowFilter = false;
            this.col_bim2.Visible = true;
            this.col_bim2.VisibleIndex = 2;
            this.col_bim2.Width = 88;
            // 
            // col_bim3
            // 
            this.col_bim3.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim3.Caption = "3er Bimestre";
            this.col_bim3.FieldName = "bim3";
            this.col_bim3.Name = "col_bim3";
            this.col_bim3.OptionsColumn.AllowEdit = false;
            this.col_bim3.OptionsColumn.AllowMove = false;
            this.col_bim3.OptionsColumn.AllowSize = false;
            this.col_bim3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim3.OptionsFilter.AllowAutoFilter = false;
            this.col_bim3.OptionsFilter.AllowFilter = false;
            this.col_bim3.Visible = true;
            this.col_bim3.VisibleIndex = 3;
            this.col_bim3.Width = 93;
            // 
            // col_bim4
            // 
            this.col_bim4.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim4.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim4.Caption = "4° Bimestre";
            this.col_bim4.FieldName = "bim4";
            this.col_bim4.Name = "col_bim4";
            this.col_bim4.OptionsColumn.AllowEdit = false;
            this.col_bim4.OptionsColumn.AllowMove = false;
            this.col_bim4.OptionsColumn.AllowSize = false;
            this.col_bim4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim4.OptionsFilter.AllowAutoFilter = false;
            this.col_bim4.OptionsFilter.AllowFilter = false;
            this.col_bim4.Visible = true;
            this.col_bim4.VisibleIndex = 4;
            this.col_bim4.Width = 88;
            // 
            // col_bim5
            // 
            this.col_bim5.AppearanceCell.Options.UseTextOptions = true;
            this.col_bim5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_bim5.Caption = "5° Bimestre";
            this.col_bim5.FieldName = "bim5";
            this.col_bim5.Name = "col_bim5";
            this.col_bim5.OptionsColumn.AllowEdit = false;
            this.col_bim5.OptionsColumn.AllowMove = false;
            this.col_bim5.OptionsColumn.AllowSize = false;
            this.col_bim5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_bim5.OptionsFilter.AllowAutoFilter = false;
            this.col_bim5.OptionsFilter.AllowFilter = false;
            this.col_bim5.Visible = true;
            this.col_bim5.VisibleIndex = 5;
            this.col_bim5.Width = 88;
            // 
            // col_promedio
            // 
            this.col_promedio.AppearanceCell.Options.UseTextOptions = true;
            this.col_promedio.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_promedio.Caption = "Promedio";
            this.col_promedio.FieldName = "promedio";
            this.col_promedio.Name = "col_promedio";
            this.col_promedio.OptionsColumn.AllowEdit = false;
            this.col_promedio.OptionsColumn.AllowMove = false;
            this.col_promedio.OptionsColumn.AllowSize = false;
            this.col_promedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.col_promedio.OptionsFilter.AllowAutoFilter = false;
            this.col_promedio.OptionsFilter.AllowFilter = false;
            this.col_promedio.Visible = true;
            this.col_promedio.VisibleIndex = 6;
            // 
            // repositoryItemCheckEdit4
            // 
            this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
            // 
            // repositoryItemCheckEdit5
            // 
            this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
            // 
            // repositoryItemCheckEdit6
            // 
            this.repositoryItemCheckEdit6.Name = "repositoryItemCheckEdit6";
            // 
            // tab_general
            // 
            this.tab_general.Appearance.PageClient.BackColor = System.Drawing.Color.LightGray;
            this.tab_general.Appearance.PageClient.Options.UseBackColor = true;
            this.tab_general.Controls.Add(this.grdAlumnos);
            this.tab_general.Name = "tab_general";
            this.tab_general.PageVisible = false;
            this.tab_general.Size = new System.Drawing.Size(675, 376);
            this.tab_general.Text = "GENERAL";
            // 
            // grdAlumnos
            // 
            this.grdAlumnos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlumnos.EmbeddedNavigator.Name = "";
            this.grdAlumnos.Location = new System.Drawing.Point(0, 0);
            this.grdAlumnos.MainView = this.grdVAlumnos;
            this.grdAlumnos.Name = "grdAlumnos";
            this.grdAlumnos.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.check_dia,
            this.check_asistencia,
            this.check_anotaciones});
            this.grdAlumnos.Size = new System.Drawing.Size(675, 376);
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
            this.col_dia,
            this.col_asistencias,
            this.col_anotaciones});
            this.grdVAlumnos.GridControl = this.grdAlumnos;
            this.grdVAlumnos.Name = "grdVAlumnos";
            this.grdVAlumnos.OptionsCustomization.AllowColumnMoving = false;
            this.grdVAlumnos.OptionsCustomization.AllowGroup = false;
            this.grdVAlumnos.OptionsCustomization.AllowSort = false;
            this.grdVAlumnos.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos.OptionsView.ShowHorzLines = false;
            this.grdVAlumnos.OptionsView.ShowIndicator = false;
            this.grdVAlumnos.OptionsView.ShowVertLines = false;
            this.grdVAlumnos.PaintStyleName = "Skin";
            this.grdVAlumnos.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.grdVAlumnos.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.grdVAlumnos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grdVAlumnos_CellValueChanging);
            this.grdVAlumnos.Click += new System.EventHandler(this.grdVAlumnos_Click);
            // 
            // col_alumnos
            // 
            this.col_alumnos.Caption = "ESTUDIANTES";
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
            // col_dia
            // 
            this.col_dia.AppearanceCell.Options.UseTextOptions = true;
            this.col_dia.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dia.AppearanceHeader.Options.UseTextOptions = true;
            this.col_dia.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_dia.Caption = "ASISTENCIA";
            this.col_dia.ColumnEdit = this.check_dia;
            this.col_dia.FieldName = "dia";
            this.col_dia.Name = "col_dia";
            this.col_dia.OptionsColumn.AllowMove = false;
            this.col_dia.OptionsColumn.AllowSize = false;
            this.col_dia.OptionsFilter.AllowAutoFilter = false;
            this.col_dia.OptionsFilter.AllowFilter = false;
            this.col_dia.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.col_dia.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.col_dia.Visible = true;
            this.col_dia.VisibleIndex = 1;
            this.col_dia.Width = 102;
            // 
            // check_dia
            // 
            this.check_dia.AllowFocused = false;
            this.check_dia.AutoHeight = false;
            this.check_dia.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check_dia.LookAndFeel.UseWindowsXPTheme = true;
            this.check_dia.Name = "check_dia";
            this.check_dia.PictureChecked = global::RenriRa.Properties.Resources.paloma;
            this.check_dia.PictureUnchecked = global::RenriRa.Properties.Resources.tacha;
            // 
            // col_asistencias
            // 
            this.col_asistencias.AppearanceCell.Options.UseTextOptions = true;
            this.col_asistencias.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_asistencias.AppearanceHeader.Options.UseTextOptions = true;
            this.col_asistencias.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.col_asistencias.Caption = "ASISTENCIAS";
            this.col_asistencias.ColumnEdit = this.check_asistencia;
            this.col_asistencias.FieldName = "asistencia";
            this.col_asistencias.Name = "col_asistencias";
            this.col_asistencias.OptionsColumn.AllowEdit = false;
            this.col_asistencias.OptionsColumn.AllowFocus = false;
            this.col_asistencias.OptionsColumn.AllowMove = false;
            this.col_asistencias.OptionsColumn.AllowSize = false;
            this.col_asistencias.OptionsFilter.AllowAutoFilter = false;
            this.col_asistencias.OptionsFilter.AllowFilter = false;
            this.col_asistencias.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.col_asistencias.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.col_asistencias.Visible = true;
            this.col_asistencias.VisibleIndex = 3;
            this.col_asistencias.Width = 109;
            // 
            // check_asistencia
            // 
            this.check_asistencia.AllowFocused = false;
            this.check_asistencia.AutoHeight = false;
            this.check_asistencia.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check_asistencia.Name = "check_asistencia";
            this.check_asistencia.PictureChecked = global::RenriRa.Properties.Resources.asistencia_si;
            this.check_asistencia.PictureUnchecked = global::RenriRa.Properties.Resources.asistencia_no;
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
            this.col_anotaciones.VisibleIndex = 2;
            this.col_anotaciones.Width = 117;
            // 
            // check_anotaciones
            // 
            this.check_anotaciones.AutoHeight = false;
            this.check_anotaciones.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.check_anotaciones.Name = "check_anotaciones";
            this.check_anotaciones.PictureChecked = global::RenriRa.Properties.Resources.anotacion_si;
            this.check_anotaciones.PictureUnchecked = global::RenriRa.Properties.Resources.anotacion_no;
            // 
            // tab_presencia
            // 
            this.tab_presencia.Controls.Add(this.grdAlumnos2);
            this.tab_presencia.Name = "tab_presencia";
            this.tab_presencia.PageVisible = false;
            this.tab_presencia.Size = new System.Drawing.Size(675, 376);
            this.tab_presencia.Text = "ASISTENCIA";
            // 
            // grdAlumnos2
            // 
            this.grdAlumnos2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdAlumnos2.EmbeddedNavigator.Name = "";
            this.grdAlumnos2.Location = new System.Drawing.Point(0, 0);
            this.grdAlumnos2.MainView = this.grdVAlumnos2;
            this.grdAlumnos2.Name = "grdAlumnos2";
            this.grdAlumnos2.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3});
            this.grdAlumnos2.Size = new System.Drawing.Size(675, 376);
            this.grdAlumnos2.TabIndex = 1;
            this.grdAlumnos2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grdVAlumnos2});
            // 
            // grdVAlumnos2
            // 
            this.grdVAlumnos2.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.grdVAlumnos2.Appearance.Empty.BackColor2 = System.Drawing.SystemColors.AppWorkspace;
            this.grdVAlumnos2.Appearance.Empty.Options.UseBackColor = true;
            this.grdVAlumnos2.Appearance.FocusedRow.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos2.Appearance.FocusedRow.ForeColor = System.Drawing.Color.White;
            this.grdVAlumnos2.Appearance.FocusedRow.Options.UseFont = true;
            this.grdVAlumnos2.Appearance.FocusedRow.Options.UseForeColor = true;
            this.grdVAlumnos2.Appearance.HeaderPanel.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos2.Appearance.HeaderPanel.Options.UseFont = true;
            this.grdVAlumnos2.Appearance.Row.BackColor = System.Drawing.Color.Transparent;
            this.grdVAlumnos2.Appearance.Row.BackColor2 = System.Drawing.Color.AliceBlue;
            this.grdVAlumnos2.Appearance.Row.Font = new System.Drawing.Font("Comic Sans MS", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdVAlumnos2.Appearance.Row.Options.UseBackColor = true;
            this.grdVAlumnos2.Appearance.Row.Options.UseFont = true;
            this.grdVAlumnos2.Appearance.SelectedRow.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.grdVAlumnos2.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.Transparent;
            this.grdVAlumnos2.Appearance.SelectedRow.Options.UseBackColor = true;
            this.grdVAlumnos2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.grdVAlumnos2.GridControl = this.grdAlumnos2;
            this.grdVAlumnos2.Name = "grdVAlumnos2";
            this.grdVAlumnos2.OptionsCustomization.AllowColumnMoving = false;
            this.grdVAlumnos2.OptionsCustomization.AllowGroup = false;
            this.grdVAlumnos2.OptionsCustomization.AllowSort = false;
            this.grdVAlumnos2.OptionsView.ColumnAutoWidth = false;
            this.grdVAlumnos2.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos2.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos2.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos2.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos2.OptionsView.ShowHorzLines = false;
            this.grdVAlumnos2.OptionsView.ShowIndicator = false;
            this.grdVAlumnos2.OptionsView.ShowVertLines = false;
            this.grdVAlumnos2.PaintStyleName = "Skin";
            this.grdVAlumnos2.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.grdVAlumnos2.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "ESTUDIANTES";
            this.gridColumn1.FieldName = "nombre";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowMove = false;
            this.gridColumn1.OptionsColumn.AllowSize = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 284;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemCheckEdit2
            // 
            this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
            // 
            // repositoryItemCheckEdit3
            // 
            this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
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
            // frmpanel1
            // 
            this.frmpanel1.BackColor = System.Drawing.Color.Transparent;
            this.frmpanel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("frmpanel1.BackgroundImage")));
            this.frmpanel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.frmpanel1.clave = null;
            this.frmpanel1.herpad = null;
            this.frmpanel1.Location = new System.Drawing.Point(-364, 453);
            this.frmpanel1.Name = "frmpanel1";
            this.frmpanel1.Size = new System.Drawing.Size(384, 440);
            this.frmpanel1.TabIndex = 2;
            this.frmpanel1.Visible = false;
            // 
            // ctrl_anotaciones1
            // 
            this.ctrl_anotaciones1.BackColor = System.Drawing.Color.Transparent;
            this.ctrl_anotaciones1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ctrl_anotaciones1.BackgroundImage")));
            this.ctrl_anotaciones1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ctrl_anotaciones1.clave = null;
            this.ctrl_anotaciones1.herpad = null;
            this.ctrl_anotaciones1.Location = new System.Drawing.Point(26, 453);
            this.ctrl_anotaciones1.Name = "ctrl_anotaciones1";
            this.ctrl_anotaciones1.Size = new System.Drawing.Size(384, 440);
            this.ctrl_anotaciones1.TabIndex = 1;
            this.ctrl_anotaciones1.Visible = false;
            // 
            // cmbBimestre
            // 
            this.cmbBimestre.EditValue = "";
            this.cmbBimestre.Location = new System.Drawing.Point(433, 44);
            this.cmbBimestre.Name = "cmbBimestre";
            this.cmbBimestre.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbBimestre.Properties.Appearance.Options.UseFont = true;
            this.cmbBimestre.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbBimestre.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbBimestre.Size = new System.Drawing.Size(97, 22);
            this.cmbBimestre.TabIndex = 3;
            this.cmbBimestre.Visible = false;
            this.cmbBimestre.SelectedIndexChanged += new System.EventHandler(this.cmbBimestre_SelectedIndexChanged);
            // 
            // gridColumn5
            // 
            this.gridColumn5.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn5.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn5.Caption = "27/08/2011";
            this.gridColumn5.ColumnEdit = this.repositoryItemCheckEdit1;
            this.gridColumn5.FieldName = "dia";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowMove = false;
            this.gridColumn5.OptionsColumn.AllowSize = false;
            this.gridColumn5.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn5.OptionsFilter.AllowFilter = false;
            this.gridColumn5.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 1;
            this.gridColumn5.Width = 102;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "ANOTACIONES";
            this.gridColumn6.ColumnEdit = this.repositoryItemCheckEdit3;
            this.gridColumn6.FieldName = "anotaciones";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.AllowMerge = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn6.OptionsColumn.AllowMove = false;
            this.gridColumn6.OptionsColumn.AllowSize = false;
            this.gridColumn6.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn6.OptionsFilter.AllowFilter = false;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 2;
            this.gridColumn6.Width = 117;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn7.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.gridColumn7.Caption = "ASISTENCIAS";
            this.gridColumn7.ColumnEdit = this.repositoryItemCheckEdit2;
            this.gridColumn7.FieldName = "asistencia";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.AllowMove = false;
            this.gridColumn7.OptionsColumn.AllowSize = false;
            this.gridColumn7.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn7.OptionsFilter.AllowFilter = false;
            this.gridColumn7.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowForFocusedRow;
            this.gridColumn7.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 3;
            this.gridColumn7.Width = 109;
            // 
            // cmbMes
            // 
            this.cmbMes.EditValue = "";
            this.cmbMes.Location = new System.Drawing.Point(536, 44);
            this.cmbMes.Name = "cmbMes";
            this.cmbMes.Properties.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbMes.Properties.Appearance.Options.UseFont = true;
            this.cmbMes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbMes.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbMes.Size = new System.Drawing.Size(97, 22);
            this.cmbMes.TabIndex = 4;
            this.cmbMes.Visible = false;
            this.cmbMes.SelectedIndexChanged += new System.EventHandler(this.cmbMes_SelectedIndexChanged);
            // 
            // frmAlumnos_RESP
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(737, 488);
            this.ControlBox = false;
            this.Controls.Add(this.cmbMes);
            this.Controls.Add(this.cmbBimestre);
            this.Controls.Add(this.ctrl_anotaciones1);
            this.Controls.Add(this.frmpanel1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.xtrabcontrol);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAlumnos_RESP";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmAlumnos_RESP";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmAlumnos_RESP_FormClosed);
            this.Load += new System.EventHandler(this.frmAlumnos_RESP_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).EndInit();
            this.xtrabcontrol.ResumeLayout(false);
            this.tab_calificaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit6)).EndInit();
            this.tab_general.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_dia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_asistencia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.check_anotaciones)).EndInit();
            this.tab_presencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbBimestre.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMes.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
