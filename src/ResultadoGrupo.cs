/*
 * Bundles a list of GradoGrupo with four integers, Maximum, Pos_registro, Temp_value_scroll and
 * Value, all set in a single constructor call. The field initializers (-1, -1 and 0) are
 * overwritten by that constructor, which is the class's only one.
 */
using System.Collections.Generic;

namespace RenriRa
{
    public class ResultadoGrupo
    {
        int maximum;
        public int Maximum 
        {
            get { return maximum; }
            set { maximum = value; }
        }

        int pos_registro = -1;
        public int Pos_registro
        {
            get { return pos_registro; }
            set { pos_registro = value; }
        }

        int temp_value_scroll = -1;
        public int Temp_value_scroll
        {
            get { return temp_value_scroll; }
            set { temp_value_scroll = value; }
        }
        

        /// <summary>
        /// Inside the setter, value names the incoming argument, so this.value is needed to reach
        /// the field.
        /// </summary>
        int value = 0;
        public int Value 
        {
            get { return value; }
            set { this.value = value; }
        }
        
        

        List<GradoGrupo> gruposLista;
        public List<GradoGrupo> GruposLista 
        {
            get { return gruposLista; }
            set { gruposLista = value; }
        }

        public ResultadoGrupo(int max, int pos_reg, int temp, int val, List<GradoGrupo> lista)
        {
            Maximum = max;
            Pos_registro = pos_reg;
            Temp_value_scroll = temp;
            Value = val;
            GruposLista = lista;
        }
    }
}
