/*
 * Opens the user maintenance form over a logged-in FrmPrincipal and checks that a saved name and
 * password reach the main form, the usuarios table and the next login, and that an empty name is
 * refused.
 */
using System.Windows.Forms;
using Xunit;

namespace RenriRa.Tests
{
    public class PreferenciasTests
    {
        /// <summary>
        /// Both fields are set before Show, so they are in place when the form's Load event runs.
        /// </summary>
        static frmUser_Mantenimiento Abrir(FrmPrincipal principal)
        {
            frmUser_Mantenimiento forma = frmUser_Mantenimiento.GetChildInstance();
            forma.herpad = principal;
            forma.modificacion = true;
            forma.Show();
            return forma;
        }

        [Fact]
        public void ElNombreYElPasswordSeGuardan()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmUser_Mantenimiento forma = Abrir(principal);
            Assert.Equal("MARIA LOPEZ", Entorno.Buscar<TextBox>(forma, "txtNombre").Text);
            Entorno.Buscar<TextBox>(forma, "txtNombre").Text = "MARIA LOPEZ RUIZ";
            Entorno.Buscar<TextBox>(forma, "txtPassword").Text = "nueva2026";
            Entorno.Pulsar(forma, "btnGuardar");
            Assert.Equal("MARIA LOPEZ RUIZ", principal.usua.Nombre);
            Assert.Equal("MARIA LOPEZ RUIZ", Entorno.Buscar<Label>(principal, "lblNombre").Text);
            // The password is matched as the same plain text typed into the form.
            Assert.Equal(1, Entorno.Consulta(principal, "select * from usuarios where nombre='MARIA LOPEZ RUIZ' and password='nueva2026'").Table.Rows.Count);
            principal.Close();

            // A new FrmPrincipal on the same clsGlobal must accept the new password.
            FrmPrincipal otra = new FrmPrincipal { varEntorno = principal.varEntorno, nidtbCentros = "2" };
            otra.Show();
            Entorno.Entrar(otra, "profesor", "nueva2026");
            Assert.True(otra.autenticado);
            otra.Close();
        }

        [Fact]
        public void UnNombreVacioNoSeGuarda()
        {
            FrmPrincipal principal = Entorno.Principal();
            frmUser_Mantenimiento forma = Abrir(principal);
            Entorno.Buscar<TextBox>(forma, "txtNombre").Text = "";
            Entorno.Pulsar(forma, "btnGuardar");
            Assert.Equal(new[] { "Escriba su nombre y su contraseña" }, Entorno.Mensajes);
            // After the refusal the name is unchanged both in memory and in the table.
            Assert.Equal("MARIA LOPEZ", principal.usua.Nombre);
            Assert.Equal(1, Entorno.Consulta(principal, "select * from usuarios where nombre='MARIA LOPEZ'").Table.Rows.Count);
            forma.Close();
            principal.Close();
        }
    }
}
