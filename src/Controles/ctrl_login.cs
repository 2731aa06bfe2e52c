using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenriRa.Controles
{
    /// <summary>
    /// The login panel in the middle of FrmPrincipal. herpad must be set before ENTRAR is pressed.
    /// </summary>
    public partial class ctrl_login : UserControl
    {
        public FrmPrincipal herpad;

        public ctrl_login()
        {
            InitializeComponent();
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 30, 30);
        }

        private void btnEntrar_Click(object sender, EventArgs e)
        {
            AccesoPrincipal acceso = new AccesoPrincipal(herpad.varEntorno, herpad.nidtbCentros);
            Resultado resultado = acceso.Autenticar(txtUsuario.Text, txtPassword.Text);
            if (!resultado.Autenticado)
            {
                // A failed query was already reported by Checar.
                if (resultado.NumeroError != 3)
                    MessageBox.Show(resultado.Error, "Acceso al sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            herpad.nidusuarios = resultado.Nidusuarios;
            herpad.nIdProfesor = resultado.NIdProfesor;
            herpad.nTipo_acceso = resultado.NTipo_acceso;
            herpad.tipo_materia = resultado.Tipo_materia;
            herpad.usua = resultado.Usuario;
            this.Visible = false;
            // Set last, since it loads the notes of nIdProfesor and shows usua.
            herpad.autenticado = true;
        }

        private void txtPassword_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                btnEntrar_Click(sender, e);
        }
    }
}
