/*
 * Holds the group that DescripcionDeGrupoElegido returns: its id, its grado and its description.
 */
using System;

namespace RenriRa
{
    public class Grupo
    {
        private int idgrupos_;

        public int Idgrupos_
        {
            get { return idgrupos_; }
            set { idgrupos_ = value; }
        }
        private string grado_;

        public string Grado_
        {
            get { return grado_; }
            set { grado_ = value; }
        }
        private string grupo_;

        public string Grupo_
        {
            get { return grupo_; }
            set { grupo_ = value; }
        }

        public Grupo(System.Data.DataRow row)
        {
            Idgrupos_ = Convert.ToInt32(row["idgrupos"].ToString());
            Grado_ = row["grado"].ToString();
            // grupo is the alias that the query gives to the descripcion column.
            Grupo_ = row["grupo"].ToString();
        }

        
    }
}
