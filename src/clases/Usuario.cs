using System;

namespace RenriRa.clases
{
    /// <summary>
    /// One usuarios row: the teacher who logged in.
    /// </summary>
    public class Usuario
    {
        private int idusuarios;

        public int Idusuarios
        {
            get { return idusuarios; }
            set { idusuarios = value; }
        }

        private string usuario;

        /// <summary>
        /// Named Usuario1 because a member may not share its enclosing type's name.
        /// </summary>
        public string Usuario1
        {
            get { return usuario; }
            set { usuario = value; }
        }

        private string password;

        public string Password
        {
            get { return password; }
            set { password = value; }
        }

        private string nombre;

        public string Nombre
        {
            get { return nombre; }
            set { nombre = value; }
        }

        public Usuario(System.Data.DataRow fila)
        {
            Idusuarios = Convert.ToInt32(fila["idusuarios"]);
            Usuario1 = fila["usuario"].ToString();
            Password = fila["password"].ToString();
            Nombre = fila["nombre"].ToString();
        }
    }
}
