/*
 * Loads from MySQL the distinct groups the professor teaches in the parent's center and school
 * cycle, and pages them through four fixed buttons driven by a vertical scrollbar. Load builds the
 * group list and sets the scrollbar range; each scroll moves the starting position and repaints
 * the buttons. Clicking a button stores that group's id on the parent form and opens the students
 * form modally. Only one instance exists at a time, and herpad must be assigned before the form
 * loads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;

namespace RenriRa
{
    public partial class frmGrupos : Form
    {
        string query;
        public FrmPrincipal herpad;
        clsGlobal.SelectRM MySelect;
        ResultadoGrupo resultado;
        SimpleButton[] botones;

        #region Singleton
        /// <summary>
        /// Single shared instance, built on the first GetChildInstance call and cleared when the
        /// form closes.
        /// </summary>
        static frmGrupos m_frmGrupos = null;

        /// <summary>
        /// Returns the existing form and focuses it if there is one; it never shows the form.
        /// </summary>
        public static frmGrupos GetChildInstance()
        {
            /*Verificamos si la instancia ya se creo antes, sino lo hacemos*/
            if (m_frmGrupos == null)
                m_frmGrupos = new frmGrupos();
            else m_frmGrupos.Focus();

            return m_frmGrupos;
        }
        #endregion

        public frmGrupos()
        {
            InitializeComponent();
            // Button order sets the paging, so button i shows the group at Pos_registro + i.
            botones = new SimpleButton[] { btnGrupo1, btnGrupo2, btnGrupo3, btnGrupo4 };
            /*Redondeamos las esquinas del Formulario*/
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 60, 60);
        }

        #region Eventos
        private void frmGrupos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the instance lets the next GetChildInstance build a fresh form.
            m_frmGrupos = null;
        }

        private void frmGrupos_Load(object sender, EventArgs e)
        {
            /*GRUPOS EN LOS QUE EL PROFESOR DA CLASES*/
            query = "select distinct concat_ws(' ',b.grado,b.descripcion)as grado_grupo,b.idcarreras,b.idgrupos "
                  + "from materias_profesor a join grupos b on a.idgrupos=b.idgrupos "
                  + "where a.idtbcentros=@idtbcentros and a.idciclo_escolar=@idciclo_escolar and a.idempleado=@idempleado "
                  + "order by grado_grupo";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion,
                new MySqlParameter("@idtbcentros", herpad.nidtbCentros),
                new MySqlParameter("@idciclo_escolar", herpad.cicloEscolar.Idciclo_escolar),
                new MySqlParameter("@idempleado", herpad.nIdProfesor));

            // If the query reports an error, Load stops before resultado or the scrollbar range is
            // set.
            if (Checar.Error_Query(MySelect))
                return;

            List<GradoGrupo> lista = new List<GradoGrupo>();
            foreach (System.Data.DataRow fila in MySelect.Table.Rows)
                lista.Add(new GradoGrupo(fila));

            // The scroll value is the first group shown; the largest one fills the last button
            // with the last group. With 6 groups and 4 buttons Maximum is 2.
            resultado = new ResultadoGrupo(Math.Max(lista.Count - botones.Length, 0), 0, 0, 0, lista);
            vScroll.Maximum = resultado.Maximum;
            grupos_pinta();
        }

        private void vScroll_ValueChanged(object sender, EventArgs e)
        {
            // Pos_registro takes the scroll value, so with 6 groups a value of 1 shows groups 1 to
            // 4 (0-based).
            resultado.Value = vScroll.Value;
            resultado.Pos_registro = resultado.Value;
            grupos_pinta();
        }

        private void btnGrupo_Click(object sender, EventArgs e)
        {
            // Tag holds the GradoGrupo that grupos_pinta put on this button.
            GradoGrupo grupo = (GradoGrupo)((SimpleButton)sender).Tag;
            herpad.nIdGrupos = grupo.Idgrupos.ToString();
            if (herpad.Grado_grupo == null)
                return;

            frmAlumnos form = frmAlumnos.GetChildInstance(herpad.Width, herpad.Height);
            form.herpad = herpad;
            form.ShowDialog();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Shows the groups from Pos_registro on, one a button; buttons past the last group hide.
        /// </summary>
        private void grupos_pinta()
        {
            for (int i = 0; i < botones.Length; i++)
            {
                int pos = resultado.Pos_registro + i;
                // With fewer groups than buttons, for example 2, buttons 3 and 4 are hidden.
                bool hay = pos < resultado.GruposLista.Count;
                if (hay)
                {
                    botones[i].Text = resultado.GruposLista[pos].Grado_grupo;
                    // Tag is set only for shown buttons, so a hidden button keeps its old group.
                    botones[i].Tag = resultado.GruposLista[pos];
                }
                botones[i].Visible = hay;
            }
        }
    }
}
