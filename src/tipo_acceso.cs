/*
 * Holds a Users struct field with four role flags and a Clave string.
 */
namespace RenriRa
{
    public class tipo_acceso
    {
        public struct Users
        {
            public bool Docente;
            public bool Administrativo;
            public bool Alumno;
            public bool Familiar;
            public string Clave;
        }
        public Users user;
    }
}
