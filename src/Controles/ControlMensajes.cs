using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace RenriRa.Controles
{
    /// <summary>
    /// The teacher's quick notes: the list that FrmPrincipal hands in, and a text to write a new
    /// note or change the chosen one.
    /// </summary>
    public partial class ControlMensajes : UserControl
    {
        private FrmPrincipal herpad;
        private List<NotaRapida> listaNotas;
        private NotaRapida notaElegida;

        public ControlMensajes()
        {
            InitializeComponent();
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 30, 30);
        }

        /// <summary>
        /// Shows the notes of lista. With editando false the text is emptied for a new note; with
        /// true the note whose text was just saved stays chosen.
        /// </summary>
        public void cargarDatos(bool editando, FrmPrincipal principal, List<NotaRapida> lista)
        {
            herpad = principal;
            // A failed query gives null; the list then stays as it was.
            if (lista == null)
                return;
            listaNotas = lista;
            int elegida = editando && notaElegida != null ? notaElegida.IdNotas : -1;
            lstNotas.Items.Clear();
            notaElegida = null;
            foreach (NotaRapida nota in listaNotas)
            {
                lstNotas.Items.Add(nota.Fecha.ToString("dd/MM/yyyy HH:mm") + "  " + nota.StatusDescripcion + "  " + nota.Redaccion);
                if (nota.IdNotas == elegida)
                    lstNotas.SelectedIndex = lstNotas.Items.Count - 1;
            }
            if (!editando)
                txtRedaccion.Text = "";
        }

        private void lstNotas_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lstNotas.SelectedIndex < 0)
                return;
            notaElegida = listaNotas[lstNotas.SelectedIndex];
            txtRedaccion.Text = notaElegida.Redaccion;
        }

        private void btnNueva_Click(object sender, EventArgs e)
        {
            lstNotas.ClearSelected();
            notaElegida = null;
            txtRedaccion.Text = "";
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtRedaccion.Text.Trim() == "")
            {
                MessageBox.Show("Escriba el texto de la nota", "Notas rapidas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            NotaRapida nota = new NotaRapida();
            nota.Redaccion = txtRedaccion.Text;
            nota.IdEmpleado = herpad.nIdProfesor;
            if (notaElegida == null)
            {
                cargarDatos(false, herpad, herpad.guardar(nota));
            }
            else
            {
                nota.IdNotas = notaElegida.IdNotas;
                cargarDatos(true, herpad, herpad.actualizar(nota));
            }
        }

        private void btnEliminar_Click(object sender, EventArgs e)
        {
            if (notaElegida == null)
            {
                MessageBox.Show("Elija la nota que quiere eliminar", "Notas rapidas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            NotaRapida nota = new NotaRapida();
            nota.IdNotas = notaElegida.IdNotas;
            nota.IdEmpleado = herpad.nIdProfesor;
            cargarDatos(false, herpad, herpad.eliminar(nota));
        }
    }
}
