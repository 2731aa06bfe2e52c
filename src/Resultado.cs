/*
 * Carries the outcome of Autenticar: an error text and number and, on success, the user's ids,
 * access type, subject type and Usuario. Every constructor argument is optional. The failure cases
 * pass only the message and number, which leaves the ids at 0, Autenticado false, Tipo_materia
 * empty and Usuario null.
 */
namespace RenriRa
{
    public class Resultado
    {
        private string error;

        public string Error
        {
            get { return error; }
            set { error = value; }
        }
        private int numeroError;

        /// <summary>
        /// 0 when authentication succeeds; Autenticar sets the other codes.
        /// </summary>
        public int NumeroError
        {
            get { return numeroError; }
            set { numeroError = value; }
        }
        private int nIdProfesor;

        /// <summary>
        /// Filled from the idempleado column of the usuarios row.
        /// </summary>
        public int NIdProfesor
        {
            get { return nIdProfesor; }
            set { nIdProfesor = value; }
        }
        private int nTipo_acceso;

        public int NTipo_acceso
        {
            get { return nTipo_acceso; }
            set { nTipo_acceso = value; }
        }
        private int nidusuarios;

        public int Nidusuarios
        {
            get { return nidusuarios; }
            set { nidusuarios = value; }
        }
        private bool autenticado;

        public bool Autenticado
        {
            get { return autenticado; }
            set { autenticado = value; }
        }

        string tipo_materia;

        public string Tipo_materia
        {
            get { return tipo_materia; }
            set { tipo_materia = value; }
        }

        private RenriRa.clases.Usuario usuario;

        public RenriRa.clases.Usuario Usuario
        {
            get { return usuario; }
            set { usuario = value; }
        }

        public Resultado(string error = "", int numeroError = 0,
                         int nIdProfesor = 0, int nTipo_acceso = 0,
                         int nidusuarios = 0, bool autenticado = false,
                          string tipo_materia = "",
                         RenriRa.clases.Usuario usua = null)
        {

            Error = error;
            NumeroError = numeroError;
            NIdProfesor = nIdProfesor;
            NTipo_acceso = nTipo_acceso;
            Nidusuarios = nidusuarios;
            Autenticado = autenticado;
            Tipo_materia = tipo_materia;
            // Sets the field directly; the Usuario property reads the same field.
            usuario = usua;
        }

    }
}
