/*
 * Copies one ciclo_escolar row into properties, converting each value from the row object rather
 * than from a string.
 */
using System;

namespace RenriRa
{
    /// <summary>
    /// The school cycle picked by DatosCicloEscolar.
    /// </summary>
    public class CicloEscolar
    {
        int idciclo_escolar;
        string ciclo_escolar;
        public string Ciclo_escolar 
        {
            get { return ciclo_escolar; }
            set { ciclo_escolar = value; }
        }

        DateTime fecha_inicio;
        public DateTime Fecha_inicio 
        {
            get { return fecha_inicio; }
            set { fecha_inicio = value; }
        }
        DateTime fecha_fin;
        public DateTime Fecha_fin 
        {
            get { return fecha_fin; }
            set { fecha_fin = value; }
        }
        int status;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        public int Idciclo_escolar
        {
            get { return idciclo_escolar; }
            set { idciclo_escolar = value; }
        }

        /// <summary>
        /// DatosCicloEscolar uses select *, so this constructor relies on these five columns being
        /// present; a NULL date or number makes Convert throw InvalidCastException.
        /// </summary>
        public CicloEscolar(System.Data.DataRow row)
        {
            Idciclo_escolar = Convert.ToInt32(row["idciclo_escolar"]);
            Ciclo_escolar = row["ciclo_escolar"].ToString();
            Fecha_inicio = Convert.ToDateTime(row["fecha_inicio"]);
            Fecha_fin = Convert.ToDateTime(row["fecha_fin"]);
            Status = Convert.ToInt32(row["status"]);
        }
    }
}
