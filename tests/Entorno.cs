using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RenriRa.Tests
{
    /// <summary>
    /// Test helper: the database of db/iniciar.sh, a FrmPrincipal joined to it as frmEntrando joins
    /// it, and the message boxes that a job shows, closed and kept as they appear.
    /// </summary>
    public static class Entorno
    {
        public static readonly List<string> Mensajes = new List<string>();
        /// <summary>The program's connection to the database of db/iniciar.sh.</summary>
        public const string Cadena = "Password=renrira2017;User Id=renrira;Host=127.0.0.1;Database=renrira;Allow User Variables=True";
        static Timer cierraMensajes;

        public static string Raiz
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (!File.Exists(Path.Combine(dir, "db", "iniciar.sh")))
                    dir = Path.GetDirectoryName(dir.TrimEnd('/'));
                return dir;
            }
        }

        /// <summary>Recreates the database with the example data.</summary>
        public static void ReiniciarBase()
        {
            Process p = Process.Start(new ProcessStartInfo("bash", "db/iniciar.sh") { WorkingDirectory = Raiz, UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public static clsGlobal.SelectRM Consulta(FrmPrincipal principal, string sql)
        {
            clsGlobal.SelectRM resultado = principal.varEntorno.SelectMQ(sql, principal.varEntorno.conexion);
            Assert.Empty(resultado.errors);
            return resultado;
        }

        /// <summary>
        /// A fresh database and a shown FrmPrincipal for centre 2, logged in as the example teacher
        /// through its ctrl_login when entrar is true.
        /// </summary>
        public static FrmPrincipal Principal(bool entrar = true)
        {
            ReiniciarBase();
            CerrarMensajesAlAparecer();
            clsGlobal global = new clsGlobal();
            global.conexion = new MySql.Data.MySqlClient.MySqlConnection(Cadena);
            global.conexion.Open();
            FrmPrincipal principal = new FrmPrincipal { varEntorno = global, nidtbCentros = "2" };
            principal.Show();
            Application.DoEvents();
            if (entrar)
                Entrar(principal, "profesor", "clave123");
            return principal;
        }

        /// <summary>From here on, each message box is closed and its text kept in Mensajes.</summary>
        public static void CerrarMensajesAlAparecer()
        {
            Mensajes.Clear();
            if (cierraMensajes == null)
            {
                cierraMensajes = new Timer { Interval = 50 };
                cierraMensajes.Tick += CerrarMensajes;
                cierraMensajes.Start();
            }
        }

        public static void Entrar(FrmPrincipal principal, string usuario, string password)
        {
            Buscar<TextBox>(principal, "txtUsuario").Text = usuario;
            Buscar<TextBox>(principal, "txtPassword").Text = password;
            Pulsar(principal, "btnEntrar");
        }

        /// <summary>Clicks a button, also one that takes no focus (PerformClick skips those).</summary>
        public static void Pulsar(Control padre, string nombre)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Buscar<Button>(padre, nombre), new object[] { EventArgs.Empty });
        }

        public static T Buscar<T>(Control padre, string nombre) where T : Control
        {
            return (T)padre.Controls.Find(nombre, true)[0];
        }

        public static object Campo(object objeto, string nombre)
        {
            return objeto.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(objeto);
        }

        static void CerrarMensajes(object sender, EventArgs e)
        {
            foreach (Form forma in new List<Form>(Application.OpenForms.Cast<Form>()))
            {
                if (forma.GetType().Name.IndexOf("MessageBox") < 0)
                    continue;
                FieldInfo texto = forma.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                Mensajes.Add(texto == null ? forma.Text : (string)texto.GetValue(forma));
                forma.Close();
            }
        }
    }
}
