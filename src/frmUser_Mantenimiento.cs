using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace RenriRa
{
    /// <summary>
    /// The logged-in teacher's own name and password, saved to usuarios.
    /// </summary>
    public partial class frmUser_Mantenimiento : Form
    {
        public FrmPrincipal herpad;
        public bool modificacion;
        clsGlobal.SelectRM MySelect;

        #region Singleton
        static frmUser_Mantenimiento m_frmUser_Mantenimiento = null;

        public static frmUser_Mantenimiento GetChildInstance()
        {
            if (m_frmUser_Mantenimiento == null)
                m_frmUser_Mantenimiento = new frmUser_Mantenimiento();
            else
                m_frmUser_Mantenimiento.Focus();

            return m_frmUser_Mantenimiento;
        }
        #endregion

        public frmUser_Mantenimiento()
        {
            InitializeComponent();
            this.Region = importa.RegionRedondeada(0, 0, this.Width, this.Height, 40, 40);
        }

        private void frmUser_Mantenimiento_FormClosed(object sender, FormClosedEventArgs e)
        {
            m_frmUser_Mantenimiento = null;
        }

        private void frmUser_Mantenimiento_Load(object sender, EventArgs e)
        {
            // Changing one's own data starts from what the login loaded.
            if (modificacion)
            {
                lblUsuario.Text = "USUARIO: " + herpad.usua.Usuario1;
                txtNombre.Text = herpad.usua.Nombre;
                txtPassword.Text = herpad.usua.Password;
            }
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtNombre.Text.Trim() == "" || txtPassword.Text == "")
            {
                MessageBox.Show("Escriba su nombre y su contraseña", "Mis datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            MySelect = herpad.varEntorno.SelectMQ("update usuarios set nombre=@nombre,password=@password where idusuarios=@idusuarios",
                herpad.varEntorno.conexion, new MySqlParameter("@nombre", txtNombre.Text.Trim()),
                new MySqlParameter("@password", txtPassword.Text), new MySqlParameter("@idusuarios", herpad.usua.Idusuarios));
            if (Checar.Error_Query(MySelect))
                return;

            herpad.usua.Nombre = txtNombre.Text.Trim();
            herpad.usua.Password = txtPassword.Text;
            herpad.panel_preferencias.cargarDatos(herpad.usua);
            this.Close();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
