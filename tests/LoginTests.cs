/*
 * Logs in through the form's login control with Entorno's helpers and checks what FrmPrincipal
 * keeps after a good login, and the message boxes it shows when the password is wrong or a field
 * is empty.
 */
using System.Windows.Forms;
using Xunit;

namespace RenriRa.Tests
{
    public class LoginTests
    {
        [Fact]
        public void ElUsuarioCorrectoEntra()
        {
            FrmPrincipal principal = Entorno.Principal();
            Assert.True(principal.autenticado);
            Assert.Equal(1, principal.nidusuarios);
            Assert.Equal(10, principal.nIdProfesor);
            Assert.Equal(2, principal.nTipo_acceso);
            Assert.Equal("A", principal.tipo_materia);
            Assert.Equal("MARIA LOPEZ", principal.usua.Nombre);
            // A good login hides the login control and shows the icons panel.
            Assert.False(Entorno.Buscar<Control>(principal, "ctrl_login1").Visible);
            Assert.True(Entorno.Buscar<Control>(principal, "panel_iconos").Visible);
            Assert.Empty(Entorno.Mensajes);
            // The school cycle starts from the year three months back: from April on it is this
            // year to next, in January to March last year to this.
            int anio = System.DateTime.Today.AddMonths(-3).Year;
            Assert.Equal(anio + "-" + (anio + 1), principal.cicloEscolar.Ciclo_escolar);

            // With no agenda that covers today there is none, and no error.
            Entorno.Consulta(principal, "delete from agenda");
            // AccesoPrincipal reads centre 2's agenda; with the table emptied it returns null.
            Assert.Null(new AccesoPrincipal(principal.varEntorno, "2").DatosDeLaAgenda());
            principal.Close();
        }

        [Fact]
        public void UnPasswordIncorrectoNoEntra()
        {
            FrmPrincipal principal = Entorno.Principal(false);
            Entorno.Entrar(principal, "profesor", "otra");
            // The password is compared case by case.
            Entorno.Entrar(principal, "profesor", "CLAVE123");
            Assert.False(principal.autenticado);
            // One message per failed attempt, so two equal texts.
            Assert.Equal(new[] { "Usuario o contraseña incorrectos", "Usuario o contraseña incorrectos" }, Entorno.Mensajes);
            Assert.True(Entorno.Buscar<Control>(principal, "ctrl_login1").Visible);
            principal.Close();
        }

        [Fact]
        public void UnCampoVacioLoDice()
        {
            FrmPrincipal principal = Entorno.Principal(false);
            Entorno.Entrar(principal, "", "clave123");
            Assert.False(principal.autenticado);
            Assert.Equal(new[] { "Escriba su usuario y su contraseña" }, Entorno.Mensajes);
            principal.Close();
        }
    }
}
