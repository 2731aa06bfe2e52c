/*
 * Each column is kept in a public field that the matching property reads and writes, so the field
 * and the property always give the same value.
 */
using System;

namespace RenriRa
{
    /// <summary>
    /// The agenda row for the current period, as picked by DatosDeLaAgenda.
    /// </summary>
    public class Agenda
    {
       

        public int numero;
        public int Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public string anio;
        public string Anio
        {
            get { return anio; }
            set { anio = value; }
        }

        public int idagenda;
        public int Idagenda
        {
            get { return idagenda; }
            set { idagenda = value; }
        }

        public string proceso_automatico;
        public string Proceso_automatico 
        {
            get { return proceso_automatico; }
            set { proceso_automatico = value; }
        }

        public string bimestre;
        public string Bimestre
        {
            get { return bimestre; }
            set { bimestre = value; }
        }


        /// <summary>
        /// numero and idagenda are read as strings and then parsed, so a NULL in either becomes an
        /// empty string and makes Convert.ToInt32 throw FormatException. The other columns stay as
        /// text.
        /// </summary>
        public Agenda(System.Data.DataRow row)
        {
            Numero = Convert.ToInt32(row["numero"].ToString());
            Anio = row["anio"].ToString();
            Idagenda = Convert.ToInt32(row["idagenda"].ToString());
            Proceso_automatico = row["proceso_automatico"].ToString();
            Bimestre = row["bimestre"].ToString();
        }
    }
}
