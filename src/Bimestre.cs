/*
 * Holds one calificaciones row as VerificarBimestres returns it: a calificacion for one subject
 * within a center, school cycle, career, group and bimester. The numeric columns go through
 * ToString and are then parsed, while fecha is converted from the stored value directly.
 */
using System;

namespace RenriRa
{
    public class Bimestre
    {

        public string clave;
        public string Clave
        {
            get { return clave; }
            set { clave = value; }
        }

        public int idtbCentros;
        public int IdtbCentros
        {
            get { return idtbCentros; }
            set { idtbCentros = value; }
        }

        public int idciclo_escolar;
        public int Idciclo_escolar
        {
            get { return idciclo_escolar; }
            set { idciclo_escolar = value; }
        }

        public int idcarreras;
        public int Idcarreras
        {
            get { return idcarreras; }
            set { idcarreras = value; }
        }

        public int idgrupos;
        public int Idgrupos
        {
            get { return idgrupos; }
            set { idgrupos = value; }
        }

        public int bimestre;
        /// <summary>
        /// Named Bimestre1 because C# does not allow a member to share the name of its enclosing
        /// class.
        /// </summary>
        public int Bimestre1
        {
            get { return bimestre; }
            set { bimestre = value; }
        }

        public int idmaterias;
        public int Idmaterias
        {
            get { return idmaterias; }
            set { idmaterias = value; }
        }


        public double calificacion;
        public double Calificacion
        {
            get { return calificacion; }
            set { calificacion = value; }
        }

        public DateTime fecha;
        public DateTime Fecha
        {
            get { return fecha; }
            set { fecha = value; }
        }

        public string procesada;
        public string Procesada
        {
            get { return procesada; }
            set { procesada = value; }
        }


        /// <summary>
        /// A NULL in any column parsed from text becomes an empty string and makes the parse throw
        /// FormatException; a NULL fecha makes Convert.ToDateTime throw InvalidCastException.
        /// </summary>
        public Bimestre(System.Data.DataRow row)
        {
            Clave = row["CLAVE"].ToString();
            IdtbCentros = Convert.ToInt32(row["idtbCentros"].ToString());
            Idciclo_escolar = Convert.ToInt32(row["idciclo_escolar"].ToString());
            Idcarreras = Convert.ToInt32(row["idcarreras"].ToString());
            Idgrupos = Convert.ToInt32(row["idgrupos"].ToString());
            Bimestre1 = Convert.ToInt32(row["bimestre"].ToString());
            Idmaterias = Convert.ToInt32(row["idmaterias"].ToString());
            Calificacion = Convert.ToDouble(row["calificacion"].ToString());
            Fecha = Convert.ToDateTime( row["fecha"]);
            Procesada = row["procesada"].ToString();
        }
    }
}
