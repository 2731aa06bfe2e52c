using System;
using System.Drawing;
using System.Windows.Forms;
using RenriRa.clases;

namespace RenriRa.Controles
{
    /// <summary>
    /// The panel at the top of FrmPrincipal with the teacher who logged in. A click on it raises
    /// Mouse_Click, with which FrmPrincipal opens the teacher's data.
    /// </summary>
    public partial class frmPreferencias : UserControl
    {
        public FrmPrincipal herpad;

        public event EventHandler Mouse_Click;

        public frmPreferencias()
        {
            InitializeComponent();
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 20, 20);
            // The labels and the picture cover the panel, so their clicks count as the panel's.
            foreach (Control control in this.Controls)
                control.Click += new EventHandler(this.frmPreferencias_Click);
        }

        public Image imagen
        {
            get { return picImagen.Image; }
            set { picImagen.Image = value; }
        }

        public void cargarDatos(Usuario usuario)
        {
            lblNombre.Text = usuario.Nombre;
            lblUsuario.Text = "Usuario: " + usuario.Usuario1;
        }

        private void frmPreferencias_Click(object sender, EventArgs e)
        {
            if (Mouse_Click != null)
                Mouse_Click(this, e);
        }
    }
}
