/*
 * One quick note belonging to an employee. AccesoPrincipal builds its note lists from the rows of
 * cargarNotasRapidas and saves, edits or deletes notes from instances of this class. IdNotas picks
 * the row to change, and IdEmpleado is used to reload the list afterwards.
 */
using System;

namespace RenriRa
{
    public class NotaRapida
    {
       private int idNotas;

        public int IdNotas
        {
            get { return idNotas; }
            set { idNotas = value; }
        }

        private string redaccion;

        public string Redaccion
        {
            get { return redaccion; }
            set { redaccion = value; }
        }

        private DateTime fecha;

        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        int status;

        /// <summary>
        /// 1 for an active note, and 2 after eliminarNotaRapida.
        /// </summary>
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        string statusDescripcion;

        /// <summary>
        /// Not a table column: cargarNotasRapidas computes it with a CASE, so the row constructor
        /// works only on rows that include it.
        /// </summary>
        public string StatusDescripcion
        {
            get { return statusDescripcion; }
            set { statusDescripcion = value; }
        }



        private DateTime last_update;

        public DateTime Last_update
        {
            get { return last_update; }
            set { last_update = value; }
        }

        int idEmpleado;

        public int IdEmpleado
        {
            get { return idEmpleado; }
            set { idEmpleado = value; }
        }

        /// <summary>
        /// An empty note, which ControlMensajes fills before it is saved.
        /// </summary>
        public NotaRapida()
        {
        }

        /// <summary>
        /// fecha and last_update are converted directly, so a NULL in either makes
        /// Convert.ToDateTime throw InvalidCastException.
        /// </summary>
        public NotaRapida(System.Data.DataRow fila)
        {
            IdNotas = Convert.ToInt32(fila["idNotas"]);
            Redaccion = fila["redaccion"].ToString();
            Fecha = Convert.ToDateTime(fila["fecha"]);
            Status = Convert.ToInt32(fila["status"]);
            Last_update = Convert.ToDateTime(fila["last_update"]);
            IdEmpleado = Convert.ToInt32(fila["idEmpleado"]);
            StatusDescripcion = fila["statusDescripcion"].ToString();
        }
    
   
    }
}
