/*
 * Moves DevExpress scheduler appointments to and from the tareas table. BuscarTareas loads the
 * current teacher's rows as AgendaTareas, and movimientosAPP inserts, updates or deletes one
 * Appointment depending on tipoMovimiento. The appointment's Location carries the row's OID: an
 * insert writes the new id into it, and update and delete use it as the key. Both methods query
 * through main.varEntorno and keep the last result in the resultado field.
 */
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using DevExpress.XtraScheduler;
using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;


namespace RenriRa
{
    public class AgendaControlAlumnos
    {
        /// <summary>
        /// Result of the last query, replaced by each call.
        /// </summary>
        clsGlobal.SelectRM resultado;

        private static string Escapar(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        /// <summary>
        /// A date and time as MySQL reads them, whatever the culture.
        /// </summary>
        private static string Fecha(System.DateTime fecha)
        {
            // Uses 24-hour time and the invariant culture, so the text does not change with the
            // user's regional settings.
            return fecha.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Quotes and escapes a value; a null or empty value comes back unchanged.
        /// </summary>
        private static string Valor(string valor)
        {
            if (string.IsNullOrEmpty(valor))
                return valor;
            return "'" + MySqlHelper.EscapeString(valor) + "'";
        }


        /// <summary>
        /// Returns every tareas row whose employee is main.nIdProfesor, or null on a failed query.
        /// </summary>
        public List<AgendaTareas> BuscarTareas(FrmPrincipal main)
        {
            List<AgendaTareas> list = new List<AgendaTareas>();

            string query = "select * from tareas where employee = " + main.nIdProfesor;

            resultado = main.varEntorno.SelectMQ(
                query,
                main.varEntorno.conexion);

            if (Checar.Error_Query(resultado))
            {
                return null;
            }

            for (int i = 0; i < resultado.Table.Rows.Count; i++)
            {
                list.Add(new AgendaTareas(resultado.Table.Rows[i]));
            }

            return list;

        }

        /// <summary>
        /// tipoMovimiento 1 inserts, 2 updates and 3 deletes. The return value is either that
        /// case's success text or the first error from SelectMQ, so callers can tell them apart
        /// only by the text. Any other value leaves sql empty; the empty text is still sent to
        /// SelectMQ, and an empty string is returned when no error comes back.
        /// </summary>
        public string movimientosAPP(Appointment app, FrmPrincipal main, int tipoMovimiento)
        {
            string sql = "";

            string retorno = "";

            bool inserta = false;

            switch (tipoMovimiento)
            {
                case 1:
                    {
                        inserta = true;
                        
                            // app.AllDay prints as True or False, which MySQL reads as boolean
                            // literals. The trailing SELECT returns the new OID in the column id.
                            sql = @"insert into tareas (AllDay,Created,Description,finish," +
                                    "Label,Location,Status,Subject,Employee,GCRecord,last_update) values(" +
                        app.AllDay + ",'" + Fecha(app.Start) + "','" + Escapar(app.Description) + "','" +
                        Fecha(app.End) + "'," + app.LabelId + ",'" + Escapar(app.Location) + "'," +
                        app.StatusId + ",'" + Escapar(app.Subject) + "'," +
                        main.nIdProfesor + ",0,now()); SELECT LAST_INSERT_ID() as id;";
                        retorno = "Se Guardo Correctamente los datos en la agenda";
                        break;
                    }
                case 2:
                    {
                            // Every editable field is rewritten except Location, which this
                            // statement reads as the OID that picks the row.
                            sql = "update tareas set AllDay =" + app.AllDay +
                        ",Created='" + Fecha(app.Start) + "',Description='" + Escapar(app.Description) +
                        "',finish='" + Fecha(app.End) + "',Label=" + app.LabelId + ",Status = " + app.StatusId +
                        ",Subject='" + Escapar(app.Subject) + "',last_update = now() where OID=" + Valor(app.Location);
                        retorno = "Se Actualizo Correctamente los datos en la agenda";
                        break;
                    }
                case 3:
                    {
                            // Removes the row outright; the OID again comes from app.Location.
                            sql = "delete from tareas where OID=" + Valor(app.Location);
                            retorno = "Se Elimino Correctamente el dato en la Agenda";
                        break;
                    }
            }

            resultado = main.varEntorno.SelectMQ(sql, main.varEntorno.conexion);


            if (Checar.Error_Query(resultado))
            {
                return resultado.errors[0];
            }

            // Only after an insert does this run: row 0 of the result holds id from the trailing
            // SELECT LAST_INSERT_ID(). Storing it in Location lets later updates and deletes find
            // this row.
            if (inserta)
                app.Location = resultado.Table.Rows[0]["id"].ToString();

            
            return retorno;
        }
    }
}
