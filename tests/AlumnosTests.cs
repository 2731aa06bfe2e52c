/*
 * Checks the teacher's group and student screens against seeded data: the group buttons of
 * frmGrupos, the student list of frmAlumnos for group 1, and notes saved through its
 * ctrl_anotaciones. Forms come from their GetChildInstance factories and get the logged-in
 * FrmPrincipal as herpad before Show. Results are read from named controls and private fields
 * through Entorno, and from the database through Entorno.Consulta.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using Xunit;

namespace RenriRa.Tests
{
    public class AlumnosTests
    {
        [Fact]
        public void GruposDelProfesor()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmGrupos grupos = frmGrupos.GetChildInstance();
            grupos.herpad = principal;
            grupos.Show();
            // A teacher with two groups gets two labelled buttons; the third button exists but
            // stays hidden.
            Assert.Equal("1° A", Entorno.Buscar<Button>(grupos, "btnGrupo1").Text);
            Assert.Equal("2° B", Entorno.Buscar<Button>(grupos, "btnGrupo2").Text);
            Assert.False(Entorno.Buscar<Button>(grupos, "btnGrupo3").Visible);
            grupos.Close();
            principal.Close();
        }

        static frmAlumnos Abrir(FrmPrincipal principal)
        {
            // The group id is set on the main form before the form is created with the main form's
            // size, and herpad is set before Show.
            principal.nIdGrupos = "1";
            frmAlumnos alumnos = frmAlumnos.GetChildInstance(principal.Width, principal.Height);
            alumnos.herpad = principal;
            alumnos.Show();
            return alumnos;
        }

        [Fact]
        public void AlumnosDelGrupoPorApellido()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmAlumnos alumnos = Abrir(principal);
            GridView vista = (GridView)Entorno.Campo(alumnos, "grdVAlumnos");
            Assert.Equal("OBSERVACIONES | A", alumnos.lblTitulo.Text);
            // The inactive student and the other group's are left out; CARLA MENDEZ comes from the
            // last cycle's group 9.
            string[] nombres = { "BECERRA LOPEZ ANA", "GARCIA PEREZ LUIS ALBERTO", "MENDEZ SOTO CARLA", "ZAVALA RUIZ JORGE" };
            // Rows 0 to 3 must hold these names in surname order. Row 4 reading null shows there
            // is no fifth row.
            Assert.Equal(nombres, Enumerable.Range(0, 4).Select(i => vista.GetRowCellValue(i, "nombre").ToString()));
            Assert.Null(vista.GetRowCellValue(4, "nombre"));
            alumnos.Close();

            // Enrolled in this cycle too, she is listed once.
            Entorno.Consulta(principal, "insert into alumnos values ('A004', 'CARLA', 'MENDEZ', 'SOTO', 2, 2, 1, 1, 1)");
            // The form is opened again so it reads the new enrolment. The same four names, with
            // nothing at row 4, mean the second enrolment adds no duplicate row.
            alumnos = Abrir(principal);
            vista = (GridView)Entorno.Campo(alumnos, "grdVAlumnos");
            Assert.Equal(nombres, Enumerable.Range(0, 4).Select(i => vista.GetRowCellValue(i, "nombre").ToString()));
            Assert.Null(vista.GetRowCellValue(4, "nombre"));
            Assert.Empty(Entorno.Mensajes);
            alumnos.Close();
            principal.Close();
        }

        [Fact]
        public void UnaAnotacionSeGuardaYSeListaPrimero()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmAlumnos alumnos = Abrir(principal);
            ctrl_anotaciones anotaciones = (ctrl_anotaciones)Entorno.Campo(alumnos, "ctrl_anotaciones1");
            anotaciones.herpad = principal;
            // herpad and clave are set on the panel after the form is shown. clave names the
            // student A001, whose earlier notes appear in txtAnteriores.
            anotaciones.clave = "A001";
            TextBox anteriores = Entorno.Buscar<TextBox>(anotaciones, "txtAnteriores");
            Assert.Contains("Trabaja bien en equipo", anteriores.Text);

            Entorno.Buscar<TextBox>(anotaciones, "txtanotacion").Text = "Entrego el proyecto";
            Entorno.Pulsar(anotaciones, "btnGuardar");
            // The new note comes first, written as today's date in dd/MM/yyyy, two spaces, then
            // the text.
            Assert.StartsWith(System.DateTime.Today.ToString("dd/MM/yyyy") + "  Entrego el proyecto", anteriores.Text);
            // The row is stored for teacher 10, group 1 and today's date.
            Assert.Equal(1, Entorno.Consulta(principal, "select * from anotaciones where clave='A001' and idempleado=10 and idgrupos=1 " +
                "and fecha=curdate() and anotacion='Entrego el proyecto'").Table.Rows.Count);

            // A note of only a space counts as empty. It gives one prompt, and the table keeps two
            // rows: the seeded note and the one just saved.
            Entorno.Buscar<TextBox>(anotaciones, "txtanotacion").Text = " ";
            Entorno.Pulsar(anotaciones, "btnGuardar");
            Assert.Equal(new[] { "Escriba la anotación antes de guardar." }, Entorno.Mensajes);
            Assert.Equal(2, Entorno.Consulta(principal, "select * from anotaciones").Table.Rows.Count);
            alumnos.Close();
            principal.Close();
        }
    }
}
