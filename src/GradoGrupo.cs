/*
 * Holds a group's grado_grupo label together with its group and career ids, one instance per row;
 * ResultadoGrupo carries a list of these.
 */
using System;

namespace RenriRa
{
    public class GradoGrupo
    {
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

        int idcarreras;

        public int Idcarreras
        {
            get { return idcarreras; }
            set { idcarreras = value; }
        }

        /// <summary>
        /// Both ids are parsed from their text, so a NULL id throws FormatException.
        /// </summary>
        public GradoGrupo(System.Data.DataRow fila)
        {
            Grado_grupo = fila["grado_grupo"].ToString();
            Idcarreras = Convert.ToInt32(fila["idcarreras"].ToString());
            Idgrupos = Convert.ToInt32(fila["idgrupos"].ToString());
        }

    }
}
