/*
 * Drives the agenda end to end. Each test logs in with Entorno.Principal and loads the agenda with
 * buscarAgenda. It reaches the scheduler's storage and control through private fields read by
 * Entorno.Campo, changes appointments, and checks the tareas table through Entorno.Consulta and
 * the messages collected in Entorno.Mensajes. The first test edits one appointment through the
 * appointment form. The second raises the storage's change and delete events for two appointments
 * at once. Both start from a single seeded appointment.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Demos;
using RenriRa.Controles;
using Xunit;

namespace RenriRa.Tests
{
    public class AgendaTests
    {
        /// <summary>Opens the appointment form on apt, sets what is given and presses one of its buttons.</summary>
        static void Editar(SchedulerControl control, Appointment apt, string asunto, DateTime? inicio, string boton)
        {
            MyAppointmentEditForm forma = new MyAppointmentEditForm(control, apt, false);
            forma.Show();
            // Controls are picked by type and order: the first TextBox takes the subject. A null
            // subject leaves the text the form loaded.
            if (asunto != null)
                forma.Controls.OfType<TextBox>().First().Text = asunto;
            if (inicio.HasValue)
            {
                DateTimePicker[] fechas = forma.Controls.OfType<DateTimePicker>().ToArray();
                // The first picker gets only the date and the second the full start time. So a
                // start three days ahead at 08:30 puts midnight of that day in the first picker
                // and 08:30 of that day in the second.
                fechas[0].Value = inicio.Value.Date;
                fechas[1].Value = inicio.Value;
            }
            // Presses the first button whose Text matches, "Aceptar" to save or "Eliminar" to
            // delete. A text with no button makes First throw, which fails the test.
            forma.Controls.OfType<Button>().First(b => b.Text == boton).PerformClick();
        }

        [Fact]
        public void UnaCitaSeGuardaCambiaYElimina()
        {
            // The calendar is found by its control name. buscarAgenda is called with 1 here and
            // again below to read the agenda from the database.
            FrmPrincipal principal = Entorno.Principal();
            CalendarioFechas calendario = Entorno.Buscar<CalendarioFechas>(principal, "calendarioFechas1");
            calendario.buscarAgenda(principal, 1);
            SchedulerStorage storage = (SchedulerStorage)Entorno.Campo(calendario, "schedulerStorage1");
            SchedulerControl control = (SchedulerControl)Entorno.Campo(calendario, "schedulerControl1");
            // Single throws unless exactly one appointment was loaded, so this also checks the
            // seed.
            Assert.Equal("Junta de academia", storage.Appointments.Single().Subject);
            Assert.Equal(new TimeSpan(10, 0, 0), storage.Appointments.Single().Start.TimeOfDay);

            // Starts three days ahead at 08:30 and ends two hours later, at 10:30.
            DateTime inicio = DateTime.Today.AddDays(3).AddHours(8).AddMinutes(30);
            Appointment cita = storage.CreateAppointment(AppointmentType.Normal);
            cita.Start = inicio;
            cita.End = inicio.AddHours(2);
            Editar(control, cita, "Examen de fracciones", null, "Aceptar");
            // Comparing whole arrays requires that the save confirmation is the only message so
            // far.
            Assert.Equal(new[] { "Se Guardo Correctamente los datos en la agenda" }, Entorno.Mensajes);
            clsGlobal.SelectRM fila = Entorno.Consulta(principal, "select OID,Created,finish,Employee from tareas where Subject='Examen de fracciones'");
            Assert.Equal(inicio, fila.Table.Rows[0]["Created"]);
            Assert.Equal(inicio.AddHours(2), fila.Table.Rows[0]["finish"]);
            Assert.Equal(10, fila.Table.Rows[0]["Employee"]);
            // The saved row's OID is written back into the appointment's Location, which the later
            // steps use as the key to that row.
            Assert.Equal(fila.Table.Rows[0]["OID"].ToString(), cita.Location);

            // The start moves one day and one hour, to 09:30 of the next day. The finish is
            // expected at 11:30, so the two-hour length is kept.
            Editar(control, cita, "Examen de quebrados", inicio.AddDays(1).AddHours(1), "Aceptar");
            fila = Entorno.Consulta(principal, "select Subject,Created,finish from tareas where OID=" + cita.Location);
            Assert.Equal("Examen de quebrados", fila.Table.Rows[0]["Subject"]);
            Assert.Equal(inicio.AddDays(1).AddHours(1), fila.Table.Rows[0]["Created"]);
            Assert.Equal(inicio.AddDays(1).AddHours(3), fila.Table.Rows[0]["finish"]);

            // Reloading and finding the appointment by Location checks what was stored, not the
            // edited object.
            calendario.buscarAgenda(principal, 1);
            Appointment leida = storage.Appointments.Single(a => a.Location == cita.Location);
            Assert.Equal("Examen de quebrados", leida.Subject);
            Assert.Equal(inicio.AddDays(1).AddHours(1), leida.Start);
            Assert.Equal(inicio.AddDays(1).AddHours(3), leida.End);

            Editar(control, leida, null, null, "Eliminar");
            Assert.Equal("Se Elimino Correctamente el dato en la Agenda", Entorno.Mensajes.Last());
            // Only the seeded row is left, so the delete removed just this appointment.
            Assert.Equal(1, Entorno.Consulta(principal, "select * from tareas").Table.Rows.Count);
            principal.Close();
        }

        /// <summary>Raises one of the storage's events for several appointments at once.</summary>
        static void Avisar(SchedulerStorage storage, string evento, params Appointment[] citas)
        {
            // The event arguments are built through their non-public constructor from the array.
            // The storage field named by evento holds the event's delegate, and it is invoked with
            // the storage as sender, so the handlers the calendar attached run as for a real
            // multi-appointment change. With no handler attached, that field is null and the call
            // throws.
            object argumentos = Activator.CreateInstance(typeof(PersistentObjectsEventArgs), BindingFlags.Instance | BindingFlags.NonPublic,
                null, new object[] { citas }, null);
            ((Delegate)Entorno.Campo(storage, evento)).DynamicInvoke(storage, argumentos);
        }

        [Fact]
        public void VariasCitasCambianYSeEliminanDeUnaVez()
        {
            FrmPrincipal principal = Entorno.Principal();
            // Adds a second appointment today, 12:00 to 13:00, for employee 10, so the storage
            // loads two.
            Entorno.Consulta(principal, "insert into tareas (Created, finish, Subject, Employee, last_update) " +
                "values (timestamp(curdate(), '12:00:00'), timestamp(curdate(), '13:00:00'), 'Comida', 10, now())");
            CalendarioFechas calendario = Entorno.Buscar<CalendarioFechas>(principal, "calendarioFechas1");
            calendario.buscarAgenda(principal, 1);
            SchedulerStorage storage = (SchedulerStorage)Entorno.Campo(calendario, "schedulerStorage1");
            Appointment[] citas = storage.Appointments.ToArray();
            Assert.Equal(2, citas.Length);

            // Both move a day later, as a drag of the two selected would move them.
            foreach (Appointment cita in citas)
            {
                cita.Start = cita.Start.AddDays(1);
                cita.End = cita.End.AddDays(1);
            }
            Avisar(storage, "appointmentsChanged", citas);
            // Both rows must be dated tomorrow or later, so the handler had to save each
            // appointment, not just the first.
            Assert.Equal(2, Entorno.Consulta(principal, "select * from tareas where date(Created) >= curdate() + interval 1 day").Table.Rows.Count);

            Avisar(storage, "appointmentsDeleted", citas);
            // The table ends empty: one event deleted both rows, the seeded one included.
            Assert.Empty(Entorno.Consulta(principal, "select * from tareas").Table.Rows.Cast<System.Data.DataRow>());
            principal.Close();
        }
    }
}
