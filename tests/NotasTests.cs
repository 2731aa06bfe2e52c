/*
 * Drives the quick-notes list of a logged-in FrmPrincipal and checks each step against the
 * notasrapidas table: a new note has status 1 for the teacher's employee id, an edit changes its
 * text, and a deletion sets status 2.
 */
using System.Windows.Forms;
using Xunit;

namespace RenriRa.Tests
{
    public class NotasTests
    {
        [Fact]
        public void UnaNotaSeAgregaCambiaYElimina()
        {
            FrmPrincipal principal = Entorno.Principal();
            ListBox lista = Entorno.Buscar<ListBox>(principal, "lstNotas");
            TextBox texto = Entorno.Buscar<TextBox>(principal, "txtRedaccion");
            Button guardar = Entorno.Buscar<Button>(principal, "btnGuardar");
            // The example data has one note.
            Assert.Single(lista.Items);

            texto.Text = "Llevar el proyector";
            guardar.PerformClick();
            // Saving clears the text box and adds the note to the list.
            Assert.Equal("", texto.Text);
            Assert.Equal(2, lista.Items.Count);
            Assert.Equal(1, Entorno.Consulta(principal, "select * from notasrapidas where redaccion='Llevar el proyector' and status=1 and idEmpleado=10").Table.Rows.Count);

            // Selecting the new note loads its text back into the box, so the next save changes
            // that note instead of adding another.
            for (int i = 0; i < lista.Items.Count; i++)
                if (lista.Items[i].ToString().Contains("proyector"))
                    lista.SelectedIndex = i;
            Assert.Equal("Llevar el proyector", texto.Text);
            texto.Text = "Llevar el proyector y el cable";
            guardar.PerformClick();
            Assert.Equal(1, Entorno.Consulta(principal, "select * from notasrapidas where redaccion='Llevar el proyector y el cable'").Table.Rows.Count);
            Assert.Contains("Activo  Llevar el proyector y el cable", lista.Items[lista.SelectedIndex].ToString());

            Entorno.Pulsar(principal, "btnEliminar");
            // Deletion keeps the row and sets its status to 2.
            Assert.Equal(2, Entorno.Consulta(principal, "select status from notasrapidas where redaccion='Llevar el proyector y el cable'").Table.Rows[0][0]);
            // Deleted notes are listed after the active ones, with their status.
            Assert.Contains("Eliminado  Llevar el proyector y el cable", lista.Items[1].ToString());
            Assert.Empty(Entorno.Mensajes);
            principal.Close();
        }

        [Fact]
        public void UnaNotaVaciaNoSeGuarda()
        {
            FrmPrincipal principal = Entorno.Principal();
            // Text of blanks only counts as empty: a message and no new row.
            Entorno.Buscar<TextBox>(principal, "txtRedaccion").Text = "  ";
            Entorno.Pulsar(principal, "btnGuardar");
            Assert.Equal(new[] { "Escriba el texto de la nota" }, Entorno.Mensajes);
            Assert.Equal(1, Entorno.Consulta(principal, "select * from notasrapidas").Table.Rows.Count);
            principal.Close();
        }
    }
}
