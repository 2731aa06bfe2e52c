/*
 * Exercises the grade and attendance screens for MATEMATICAS of group 1° A in period 2:
 * frmCalificaciones, frmAlumnos_RESP, frmClases and the ctrl_asistencias panel. Most tests start
 * from ConClase, which fills in the main form's group, subject and period as a class pick would.
 * They then open forms with herpad set before Show, edit grid cells or controls, and read single
 * values back with Valor. In frmCalificaciones the grid's grading columns are keyed by item id,
 * matching idrubros in calificaciones_detalle. In frmAlumnos_RESP the per-period grades sit in
 * bim1 and bim2.
 */
using System.Linq;
using MySql.Data.MySqlClient;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace RenriRa.Tests
{
    public class CalificacionesTests
    {
        /// <summary>A logged-in FrmPrincipal with MATEMATICAS of 1° A chosen, as frmClases chooses it.</summary>
        static FrmPrincipal ConClase()
        {
            FrmPrincipal principal = Entorno.Principal();
            principal.nIdGrupos = "1";
            principal.nidMaterias = "1";
            // The period comes from VerificarBimestres, fed the agenda's Bimestre and the same
            // literal arguments on every call.
            principal.bimestre = new AccesoPrincipal(principal.varEntorno, "2").VerificarBimestres("2", "2", principal.agenda.Bimestre, "1");
            return principal;
        }

        static frmCalificaciones AbrirCalificaciones(FrmPrincipal principal)
        {
            frmCalificaciones forma = frmCalificaciones.GetChildInstance(principal.Width, principal.Height);
            forma.herpad = principal;
            forma.Show();
            return forma;
        }

        static string Valor(FrmPrincipal principal, string sql)
        {
            // Returns the first column of the first row as text. NULL and an empty value both read
            // as "", and a query with no rows throws.
            return Entorno.Consulta(principal, sql).Table.Rows[0][0].ToString();
        }

        [Fact]
        public void UnaCalificacionLlegaAlDetalleYAlBimestre()
        {
            FrmPrincipal principal = ConClase();
            // Another teacher's client holds its own list of the same group under the same name.
            MySqlConnection otro = new MySqlConnection(Entorno.Cadena);
            otro.Open();
            // A table of that name is created on a separate connection, holding one row for A001.
            new MySqlCommand("create table Captura1A (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null," +
                "amaterno varchar(80) not null,idcarreras int(11) not null,idgrupos int(11) not null, primary key (clave));" +
                "insert into Captura1A values ('A001','','','',1,1)", otro).ExecuteNonQuery();
            frmCalificaciones forma = AbrirCalificaciones(principal);
            // Opening the form must leave that table as it was, with one row. COUNT comes back as
            // a long, hence 1L.
            Assert.Equal(1L, new MySqlCommand("select count(*) from Captura1A", otro).ExecuteScalar());
            otro.Close();
            GridView vista = (GridView)Entorno.Campo(forma, "grdVAlumnos3");
            Assert.Equal("CALIFICACIONES | MATEMATICAS | A", forma.lblTitulo.Text);
            // The names come first, then one column per grading item, then the period grade.
            Assert.Equal(new[] { "ALUMNOS", "TAREAS", "EXAMEN", "CALIFICACION" }, vista.Columns.Cast<GridColumn>().Select(c => c.Caption));
            // Row 1 is A001 and row 0 is A002, used further down.
            Assert.Equal("GARCIA PEREZ LUIS ALBERTO", vista.GetRowCellValue(1, "nombre"));

            // A 9 in item 6 writes the detail row and also the period grade, stored with two
            // decimals as 9.00.
            vista.SetRowCellValue(1, "6", "9");
            Assert.Equal("9", Valor(principal, "select calificacion from calificaciones_detalle where clave='A001' and bimestre=2 and idmaterias=1 and idrubros=6"));
            Assert.Equal("9.00", Valor(principal, "select calificacion from calificaciones where clave='A001' and bimestre=2 and idmaterias=1"));

            // TAREAS (promedia 1) does not count towards the period's grade.
            vista.SetRowCellValue(1, "1", "7");
            Assert.Equal("7", Valor(principal, "select calificacion from calificaciones_detalle where clave='A001' and idrubros=1"));
            // With 9 in item 6 and 7 in TAREAS, the period grade stays 9.00 rather than averaging
            // the two.
            Assert.Equal("9.00", Valor(principal, "select calificacion from calificaciones where clave='A001' and bimestre=2 and idmaterias=1"));

            // A grade out of 0 to 10 is cleared.
            vista.SetRowCellValue(0, "6", "12");
            // 12 is out of range, so the cell is emptied and the detail row is stored empty
            // instead of holding 12.
            Assert.Equal("", vista.GetRowCellValue(0, "6"));
            Assert.Equal("", Valor(principal, "select calificacion from calificaciones_detalle where clave='A002' and idrubros=6"));
            forma.Close();

            forma = AbrirCalificaciones(principal);
            // The reopened form reads from the database, so row 1 shows the saved 9 again.
            Assert.Equal("9", ((GridView)Entorno.Campo(forma, "grdVAlumnos3")).GetRowCellValue(1, "6"));
            forma.Close();
            principal.Close();
        }

        [Fact]
        public void UnBimestreProcesadoNoSeEdita()
        {
            FrmPrincipal principal = ConClase();
            // Marks period 2 as processed before the form opens.
            Entorno.Consulta(principal, "update calificaciones set procesada='S' where bimestre=2");
            frmCalificaciones forma = AbrirCalificaciones(principal);
            GridView vista = (GridView)Entorno.Campo(forma, "grdVAlumnos3");
            // Opening a processed period sets Captura_bloqueada and turns off editing on every
            // column.
            Assert.True(principal.Captura_bloqueada);
            Assert.All(vista.Columns.Cast<GridColumn>(), c => Assert.False(c.OptionsColumn.AllowEdit));
            forma.Close();
            principal.Close();
        }

        static frmAlumnos_RESP AbrirAlumnos(FrmPrincipal principal)
        {
            frmAlumnos_RESP forma = frmAlumnos_RESP.GetChildInstance(principal.Width, principal.Height);
            forma.herpad = principal;
            forma.Show();
            return forma;
        }

        [Fact]
        public void AlumnosGuardaLaCalificacionDelBimestre()
        {
            FrmPrincipal principal = ConClase();
            // GARCIA is also enrolled in the last cycle and in centre 3; ARIAS came in period 2.
            Entorno.Consulta(principal, "insert into alumnos values ('A001', 'LUIS', 'GARCIA', 'PEREZ', 2, 1, 1, 9, 1), " +
                "('A001', 'LUIS', 'GARCIA', 'PEREZ', 3, 2, 1, 1, 1), ('A006', 'SOFIA', 'ARIAS', 'LEON', 2, 2, 1, 1, 1)");
            Entorno.Consulta(principal, "insert into calificaciones values ('A006', 2, 2, 1, 1, 2, 1, 6, curdate(), 'N', now())");
            frmAlumnos_RESP forma = AbrirAlumnos(principal);
            GridView vista = (GridView)Entorno.Campo(forma, "grdVAlumnos3");
            Assert.Equal("ALUMNOS | MATEMATICAS | 1°", forma.lblTitulo.Text);
            // Row 0 already holds 9.00 for period 1 from the seed.
            Assert.Equal("9.00", vista.GetRowCellValue(0, "bim1"));
            // GARCIA shows 8.00 and 0.00. ARIAS, enrolled in period 2, has nothing for period 1,
            // and the 6 inserted above shows as 6.00.
            Assert.Equal(new[] { "GARCIA PEREZ LUIS ALBERTO|8.00|0.00", "ARIAS LEON SOFIA||6.00" },
                new[] { 1, 4 }.Select(i => vista.GetRowCellValue(i, "nombre") + "|" + vista.GetRowCellValue(i, "bim1") + "|" + vista.GetRowCellValue(i, "bim2")));
            // Five rows in all: GARCIA's extra enrolments add no rows.
            Assert.Null(vista.GetRowCellValue(5, "nombre"));
            // Only the current period's column is editable; period 1 is read-only.
            Assert.False(((GridColumn)Entorno.Campo(forma, "col_bim1")).OptionsColumn.AllowEdit);
            Assert.True(((GridColumn)Entorno.Campo(forma, "col_bim2")).OptionsColumn.AllowEdit);

            // Entering 8 for period 2 stores 8.00.
            vista.SetRowCellValue(1, "bim2", "8");
            Assert.Equal("8.00", Valor(principal, "select calificacion from calificaciones where clave='A001' and bimestre=2 and idmaterias=1"));
            vista.SetRowCellValue(3, "bim2", "7.5");
            // 7.5 is not kept: the cell returns to empty, and no message is shown.
            Assert.Equal("", vista.GetRowCellValue(3, "bim2"));
            Assert.Empty(Entorno.Mensajes);
            forma.Close();
            principal.Close();
        }

        [Fact]
        public void AsistenciasDelGrupo()
        {
            FrmPrincipal principal = ConClase();
            // BECERRA, first in the list, gives the month's columns: the 1st and the 2nd.
            string dia1 = System.DateTime.Today.ToString("yyyy-MM-01"), dia2 = System.DateTime.Today.ToString("yyyy-MM-02");
            // Only these rows are set for A002 and A003: A002 present on the 1st and the 2nd, A003
            // absent on the 2nd.
            Entorno.Consulta(principal, "delete from lms_asistencias where clave in ('A002','A003')");
            Entorno.Consulta(principal, "insert into lms_asistencias (idtbcentros, idciclo_escolar, clave, idgrupos, idmaterias, fecha, asistencia) values " +
                "(2, 2, 'A002', 1, 1, '" + dia1 + "', 1), (2, 2, 'A002', 1, 1, '" + dia2 + "', 1), (2, 2, 'A003', 1, 1, '" + dia2 + "', 0)");
            frmAlumnos_RESP forma = AbrirAlumnos(principal);

            // Today's attendance of GARCIA is taken off; his other days stay as they were.
            GridView hoy = (GridView)Entorno.Campo(forma, "grdVAlumnos");
            DataGridView rejilla = (DataGridView)Entorno.Campo(forma, "grdAlumnos");
            // The row index found by clave in the grid view is used in the DataGridView too, so
            // both must list students in the same order.
            int fila = Enumerable.Range(0, rejilla.Rows.Count).First(i => "A001".Equals(hoy.GetRowCellValue(i, "clave")));
            // The day column is the one whose Tag is the GridColumn with field "dia".
            int dia = rejilla.Columns.Cast<DataGridViewColumn>().First(c => (c.Tag as GridColumn)?.FieldName == "dia").Index;
            rejilla.Rows[fila].Cells[dia].Value = false;
            // Unticking stores false, which reads back as "False".
            Assert.Equal("False", Valor(principal, "select asistencia from lms_asistencias where clave='A001' and fecha=curdate()"));
            // Three of A001's days remain marked present, so only today's record changed.
            Assert.Equal("3", Valor(principal, "select count(*) from lms_asistencias where clave='A001' and asistencia=1"));

            // ZAVALA's only record, of the 2nd, shows under the 2nd.
            GridView mes = (GridView)Entorno.Campo(forma, "grdVAlumnos2");
            int zavala = Enumerable.Range(0, 3).First(i => "A003".Equals(mes.GetRowCellValue(i, "clave")));
            // No record on the 1st gives an empty cell and the absence on the 2nd gives "false",
            // so the joined text is "|false".
            Assert.Equal("|false", mes.GetRowCellValue(zavala, dia1) + "|" + mes.GetRowCellValue(zavala, dia2));

            // Each period lists its own months, once.
            ComboBox bimestres = (ComboBox)Entorno.Campo(forma, "cmbBimestre"), meses = (ComboBox)Entorno.Campo(forma, "cmbMes");
            bimestres.SelectedIndex = 0;
            // The first period lists one month, agenda entry 2. Its text is read from the agenda,
            // so the test follows the seeded descriptions.
            Assert.Equal(new[] { Valor(principal, "select descrip from agenda where idagenda=2") }, meses.Items.Cast<object>().Select(m => m.ToString()));
            bimestres.SelectedIndex = 1;
            // The second period lists entries 3 and 4, each once.
            Assert.Equal(new[] { Valor(principal, "select descrip from agenda where idagenda=3"), Valor(principal, "select descrip from agenda where idagenda=4") },
                meses.Items.Cast<object>().Select(m => m.ToString()));
            Assert.Empty(Entorno.Mensajes);
            forma.Close();
            principal.Close();
        }

        [Fact]
        public void ClasesSinCalificacionesDelBimestreNoAbreAlumnos()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmClases clases = frmClases.GetChildInstance();
            clases.herpad = principal;
            clases.Show();
            GridView vista = (GridView)Entorno.Campo(clases, "grdVClases");
            // Row 1 is ESPAÑOL, the class of group 2° B.
            Assert.Equal("ESPAÑOL", vista.GetRowCellValue(1, "materia"));
            vista.FocusedRowHandle = 1;
            Entorno.Pulsar(clases, "btnAlumnos");
            // One message names the group and the period that lack grades.
            Assert.Equal(new[] { "El grupo 2° B no tiene calificaciones del bimestre 2." }, Entorno.Mensajes);
            // The period stays null, yet the subject is already ESPAÑOL. The subject is set before
            // the check, and the check stops frmAlumnos_RESP from opening.
            Assert.Null(principal.bimestre);
            Assert.Equal("ESPAÑOL", principal.materia.Materia1);
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmAlumnos_RESP);
            clases.Close();
            principal.Close();
        }

        [Fact]
        public void AsistenciaDeHoyYSusNotasAnteriores()
        {
            FrmPrincipal principal = ConClase();
            ctrl_asistencias asistencias = new ctrl_asistencias();
            // The panel is placed on the main form, since no form that would hold it is opened
            // here.
            principal.Controls.Add(asistencias);
            asistencias.herpad = principal;
            asistencias.clave = "A001";
            Entorno.Buscar<TextBox>(asistencias, "txtTitulo").Text = "Examen";
            Entorno.Buscar<TextBox>(asistencias, "txtanotacion").Text = "Saco 9";
            Entorno.Pulsar(asistencias, "btnGuardar");
            // Title and note land together in today's row, joined here as "Examen|Saco 9".
            Assert.Equal("Examen|Saco 9", Valor(principal, "select concat(titulo,'|',anotacion) from lms_asistencias where clave='A001' and fecha=curdate()"));

            // Saving hides the panel; frmAlumnos_RESP shows it again for a student.
            Assert.False(asistencias.Visible);
            // Saving hid the panel, so clave and visibility are set again before listing all
            // notes.
            asistencias.clave = "A001";
            asistencias.Visible = true;
            Entorno.Pulsar(asistencias, "btnVer_todos");
            // The three ctrl_registro show a window of three consecutive notes.
            ctrl_registro[] registros = { (ctrl_registro)Entorno.Campo(asistencias, "control_registro1"),
                (ctrl_registro)Entorno.Campo(asistencias, "control_registro2"), (ctrl_registro)Entorno.Campo(asistencias, "control_registro3") };
            Assert.Equal(new[] { "Examen", "Tarea", "Participacion" }, registros.Select(r => r.titulo));
            DevExpress.XtraEditors.VScrollBar scroll = (DevExpress.XtraEditors.VScrollBar)Entorno.Campo(asistencias, "vScroll");
            // Maximum is the note count minus three. Five notes give 2, so values 0, 1 and 2 show
            // notes 1–3, 2–4 and 3–5.
            Assert.Equal(2, scroll.Maximum);
            scroll.Value = 1;
            Assert.Equal(new[] { "Tarea", "Participacion", "Falta" }, registros.Select(r => r.titulo));
            scroll.Value = 2;
            Assert.Equal(new[] { "Participacion", "Falta", "Junta de padres" }, registros.Select(r => r.titulo));
            // The fifth note is dated four days ago, shown as dd-MM-yyyy.
            Assert.Equal(System.DateTime.Today.AddDays(-4).ToString("dd-MM-yyyy"), registros[2].fecha);
            // Back to the top in one move.
            scroll.Value = 0;
            // Jumping straight from 2 to 0 refills all three slots with the first notes.
            Assert.Equal(new[] { "Examen", "Tarea", "Participacion" }, registros.Select(r => r.titulo));

            // A single note leaves nothing to scroll.
            Entorno.Consulta(principal, "update lms_asistencias set titulo='Tarea', anotacion='Sin tarea' where clave='A002'");
            asistencias.clave = "A002";
            Entorno.Pulsar(asistencias, "btnVer_todos");
            // With one note, only the first slot is filled and the other two are blank.
            Assert.Equal(new[] { "Tarea", "", "" }, registros.Select(r => r.titulo));
            // Maximum stays 0 rather than 1 − 3 = −2.
            Assert.Equal(0, scroll.Maximum);
            principal.Close();
        }
    }
}
