using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RenriRa {
    partial class frmCalificaciones {
        /// <summary>
        /// Variable del diseñador requerida.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCalificaciones));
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
            this.btnSalir = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.frmpanel1 = new RenriRa.ctrl_asistencias();
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).BeginInit();
            this.xtrabcontrol.SuspendLayout();
            this.tab_calificaciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos3)).BeginInit();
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
            this.tab_calificaciones});
            this.xtrabcontrol.Text = "GENERAL";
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
            this.grdVAlumnos3.OptionsView.EnableAppearanceEvenRow = true;
            this.grdVAlumnos3.OptionsView.EnableAppearanceOddRow = true;
            this.grdVAlumnos3.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grdVAlumnos3.OptionsView.ShowGroupPanel = false;
            this.grdVAlumnos3.OptionsView.ShowHorzLines = false;
            this.grdVAlumnos3.OptionsView.ShowIndicator = false;
            this.grdVAlumnos3.OptionsView.ShowVertLines = false;
            this.grdVAlumnos3.PaintStyleName = "Skin";
            this.grdVAlumnos3.ScrollStyle = DevExpress.XtraGrid.Views.Grid.ScrollStyleFlags.LiveVertScroll;
            this.grdVAlumnos3.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowOnlyInEditor;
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
            this.col_nombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_bim1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_bim2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_bim3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_bim4.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_bim5.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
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
            this.col_promedio.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.col_promedio.OptionsFilter.AllowAutoFilter = false;
            this.col_promedio.OptionsFilter.AllowFilter = false;
            this.col_promedio.Visible = true;
            this.col_promedio.VisibleIndex = 6;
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
            // frmCalificaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(737, 488);
            this.ControlBox = false;
            this.Controls.Add(this.frmpanel1);
            this.Controls.Add(this.lblTitulo);
            this.Controls.Add(this.btnSalir);
            this.Controls.Add(this.xtrabcontrol);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCalificaciones";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmCalificaciones";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCalificaciones_FormClosed);
            this.Load += new System.EventHandler(this.frmCalificaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtrabcontrol)).EndInit();
            this.xtrabcontrol.ResumeLayout(false);
            this.tab_calificaciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdAlumnos3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVAlumnos3)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Declaración de variables
        private DevExpress.XtraTab.XtraTabControl xtrabcontrol;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraTab.XtraTabPage tab_calificaciones;
        private ctrl_asistencias frmpanel1;
        private DevExpress.XtraGrid.GridControl grdAlumnos3;
        private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos3;
        private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim1;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim2;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim3;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim4;
        private DevExpress.XtraGrid.Columns.GridColumn col_bim5;
        private DevExpress.XtraGrid.Columns.GridColumn col_promedio;
        public Label lblTitulo;
        #endregion
    }
}
