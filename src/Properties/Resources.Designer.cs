namespace RenriRa.Properties {
    using System.Drawing;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("RenriRa.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        private static Bitmap Imagen(string nombre) {
            return (Bitmap)ResourceManager.GetObject(nombre);
        }

        internal static Bitmap planificacion { get { return Imagen("planificacion"); } }
        internal static Bitmap alumnos1 { get { return Imagen("alumnos1"); } }
        internal static Bitmap clases1 { get { return Imagen("clases1"); } }
        internal static Bitmap Copia_de_agenda { get { return Imagen("Copia_de_agenda"); } }
        internal static Bitmap dia { get { return Imagen("dia"); } }
        internal static Bitmap semana { get { return Imagen("semana"); } }
        internal static Bitmap semana1 { get { return Imagen("semana1"); } }
        internal static Bitmap mes { get { return Imagen("mes"); } }
        internal static Bitmap fondo_form2 { get { return Imagen("fondo_form2"); } }
        internal static Bitmap paloma { get { return Imagen("paloma"); } }
        internal static Bitmap tacha { get { return Imagen("tacha"); } }
        internal static Bitmap anotacion_si { get { return Imagen("anotacion_si"); } }
        internal static Bitmap anotacion_no { get { return Imagen("anotacion_no"); } }
        internal static Bitmap asistencia_si { get { return Imagen("asistencia_si"); } }
        internal static Bitmap asistencia_no { get { return Imagen("asistencia_no"); } }
    }
}
