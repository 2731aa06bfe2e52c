/*
 * Shows one group's students in a grid with one column per materias_rubros row linked to the
 * current subject, and writes each edited cell back through herpad.varEntorno. A single form
 * instance lives in a static field that GetChildInstance fills and FormClosed clears. On load, the
 * calificaciones table decides whether capture is locked. tabla_calificaciones then rebuilds the
 * columns, gathers the students into a temporary table and pivots their calificaciones_detalle
 * rows into one row per student. Every query uses herpad's centre, cycle, bimester, group and
 * subject, so herpad must be assigned before the form loads.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace RenriRa {
    public partial class frmCalificaciones : Form {
        /// <summary>
        /// Shared SQL text; every method overwrites it right before each SelectMQ call.
        /// </summary>
        string query;
        public FrmPrincipal herpad = null;
        /// <summary>
        /// Result of the latest SelectMQ call. tabla_calificaciones reads the rubro list from it in
        /// two loops before the temporary-table queries replace it.
        /// </summary>
        clsGlobal.SelectRM MySelect;
        /// <summary>
        /// The one open instance; frmCalificaciones_FormClosed sets it back to null so the next
        /// GetChildInstance call builds a new form.
        /// </summary>
        static frmCalificaciones m_frmCalificaciones = null;
        /// <summary>
        /// Creates the form 10 px narrower and 50 px shorter than the given area, e.g. 1024×768
        /// gives 1014×718. If a form already exists, the sizes are ignored and that form only gets
        /// focus.
        /// </summary>
        public static frmCalificaciones GetChildInstance(int width, int height) {
            if (m_frmCalificaciones == null) {
                m_frmCalificaciones = new frmCalificaciones(width - 10, height - 50);
            } else { m_frmCalificaciones.Focus(); }
            return m_frmCalificaciones;
        }
        public frmCalificaciones(int width,int height) {
            InitializeComponent();
            this.Size = new Size(width, height);
            // The region is built from the same width and height as the new Size, so it covers the
            // whole resized form.
            this.Region = importa.RegionRedondeada(0, 0, width, height, 60, 60);
        }
        private void frmCalificaciones_FormClosed(object sender, FormClosedEventArgs e) {
            m_frmCalificaciones = null;
        }
        private void frmCalificaciones_Load(object sender, EventArgs e) {
            // Reads the calificaciones rows for the current centre, cycle, bimester and group only
            // to decide whether capture is locked.
            query = "select * from calificaciones where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + " and bimestre=" + herpad.agenda.Bimestre + " and idgrupos=" + herpad.Grado_grupo.Idgrupos_;
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // On a query error the title and the designer's columns are left as they are and no
            // data is loaded.
            if (Checar.Error_Query(MySelect)) { }
            else {
                if (MySelect.Table.Rows.Count > 0) {
                    // Only the first row's procesada counts: 'S' locks capture, and any other
                    // value or no rows unlocks it. tabla_calificaciones reads this flag to make
                    // the item columns read-only.
                    if (MySelect.Table.Rows[0]["procesada"].ToString() == "S") { herpad.Captura_bloqueada = true; } else { herpad.Captura_bloqueada = false; }
                } else { herpad.Captura_bloqueada = false; }
                lblTitulo.Text = "CALIFICACIONES | " + herpad.materia.Materia1 + " | " + herpad.Grado_grupo.Grupo_;
                tabla_calificaciones();
            }
        }
        private void btnSalir_Click(object sender, EventArgs e) {
            // Moving focus off the row makes the grid end any cell edit in progress, so a typed
            // value can reach grdVAlumnos3_CellValueChanged before the form closes.
            if (grdVAlumnos3.FocusedRowHandle > -1) { grdVAlumnos3.FocusedRowHandle = -1; }
            this.Close();
        }

        /***********************************************************************************************************************************************************************************/
        private void tabla_calificaciones() {
            // Drops the designer's fixed columns, bim1 to bim5 and promedio included, and rebuilds
            // them from the subject's rubros.
            grdVAlumnos3.Columns.Clear();
            DevExpress.XtraGrid.Columns.GridColumn ccol_nombre = new DevExpress.XtraGrid.Columns.GridColumn();
            ccol_nombre.Caption = "ALUMNOS";
            ccol_nombre.FieldName = "nombre";
            ccol_nombre.Name = "col_nombre";
            ccol_nombre.OptionsColumn.AllowEdit = false;
            ccol_nombre.OptionsColumn.AllowMove = false;
            ccol_nombre.OptionsColumn.AllowSize = false;
            ccol_nombre.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            ccol_nombre.OptionsFilter.AllowAutoFilter = false;
            ccol_nombre.OptionsFilter.AllowFilter = false;
            ccol_nombre.Visible = true;
            ccol_nombre.VisibleIndex = 0;
            ccol_nombre.Width = 284;
            this.grdVAlumnos3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ccol_nombre });
            // Sorted by orden, so the item columns appear in that order after the name column.
            query = "select a.idmaterias,b.idrubros,b.rubro from materias_detalle a join materias_rubros b on a.idrubros=b.idrubros where a.idmaterias=" + herpad.nidMaterias + " order by orden";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect)) { }
            else {
                DevExpress.XtraGrid.Columns.GridColumn[] ccol_rubros = new DevExpress.XtraGrid.Columns.GridColumn[MySelect.Table.Rows.Count];
                for (int i = 0; i < MySelect.Table.Rows.Count; i++) {
                    ccol_rubros[i] = new DevExpress.XtraGrid.Columns.GridColumn();
                    ccol_rubros[i].AppearanceCell.Options.UseTextOptions = true;
                    ccol_rubros[i].AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
                    ccol_rubros[i].Caption = MySelect.Table.Rows[i]["rubro"].ToString();
                    // The FieldName is the idrubros value as text, the same name as the DataTable
                    // column added below. This lets the grid bind each cell, and lets the change
                    // handler use the field name directly as idrubros.
                    ccol_rubros[i].FieldName = MySelect.Table.Rows[i]["idrubros"].ToString();
                    ccol_rubros[i].Name = MySelect.Table.Rows[i]["idrubros"].ToString();
                    // Editable only while capture is unlocked and herpad.nTipo_acceso equals 2;
                    // otherwise the column is read-only.
                    if (!herpad.Captura_bloqueada && herpad.nTipo_acceso == 2) { ccol_rubros[i].OptionsColumn.AllowEdit = true; } else { ccol_rubros[i].OptionsColumn.AllowEdit = false; }
                    ccol_rubros[i].OptionsColumn.AllowMove = false;
                    ccol_rubros[i].OptionsColumn.AllowSize = false;
                    ccol_rubros[i].OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
                    ccol_rubros[i].OptionsFilter.AllowAutoFilter = false;
                    ccol_rubros[i].OptionsFilter.AllowFilter = false;
                    ccol_rubros[i].Visible = true;
                    // Index 0 is kept for the name column.
                    ccol_rubros[i].VisibleIndex = i + 1;
                    this.grdVAlumnos3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { ccol_rubros[i] });
                }
                DataTable tblSelect = new DataTable();
                // clave and idcarreras have no grid column, but grdVAlumnos3_CellValueChanged
                // reads them to build its insert queries.
                tblSelect.Columns.Add("clave");
                tblSelect.Columns.Add("nombre");
                tblSelect.Columns.Add("calificacion");
                tblSelect.Columns.Add("idcarreras");
                for (int i = 0; i < MySelect.Table.Rows.Count; i++) {
                    if (MySelect.Table.Rows[i]["idrubros"] != null) tblSelect.Columns.Add(MySelect.Table.Rows[i]["idrubros"].ToString());
                }
                // The temporary table name joins the group id and herpad.tipo_materia.
                string temp = "Captura" + herpad.Grado_grupo.Idgrupos_ + herpad.tipo_materia;
                int ciclo = herpad.cicloEscolar.Idciclo_escolar - 1;
                //Crear una tabla temporal
                query = "create temporary table if not exists " + temp + " (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idcarreras int(11) not null,idgrupos int(11) not null, primary key (clave));truncate " + temp + ";";
                // The table is created only if missing and then truncated. Rows left by an earlier
                // run that returned before the final drop are therefore cleared before new
                // students go in.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                //insertar los alumnos de ese grupo y centro
                query = "insert into " + temp + " (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idcarreras, a.idgrupos from alumnos as a where a.idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and a.status=1 and a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar =" + herpad.cicloEscolar.Idciclo_escolar + ")";
                // Adds students with status 1 enrolled in this group, centre and cycle.
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                // Adds previous-cycle students (current cycle id minus 1) whose cambio_ciclo row
                // moves them into this group, using the new career and group ids. Because clave is
                // the primary key, insert ignore skips any student already added above.
                query = "insert ignore into " + temp + " (select a.clave,a.nombre,a.apaterno,a.amaterno,b.idcarreras_nvo,b.idgrupos_nvo from alumnos as a join cambio_ciclo as b on (b.idgrupos_nvo=" + herpad.Grado_grupo.Idgrupos_ + " and a.idtbcentros=b.idtbcentros) where a.status=1 and a.idciclo_escolar= " + ciclo + " and a.idgrupos= b.idgrupos_act and a.idtbcentros=" + herpad.nidtbCentros + ")";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                // The left join keeps students with no detail rows, whose idrubros comes back
                // empty. Sorting by name and then idrubros places one student's rows together,
                // which the pivot below relies on.
                query = "select a.clave,concat_ws(' ',a.apaterno,a.amaterno,a.nombre)as nombre,a.idcarreras,a.idgrupos,b.bimestre,b.idmaterias,b.idrubros,b.calificacion from " + temp + " as a left join calificaciones_detalle b on (a.clave=b.CLAVE and b.idtbcentros=" + herpad.nidtbCentros + " and b.idmaterias=" + herpad.nidMaterias + " and b.bimestre=" + herpad.agenda.Bimestre + " and b.idciclo_escolar= " + herpad.cicloEscolar.Idciclo_escolar + ") order by a.apaterno,a.amaterno,a.nombre,b.idrubros";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect)) { return; }
                // A new clave starts a new DataRow, and following rows with the same clave fill
                // that row's item columns. Example: (A, rubro 6, 8), (A, rubro 9, 7), (B, no
                // detail) give A with column 6 = 8, column 9 = 7 and calificacion = 8, and B with
                // empty item cells.
                int irow = -1; string clave = "";
                for (int i = 0; i < MySelect.Table.Rows.Count; i++) {
                    if (clave != MySelect.Table.Rows[i]["clave"].ToString()) {
                        DataRow row = tblSelect.NewRow();
                        row["clave"] = MySelect.Table.Rows[i]["clave"].ToString();
                        row["nombre"] = MySelect.Table.Rows[i]["nombre"].ToString();
                        row["calificacion"] = MySelect.Table.Rows[i]["calificacion"].ToString();
                        row["idcarreras"] = MySelect.Table.Rows[i]["idcarreras"].ToString();
                        // An empty idrubros means the left join matched nothing, so no item cell
                        // is set.
                        if (MySelect.Table.Rows[i]["idrubros"].ToString() != "") {
                            row[MySelect.Table.Rows[i]["idrubros"].ToString()] = MySelect.Table.Rows[i]["calificacion"].ToString();
                        }
                        tblSelect.Rows.Add(row);
                        clave = MySelect.Table.Rows[i]["clave"].ToString();
                        irow++;
                    } else {
                        // irow always points at the row added for the current clave.
                        tblSelect.Rows[irow][MySelect.Table.Rows[i]["idrubros"].ToString()] = MySelect.Table.Rows[i]["calificacion"].ToString();
                    }
                }
                // The drop's result is not checked; the grid is bound right after.
                query = "drop table " + temp;
                herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                grdAlumnos3.DataSource = tblSelect;
            }
        }
        private void grdVAlumnos3_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e) {
            int rowhandle = e.RowHandle;
            string campo = e.Column.FieldName;
            string titcampo = e.Column.Caption;
            // Only non-negative handles are data rows.
            if (rowhandle > -1) {
                // An empty value is neither checked nor saved.
                if (grdVAlumnos3.GetRowCellValue(rowhandle, campo).ToString() != "") {
                    if (Char.IsDigit(grdVAlumnos3.GetRowCellValue(rowhandle, campo).ToString(), 0) && grdVAlumnos3.GetRowCellValue(rowhandle, campo).ToString() != "") {
                        double valor = 0;
                        try {
                            valor = Convert.ToDouble(grdVAlumnos3.GetRowCellValue(rowhandle, campo)); //Numero correcto(decimal)
                        } catch { valor = -1; } //Numero incorrecto (texto)
                        if ((valor < 0 || valor > 10) && (titcampo.ToLower() == "calificacion")) {
                            grdVAlumnos3.FocusedRowHandle = rowhandle;
                            grdVAlumnos3.SetRowCellValue(rowhandle, campo, "");
                        }
                    } else {
                        grdVAlumnos3.FocusedRowHandle = rowhandle;
                        grdVAlumnos3.SetRowCellValue(rowhandle, campo, "");
                    }
                    // The cell is read again after any clearing, so a rejected entry is saved as
                    // an empty calificacion. clave and the value pass through
                    // MySqlHelper.EscapeString.
                    string claveSegura = MySql.Data.MySqlClient.MySqlHelper.EscapeString(grdVAlumnos3.GetRowCellValue(rowhandle, "clave").ToString());
                    string valorSeguro = MySql.Data.MySqlClient.MySqlHelper.EscapeString(grdVAlumnos3.GetRowCellValue(rowhandle, campo).ToString());
                    // A new key gets fecha and last_update. An existing key only updates
                    // calificacion and last_update, so the first fecha is kept.
                    query = "insert into calificaciones_detalle set idciclo_escolar = " + herpad.cicloEscolar.Idciclo_escolar + ", idtbcentros=" + herpad.nidtbCentros + ",clave='" + claveSegura + "',idcarreras=" + grdVAlumnos3.GetRowCellValue(rowhandle, "idcarreras").ToString() + ",idgrupos=" + herpad.Grado_grupo.Idgrupos_ + ",bimestre=" + herpad.agenda.bimestre + ",idmaterias=" + herpad.materia.Idmaterias + ",idrubros=" + campo + ",calificacion='"
                        + valorSeguro + "',fecha=now(),last_update=now() on duplicate key update calificacion='" + valorSeguro + "',last_update=now()";
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }

                    // afecta is 'true' when the rubro's promedia is 0; Convert.ToBoolean reads
                    // that text below.
                    query = "select if(promedia=0,'true','false')afecta from materias_rubros where idrubros=" + campo;
                    MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                    if (Checar.Error_Query(MySelect)) { return; }
                    if (Convert.ToBoolean(MySelect.Table.Rows[0]["afecta"])) {
                        // Only rubro ids 6 and 9 also write calificaciones. A new row gets
                        // procesada 'N', which frmCalificaciones_Load treats as unlocked; the
                        // duplicate-key update leaves procesada unchanged.
                        if (campo == "6" || campo == "9") {
                            query = "insert into calificaciones set clave='" + claveSegura + "',idtbcentros=" + herpad.nidtbCentros + ",idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar + ",idcarreras=" + grdVAlumnos3.GetRowCellValue(rowhandle, "idcarreras").ToString() + ",idgrupos=" + herpad.Grado_grupo.Idgrupos_ + ",bimestre=" + herpad.agenda.bimestre + ",idmaterias=" + herpad.materia.Idmaterias + ",calificacion='"
                            + valorSeguro + "',fecha=now(),procesada='N',last_update=now() on duplicate key update calificacion='" + valorSeguro + "',last_update=now()";
                            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                            if (Checar.Error_Query(MySelect)) { return; }
                        }
                    }
                }
            }
        }

    }
}
