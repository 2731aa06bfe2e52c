/*
 * Holds the subject id and name that DescripcionDeLaMateria reads from materias_internas.
 */
using System;

namespace RenriRa
{
    public class Materia
    {
        private int idmaterias;

        public int Idmaterias
        {
            get { return idmaterias; }
            set { idmaterias = value; }
        }
        private string materia;

        /// <summary>
        /// Named Materia1 because C# does not allow a member to share the name of its class.
        /// </summary>
        public string Materia1
        {
            get { return materia; }
            set { materia = value; }
        }

        public Materia(System.Data.DataRow row)
        {
            Idmaterias = Convert.ToInt32(row["idmaterias"].ToString());
            Materia1 = row["materia"].ToString();
        }

        
    
    
    }
}
