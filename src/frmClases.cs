/*
 * Lists the current teacher's classes, subject and group, for the active school cycle in a grid.
 * It stores the chosen class on the shared main form before opening the grades or students form as
 * a modal dialog. GetChildInstance keeps one instance at a time, and closing the form clears it.
 * herpad must be assigned before the form loads, because Load reads the centre, cycle and teacher
 * from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace RenriRa
{
    public partial class frmClases : Form
    {
        string query;
        public FrmPrincipal herpad;
        clsGlobal.SelectRM MySelect;
        AccesoPrincipal accesoPrincipal;
        /// <summary>
        /// Filled in the same order as the grid rows, so a row handle indexes it. It stays null if
        /// the query fails.
        /// </summary>
        List<GrupoMaterias> clases;

        #region Singleton
        static frmClases m_frmClases = null;

        /// <summary>
        /// A second call returns the existing form, focused, instead of building a new one.
        /// </summary>
        public static frmClases GetChildInstance()
        {
            /*Verificamos si la instancia ya se creo antes, sino lo hacemos*/
            if (m_frmClases == null)
                m_frmClases = new frmClases();
            else m_frmClases.Focus();

            return m_frmClases;
        }
        #endregion

        public frmClases()
        {
            // Must come first, because the rounded Region uses the 620 by 400 size set there. The
            // form has no border, so Width and Height equal that client size.
            InitializeComponent();
            /*Redondeamos las esquinas del Formulario*/
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 60, 60);
        }

        #region Eventos
        private void frmClases_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Without this reset, the next GetChildInstance would hand back the disposed form.
            m_frmClases = null;
        }

        private void frmClases_Load(object sender, EventArgs e)
        {
            accesoPrincipal = new AccesoPrincipal(herpad.varEntorno, herpad.nidtbCentros);

            /*CLASES DEL PROFESOR: MATERIA Y GRUPO*/
            query = "select a.idmaterias,c.materia,concat_ws(' ',b.grado,b.descripcion)as Grado_grupo,a.idgrupos as Idgrupos "
                  + "from materias_profesor a join grupos b on a.idgrupos=b.idgrupos join materias_internas c on a.idmaterias=c.idmaterias "
                  + "where a.idtbcentros=@idtbcentros and a.idciclo_escolar=@idciclo_escolar and a.idempleado=@idempleado "
                  + "order by Grado_grupo,c.materia";
            // The alias Grado_grupo and the column materia match the grid's FieldNames. The rows
            // come back sorted by group and then subject.
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion,
                new MySqlParameter("@idtbcentros", herpad.nidtbCentros),
                new MySqlParameter("@idciclo_escolar", herpad.cicloEscolar.Idciclo_escolar),
                new MySqlParameter("@idempleado", herpad.nIdProfesor));

            // On a failed query the grid stays empty and clases stays null, so both buttons do
            // nothing.
            if (Checar.Error_Query(MySelect))
                return;

            clases = new List<GrupoMaterias>();
            foreach (System.Data.DataRow fila in MySelect.Table.Rows)
                clases.Add(new GrupoMaterias(fila));
            // The grid shows the same rows and disallows sorting, so a row handle is the index
            // in this list.
            grdClases.DataSource = MySelect.Table;
        }

        /// <summary>
        /// ShowDialog blocks this form until the grades form closes.
        /// </summary>
        private void btnCalificaciones_Click(object sender, EventArgs e)
        {
            if (!clase_elegida())
                return;

            frmCalificaciones form = frmCalificaciones.GetChildInstance(herpad.Width, herpad.Height);
            form.herpad = herpad;
            form.ShowDialog();
        }

        private void btnAlumnos_Click(object sender, EventArgs e)
        {
            if (!clase_elegida())
                return;

            // frmAlumnos_RESP reads herpad.bimestre on load.
            if (herpad.bimestre == null)
            {
                // Grado_grupo was checked as non-null by clase_elegida just before this.
                MessageBox.Show("El grupo " + herpad.Grado_grupo.Grado_ + " " + herpad.Grado_grupo.Grupo_ + " no tiene calificaciones del bimestre " + herpad.agenda.Bimestre + ".",
                    "Alumnos", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            frmAlumnos_RESP form = frmAlumnos_RESP.GetChildInstance(herpad.Width, herpad.Height);
            form.herpad = herpad;
            form.ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Makes the focused class herpad's group and subject, and looks up the current period's
        /// grades of the group. False when no class is focused.
        /// </summary>
        private bool clase_elegida()
        {
            // The handle is negative when no row is focused. The range check keeps the list index
            // valid.
            int row = grdVClases.FocusedRowHandle;
            if (clases == null || row < 0 || row >= clases.Count)
                return false;

            herpad.nIdGrupos = clases[row].Idgrupos.ToString();
            herpad.nidMaterias = clases[row].Idmaterias.ToString();
            // The ids are already stored on herpad before this check runs.
            if (herpad.Grado_grupo == null || herpad.materia == null)
                return false;

            // The result may be null, and btnAlumnos tests for that case.
            herpad.bimestre = accesoPrincipal.VerificarBimestres(herpad.nidtbCentros, herpad.cicloEscolar.Idciclo_escolar.ToString(), herpad.agenda.Bimestre, herpad.nIdGrupos);
            return true;
        }
    }
}
