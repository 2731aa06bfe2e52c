/*
 * Pairs a subject with a group, keeping the subject's id and name and the group's id and
 * grado_grupo label from one row.
 */
using System;

namespace RenriRa
{
    public class GrupoMaterias
    {
        private int idmaterias;

        public int Idmaterias
        {
            get { return idmaterias; }
            set { idmaterias = value; }
        }

        private string materia;

        public string Materia
        {
            get { return materia; }
            set { materia = value; }
        }

        private string grado_grupo;

        public string Grado_grupo
        {
            get { return grado_grupo; }
            set { grado_grupo = value; }
        }
        private int idgrupos;

        public int Idgrupos
        {
            get { return idgrupos; }
            set { idgrupos = value; }
        }
        public GrupoMaterias(System.Data.DataRow fila)
        {
            // The ids are converted from the row values directly, so a NULL id throws
            // InvalidCastException rather than FormatException.
            Idmaterias = Convert.ToInt32(fila["idmaterias"]);
            Idgrupos = Convert.ToInt32(fila["Idgrupos"]);
            Materia = fila["materia"].ToString();
            Grado_grupo = fila["Grado_grupo"].ToString();
        }
        
        

        
    }
}
