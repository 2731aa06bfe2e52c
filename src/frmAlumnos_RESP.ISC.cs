/*
 * Shows one group's students for one subject on three tabs: today's attendance, a month-by-date
 * attendance matrix and grades per period. Load reads the title, today's attendance and the period
 * list from herpad, creates empty grade rows if none exist, may open the current period's grade
 * column for editing, and builds the grade table. Choosing a period reloads the month combo, and
 * choosing a month loads that month's records, which tabla_asistencias turns into one column per
 * date. Edits in the grids are written back with UPDATE statements through
 * herpad.varEntorno.SelectMQ. The fields query and MySelect are reused by every handler, and each
 * step stops when Checar.Error_Query reports a failed query.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.Utils;
using MySql.Data.MySqlClient;

namespace RenriRa {
public partial class frmAlumnos_RESP : System.Windows.Forms.Form {
    private DevExpress.XtraTab.XtraTabControl xtrabcontrol;
    private DevExpress.XtraTab.XtraTabPage tab_general;
    private DevExpress.XtraTab.XtraTabPage tab_presencia;
    /// <summary>
    /// Shared SQL text buffer. Each handler overwrites it before running its own query.
    /// </summary>
    private string query;
    /// <summary>
    /// Must be assigned before the form loads, because Load and every handler read the school,
    /// cycle, group and subject from it.
    /// </summary>
    public FrmPrincipal herpad;
    /// <summary>
    /// Result of the last query run by any handler. It is replaced on every call, so nothing should
    /// rely on it between events.
    /// </summary>
    private clsGlobal.SelectRM MySelect;
    /// <summary>
    /// Months of the chosen period. cmbMes items are added in the same row order, so
    /// cmbMes.SelectedIndex indexes this table directly.
    /// </summary>
    private clsGlobal.SelectRM MyMes;
    /// <summary>
    /// Period rows. cmbBimestre items are added in row order, so cmbBimestre.SelectedIndex is also
    /// the row index here.
    /// </summary>
    private clsGlobal.SelectRM MyBimestre;
    /// <summary>
    /// Holds the single open instance that GetChildInstance hands out. FormClosed resets it to
    /// null.
    /// </summary>
    private static frmAlumnos_RESP m_frmAlumnos_RESP = null; 
    private DevExpress.XtraEditors.SimpleButton btnSalir;
    private DevExpress.XtraTab.XtraTabPage tab_calificaciones;
    private DevExpress.XtraGrid.GridControl grdAlumnos;
    private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos;
    private DevExpress.XtraGrid.Columns.GridColumn col_alumnos;
    private DevExpress.XtraGrid.Columns.GridColumn col_dia;
    private DevExpress.XtraGrid.Columns.GridColumn col_asistencias;
    private DevExpress.XtraGrid.Columns.GridColumn col_anotaciones;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check_dia;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check_asistencia;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit check_anotaciones;
    private ctrl_asistencias frmpanel1;
    private ctrl_anotaciones ctrl_anotaciones1;
    private DevExpress.XtraEditors.ComboBoxEdit cmbBimestre;
    private DevExpress.XtraGrid.GridControl grdAlumnos2;
    private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
    private DevExpress.XtraEditors.ComboBoxEdit cmbMes;
    public System.Windows.Forms.Label lblTitulo;

    //Factory method for creating a new instance of the form
    public static frmAlumnos_RESP GetChildInstance(int width, int height) {
        // Only the first call creates the form, sized 10 pixels narrower and 50 pixels shorter
        // than asked, so 800 by 600 gives 790 by 550. Later calls ignore the size and only focus
        // the existing form.
        if(m_frmAlumnos_RESP == null)
            m_frmAlumnos_RESP = new frmAlumnos_RESP( width-10, height-50);
        else
            m_frmAlumnos_RESP.Focus();

        return m_frmAlumnos_RESP;
    }


    #region Windows Form Designer generated code
    private DevExpress.XtraGrid.GridControl grdAlumnos3;
    private DevExpress.XtraGrid.Views.Grid.GridView grdVAlumnos3;
    private DevExpress.XtraGrid.Columns.GridColumn col_nombre;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit6;
    private DevExpress.XtraGrid.Columns.GridColumn col_bim1;
    private DevExpress.XtraGrid.Columns.GridColumn col_bim2;
    private DevExpress.XtraGrid.Columns.GridColumn col_bim3;
    private DevExpress.XtraGrid.Columns.GridColumn col_bim4;
    private DevExpress.XtraGrid.Columns.GridColumn col_bim5;
    private DevExpress.XtraGrid.Columns.GridColumn col_promedio;

    public frmAlumnos_RESP(int width, int height) {
        InitializeComponent();
        // The size is set before the region, so the rounded region (60 by 60 corner ellipses)
        // covers the final size.
        this.Size = new System.Drawing.Size(width, height);
        this.Region = importa.RegionRedondeada(0, 0, width, height, 60, 60);
    }

    #endregion

    private void frmAlumnos_RESP_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e) {
        // Clearing the static instance lets the next GetChildInstance call build a new form
        // instead of returning a closed one.
        m_frmAlumnos_RESP = null;
    }

    private void frmAlumnos_RESP_Load(object sender, System.EventArgs e) {
        // Replaces the title from the designer with the current subject and grade.
        lblTitulo.Text = "ALUMNOS | " + herpad.materia.Materia1 + " | " + herpad.Grado_grupo.Grado_;
        // *** asistencia de hoy
        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)as nombre," +
                "if(b.anotacion='',0,1)asistencia,asistencia as dia,a.idgrupos,DATE_FORMAT(now(),'%d/%m/%Y')hoy from " +
                "alumnos a join lms_asistencias b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar and " + 
                "a.idtbCentros=b.idtbcentros where a.idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and a.status=1 " + 
                "and a.idgrupos=" + herpad.nIdGrupos + " and b.idmaterias=" + herpad.materia.Idmaterias + " and fecha= " + 
                "DATE_FORMAT(now(),'%Y-%m-%d') and a.idtbCentros=" + herpad.nidtbCentros + " order by a.apaterno,a.amaterno,a.nombre";
        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        // On a failed query Load stops here, leaving the periods, grade rows and grade table
        // unloaded.
        if(Checar.Error_Query(MySelect)) { return; }
        grdAlumnos.DataSource = MySelect.Table;
        
        // *** lista bimestres de grupo
        query = "select distinct bimestre from agenda where (idagenda>(select idagenda from agenda where numero=(select " +
                "date_format(fecha_inicio,'%m')from ciclo_escolar where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ") and anio=(select date_format(fecha_inicio,'%Y')from ciclo_escolar " +
                "where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ")) and idagenda<(select idagenda from agenda where numero=(select date_format(fecha_fin,'%m')from ciclo_escolar where " +
                "idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ") and anio=(select date_format(fecha_fin,'%Y')from ciclo_escolar where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ")))" + 
                " and idagenda<=(select idagenda from agenda where numero=date_format(now(),'%m') and anio=date_format(now(),'%Y')) order by idagenda";
        MyBimestre = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        if(Checar.Error_Query(MyBimestre)) { return; }
        // One item per period, written as "BIMESTRE " followed by the period value.
        for(int i=0;i < MyBimestre.Table.Rows.Count;i++) {
            cmbBimestre.Properties.Items.Add("BIMESTRE " + MyBimestre.Table.Rows[i]["bimestre"].ToString());
        }
        // Selecting the current period raises cmbBimestre_SelectedIndexChanged, which loads the
        // months and then the attendance matrix. If no item has this text, no months are loaded.
        cmbBimestre.SelectedItem = "BIMESTRE " + herpad.bimestre.Bimestre1;

        // *** verificar calificacion para crearlo de alumnos del grupo
        query = "select * from calificaciones where idtbCentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and " +
                "bimestre=" + herpad.agenda.bimestre + " and idmaterias=" + herpad.materia.Idmaterias;
        MySelect = herpad.varEntorno.SelectMQ(query,herpad.varEntorno.conexion);
        if(Checar.Error_Query(MySelect)) { return; }
        if (MySelect.Table.Rows.Count == 0) {
            // Inserts one row per active student of the group with an empty grade, fixed date
            // literals and 'N' in the row's flag column. The insert runs through the same SelectMQ
            // call as the selects.
            query = "insert into calificaciones (select a.clave,a.idtbcentros,a.idciclo_escolar,a.idcarreras,a.idgrupos," + herpad.agenda.bimestre + "," + herpad.materia.Idmaterias + ",'','2001-01-01','N','2001-01-01 01:01:01' from alumnos a where a.idtbCentros=" +
                    herpad.nidtbCentros + " and a.idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and a.idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and a.status=1 order by clave)";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { return; }
        }
        // Reads the processed flag filtered only by school, cycle and period, and uses the first
        // row returned. That row exists after the insert above as long as the group has active
        // students.
        query = "select procesada from calificaciones where idtbcentros="+herpad.nidtbCentros+" and idciclo_escolar="+herpad.cicloEscolar.Idciclo_escolar+" and bimestre="+herpad.agenda.bimestre;
        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        if(Checar.Error_Query(MySelect)) { return; }
        // The current period's column becomes editable only while that flag is 'N' and the access
        // type is 2. For example, a current period of "3" unlocks col_bim3, and the other four
        // stay read-only as set in the designer.
        if (MySelect.Table.Rows[0]["procesada"].ToString() == "N" && herpad.nTipo_acceso == 2) {
            if(herpad.bimestre.Bimestre1.ToString() == "1")
                col_bim1.OptionsColumn.AllowEdit=true;
            else if(herpad.bimestre.Bimestre1.ToString() == "2")
                col_bim2.OptionsColumn.AllowEdit=true;
            else if(herpad.bimestre.Bimestre1.ToString() == "3")
                col_bim3.OptionsColumn.AllowEdit=true;
            else if(herpad.bimestre.Bimestre1.ToString() == "4")
                col_bim4.OptionsColumn.AllowEdit=true;
            else if(herpad.bimestre.Bimestre1.ToString() == "5")
                col_bim5.OptionsColumn.AllowEdit=true;
        }
        // Built last, so the grid also shows the empty rows inserted above.
        tabla_calificaciones();
    }

    private void btnSalir_Click(object sender, System.EventArgs e) {
        this.Close();
    }

    private void grdVAlumnos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        // CellValueChanging fires before the new value is stored, so the handler negates the old
        // "dia" value of the focused row to get the value being set. A row showing true writes
        // false.
        int row = grdVAlumnos.FocusedRowHandle;
        if (row > -1) {
            bool ndato = !Convert.ToBoolean(grdVAlumnos.GetRowCellValue(row, "dia"));
            // The bool is concatenated as True or False, which MySQL reads as boolean literals.
            // The update is limited to today's date, the row's group, herpad.nidMaterias and the
            // row's clave.
            query = "update lms_asistencias a join alumnos b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar and a.idtbcentros=b.idtbCentros set a.asistencia=" +
                    ndato + " where a.idgrupos=" + grdVAlumnos.GetRowCellValue(row, "idgrupos").ToString() + " and a.idmaterias=" + herpad.nidMaterias  +
                    " and b.idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and b.status=1 and a.clave='" + MySqlHelper.EscapeString(grdVAlumnos.GetRowCellValue(row, "clave").ToString()) + "'" +
                    " and a.fecha=DATE_FORMAT(now(),'%Y-%m-%d')";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // A failed update is reported by Error_Query, but the grid keeps the changed value.
            if(Checar.Error_Query(MySelect)) { return; }
        }
    }

    private void grdVAlumnos_Click(object sender, System.EventArgs e) {
        // Casts the event arguments to MouseEventArgs to get the click point. The hit test then
        // gives the column and row under the mouse.
        DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info = grdVAlumnos.CalcHitInfo(((System.Windows.Forms.MouseEventArgs)e).Location);
        if(info.Column!=null) {
            // Columns are matched by their Name, so renaming them in the designer disables these
            // panels. Header clicks have a negative row handle and are ignored.
            if(info.Column.Name=="col_asistencias" && info.RowHandle>-1) {
                // herpad and clave are set before the panel becomes visible. Its position is a
                // quarter of the form's width and an eighth of its height, so 790 by 550 puts it
                // at 197, 68.
                frmpanel1.herpad = herpad;
                frmpanel1.clave = grdVAlumnos.GetRowCellValue(info.RowHandle,"clave").ToString();
                frmpanel1.Location = new System.Drawing.Point(this.Width/4,this.Height/8);
                frmpanel1.Visible = true;
            }
            else if(info.Column.Name == "col_anotaciones" && info.RowHandle > -1) {
                ctrl_anotaciones1.herpad = herpad;
                ctrl_anotaciones1.clave = grdVAlumnos.GetRowCellValue(info.RowHandle,"clave").ToString();
                ctrl_anotaciones1.Location = new System.Drawing.Point(this.Width/4,this.Height/8);
                ctrl_anotaciones1.Visible = true;
            }
        }
    }

    /// <summary>
    /// Turns month records (clave, nombre, asistencia, fecha) into one row per student and one
    /// column per date. If Data is empty it returns after clearing the columns, and the grid keeps
    /// its previous data source.
    /// </summary>
    private void tabla_asistencias(clsGlobal.SelectRM Data) {
        DataTable tabla = new DataTable();
        tabla.Columns.Add("clave");
        tabla.Columns.Add("nombre");
        // Columns are rebuilt on every call, so dates from the previous month do not stay in the
        // grid.
        grdVAlumnos2.Columns.Clear();
        DataRow row;
        string clave = "";
        // The date columns come from the first student's records only. Dates that only other
        // students have get no column.
        if(Data.Table.Rows.Count>0)
            clave = Data.Table.Rows[0]["clave"].ToString();
        else
            return;

        // The name column is created again because Columns.Clear removed the designer's column.
        GridColumn alumnosCol = new GridColumn();
        alumnosCol.Caption = "ESTUDIANTES";
        alumnosCol.FieldName = "nombre";
        alumnosCol.Name = "col_nombre";
        alumnosCol.OptionsColumn.AllowEdit = false;
        alumnosCol.OptionsColumn.AllowMove = false;
        alumnosCol.OptionsColumn.AllowSize = false;
        alumnosCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
        alumnosCol.OptionsFilter.AllowAutoFilter = false;
        alumnosCol.OptionsFilter.AllowFilter = false;
        alumnosCol.Visible = true;
        alumnosCol.VisibleIndex = 0;
        alumnosCol.Width = 284;
        this.grdVAlumnos2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {alumnosCol });


        // The month is matched as "MM-yyyy" text. Month number 3 is padded to "03" so that it
        // equals date_format's '%m' output.
        query = "select distinct b.fecha from lms_asistencias b where b.idtbcentros=" + herpad.nidtbCentros + " and b.idciclo_escolar=" +
                herpad.cicloEscolar.Idciclo_escolar + " and date_format(b.fecha,'%m-%Y')='" + MyMes.Table.Rows[cmbMes.SelectedIndex]["numero"].ToString().PadLeft(2, '0') + "-" + 
                MyMes.Table.Rows[cmbMes.SelectedIndex]["anio"] + "' and b.clave='" + MySqlHelper.EscapeString(clave) + "' order by b.fecha";
        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        if(Checar.Error_Query(MySelect)) { return; }

        GridColumn[] colasistencias = new GridColumn[MySelect.Table.Rows.Count];
        DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit[] check = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit[MySelect.Table.Rows.Count];
        for(int i=0;i < MySelect.Table.Rows.Count;i++) {
            // The DataTable column name uses yyyy-MM-dd, the same format the fill loop below
            // compares against.
            string fields = Convert.ToDateTime(MySelect.Table.Rows[i]["fecha"]).ToString("yyyy-MM-dd");
            tabla.Columns.Add(fields);

            check[i] = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();

            check[i].AllowFocused = false;
            check[i].AutoHeight = false;
            check[i].CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            check[i].LookAndFeel.UseWindowsXPTheme = true;
            check[i].Name = "check" + i;
            check[i].PictureChecked = global::RenriRa.Properties.Resources.paloma;
            check[i].PictureUnchecked = global::RenriRa.Properties.Resources.tacha;
            // Check values are the strings "true" and "false", which the month query produces with
            // if(asistencia,'true','false').
            check[i].ValueChecked = "true";
            check[i].ValueUnchecked = "false";

            colasistencias[i] = new GridColumn();
            // The header shows only day and month, while FieldName keeps the full date.
            colasistencias[i].Caption = Convert.ToDateTime(MySelect.Table.Rows[i]["fecha"]).ToString("dd/MM");
            colasistencias[i].ColumnEdit = check[i];
            colasistencias[i].FieldName = fields;
            colasistencias[i].Name = fields;
            colasistencias[i].OptionsColumn.AllowEdit = false;
            colasistencias[i].OptionsColumn.AllowMove = false;
            colasistencias[i].OptionsColumn.AllowSize = false;
            colasistencias[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colasistencias[i].OptionsFilter.AllowAutoFilter = false;
            colasistencias[i].OptionsFilter.AllowFilter = false;
            colasistencias[i].UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            colasistencias[i].Visible = true;
            // Date columns follow the name column at visible index 0.
            colasistencias[i].VisibleIndex = i+1;
            colasistencias[i].Width = 50;
            this.grdVAlumnos2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {colasistencias[i] });
        }
        // x is the current row in tabla, starting at -1 so the first student becomes row 0. y is
        // where the date search starts.
        int x = -1,y=0;
        clave = "";
        for(int i=0;i < Data.Table.Rows.Count;i++) {
            // A new row starts whenever clave changes. The month query sorts by name and then
            // date, so each student's records arrive together.
            if(clave != Data.Table.Rows[i]["clave"].ToString()) {
                x++;
                row = tabla.NewRow();
                row["clave"] = Data.Table.Rows[i]["clave"].ToString();
                row["nombre"] = Data.Table.Rows[i]["nombre"].ToString();
                tabla.Rows.Add(row);
                clave = Data.Table.Rows[i]["clave"].ToString();
                // A new student's search starts at the first date column.
                y = 2;
            }
            // Every record goes to the column of its date. Searching starts at y, just after the
            // previous match, so records must come in ascending date order. Dates without a column
            // are skipped. With columns clave, nombre, d1, d2, d3, a student whose records start
            // on d2 fills columns 3 and 4.
            for(int j=y; j < tabla.Columns.Count;j++) {
                if(tabla.Columns[j].ColumnName==Convert.ToDateTime(Data.Table.Rows[i]["fecha"]).ToString("yyyy-MM-dd")) {
                    // Stores the "true" or "false" string that the check editor maps to checked or
                    // unchecked.
                    tabla.Rows[x][j] = Data.Table.Rows[i]["asistencia"].ToString();
                    y = j + 1;
                    break;
                }                    
            }
        }
        grdAlumnos2.DataSource = tabla;
    }

    private void xtrabcontrol_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
        // The period and month combos are shown only on the attendance tab and hidden on the
        // others.
        if(e.Page.Name=="tab_presencia") {
            cmbBimestre.Visible = true;
            cmbMes.Visible = true;
        }
        else {
            cmbBimestre.Visible = false;
            cmbMes.Visible = false;
        }

    }

    private void cmbBimestre_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Lists the months of the chosen period that lie strictly between the agenda rows of the
        // cycle's start month and end month, up to the current month. The start and end months
        // themselves are left out.
        query = "select numero,anio,descrip as mes,date_format(now(),'%m')mes_act from agenda where (idagenda>(select idagenda from agenda where numero=(select " +
                "date_format(fecha_inicio,'%m')from ciclo_escolar where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ") and anio=(select date_format(fecha_inicio,'%Y')from ciclo_escolar " +
                "where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ")) and idagenda<(select idagenda from agenda where numero=(select date_format(fecha_fin,'%m')from ciclo_escolar where " +
                "idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ") and anio=(select date_format(fecha_fin,'%Y')from ciclo_escolar where idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ")))" +
                " and idagenda<=(select idagenda from agenda where numero=date_format(now(),'%m') and anio=date_format(now(),'%Y')) and bimestre=" + MyBimestre.Table.Rows[cmbBimestre.SelectedIndex]["bimestre"] + " order by idagenda";
        MyMes = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        if(Checar.Error_Query(MyMes)) { return; }
        // Old months are cleared so that item indexes stay aligned with the new MyMes rows.
        cmbMes.Properties.Items.Clear();
        int j = 0;
        for(int i=0;i < MyMes.Table.Rows.Count;i++) {
            cmbMes.Properties.Items.Add(MyMes.Table.Rows[i]["mes"]);
            // Only the month number is compared with the current month. With months 9 and 10 and
            // the current month 10, j becomes 1. If no month matches, j stays 0.
            if(Convert.ToInt16(MyMes.Table.Rows[i]["numero"])==Convert.ToInt16(MyMes.Table.Rows[i]["mes_act"])) {
                j = i;

            }
        }
        // Changing the index raises cmbMes_SelectedIndexChanged, which reloads the matrix for that
        // month.
        cmbMes.SelectedIndex = j;
    }

    private void cmbMes_SelectedIndexChanged(object sender, System.EventArgs e) {
        // Records of all active students of the group and subject for the chosen month, ordered by
        // name and then date. tabla_asistencias needs this order to group and place the records.
        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)as nombre,if(asistencia,'true','false')as asistencia," +
                "a.idgrupos,b.fecha from alumnos a join lms_asistencias b on a.clave=b.clave and a.idciclo_escolar=b.idciclo_escolar and " +
                "a.idtbCentros=b.idtbcentros where a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar +
                " and date_format(b.fecha,'%m-%Y')='" + MyMes.Table.Rows[cmbMes.SelectedIndex]["numero"].ToString().PadLeft(2, '0') + "-" + MyMes.Table.Rows[cmbMes.SelectedIndex]["anio"] +
                "' and a.idgrupos=" + herpad.nIdGrupos + " and b.idmaterias=" + herpad.nidMaterias + " and a.status=1" +
                " order by a.apaterno,a.amaterno,a.nombre,b.fecha";
        MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        if(Checar.Error_Query(MySelect)) { return; }
        tabla_asistencias(MySelect);
    }

    private void tabla_calificaciones() {
        // Grades of all periods for the group and subject. Each grade is joined to the student's
        // alumnos row with the highest cycle not later than the grade's cycle.
        query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)as nombre,b.idgrupos,b.bimestre,b.idmaterias,b.calificacion " +
                "from alumnos a join calificaciones b on a.clave=b.CLAVE and a.idtbCentros=b.idtbcentros and a.idciclo_escolar=(select max(c.idciclo_escolar) " +
                "from alumnos c where c.clave=b.clave and c.idtbcentros=b.idtbcentros and c.idciclo_escolar<=b.idciclo_escolar) where b.idtbCentros=" + herpad.nidtbCentros + " and b.idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + 
                " and b.idgrupos=" + herpad.nIdGrupos + " and b.idmaterias=" + herpad.nidMaterias+
                " order by b.bimestre,a.apaterno,a.amaterno,a.nombre";
        clsGlobal.SelectRM datos = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
        // The columns bim1 to bim5 and promedio match the FieldName values of the designer's grade
        // columns. promedio is never filled here.
        DataTable tabla = new DataTable();

        tabla.Columns.Add("clave");
        tabla.Columns.Add("nombre");
        tabla.Columns.Add("bim1");
        tabla.Columns.Add("bim2");
        tabla.Columns.Add("bim3");
        tabla.Columns.Add("bim4");
        tabla.Columns.Add("bim5");
        tabla.Columns.Add("promedio");

        // The key on clave lets Rows.Find locate a student's row when a later period's grade
        // arrives.
        tabla.PrimaryKey = new DataColumn[] { tabla.Columns["clave"] };

        DataRow row;
        // Relies on the query ordering by period, then by name, so period 1 creates the rows in
        // name order. Every period fills the row of the same clave; a student with no row yet,
        // such as one enrolled later, gets a row of their own. The period value must be 1 to 5
        // so that "bim" + value names an existing column.
        for(int i=0;i < datos.Table.Rows.Count;i++) {
            row = tabla.Rows.Find(datos.Table.Rows[i]["clave"].ToString());
            if(row == null) {
                row = tabla.NewRow();
                row["clave"] = datos.Table.Rows[i]["clave"].ToString();
                row["nombre"] = datos.Table.Rows[i]["nombre"].ToString();
                tabla.Rows.Add(row);
            }
            row["bim"+datos.Table.Rows[i]["bimestre"].ToString()] = datos.Table.Rows[i]["calificacion"].ToString();
        }
        // Binding replaces the grid's data, so every call rebuilds the grade grid completely.
        grdAlumnos3.DataSource = tabla;
    }

    private void grdVAlumnos3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
        // Runs after an edit is stored. Empty values are skipped entirely, and any other value is
        // validated and then saved.
        int row = e.RowHandle;
        string field = e.Column.FieldName;
        if (row > -1 && grdVAlumnos3.GetRowCellValue(row,field).ToString()!="") {
            // Accepts only whole numbers from 0 to 10. "11" is above the range and "7.5" fails
            // Convert.ToInt32, giving -1, so both are blanked. Text not starting with a digit,
            // such as "A", is blanked by the else branch.
            if (Char.IsDigit(grdVAlumnos3.GetRowCellValue(row, field).ToString(),0) && grdVAlumnos3.GetRowCellValue(row,field).ToString()!="") {
                Int32 valor=0;
                try {
                    valor = Convert.ToInt32(grdVAlumnos3.GetRowCellValue(row,field));
                }
                catch {
                    valor = -1;
                }
                if (valor < 0 || valor > 10) {
                    grdVAlumnos3.FocusedRowHandle = row;
                    grdVAlumnos3.SetRowCellValue(row,field,"");
                }
            }
            else {
                grdVAlumnos3.FocusedRowHandle = row;
                grdVAlumnos3.SetRowCellValue(row,field,"");
            }

            // Saves the cell's current value, which is empty after a rejected entry, so the stored
            // grade is cleared. The period in the WHERE clause comes from herpad.agenda.bimestre,
            // not from the edited column.
            query = "update calificaciones set calificacion='" + MySqlHelper.EscapeString(grdVAlumnos3.GetRowCellValue(row, field).ToString()) + "',last_update=now() where " +
                    "idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and idgrupos=" + herpad.nIdGrupos + " and bimestre=" + herpad.agenda.bimestre +
                    " and idmaterias=" + herpad.nidMaterias + " and clave='" + MySqlHelper.EscapeString(grdVAlumnos3.GetRowCellValue(row, "clave").ToString()) + "'";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if(Checar.Error_Query(MySelect)) { return; }

        }
    }

}
}
