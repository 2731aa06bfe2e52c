/*
 * Startup splash form that, once activated, reads connection settings from ipserver.sys beside the
 * executable, opens a MySQL connection and compares the server's Ver for Version row 9 with the
 * version string held in the form. On a mismatch it applies the matching version_detalle actions
 * (file downloads or SQL statements), then offers to download a packed update that a generated
 * batch file unpacks and relaunches after this process is killed. Otherwise it hands the
 * connection to FrmPrincipal and hides itself. Downloads stream through archivoBinario, which
 * raises Progreso for objDescarga_Progreso to move the bar; the target path travels in the shared
 * nFile field, which must be set before each call.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using MySql.Data;
using MySql.Data.MySqlClient;
using System.Net;
using System.IO;
using System.Security.Cryptography;

namespace RenriRa
{
    #region Delegado y clase para el evento Progreso

    // Argumentos del evento Progreso.
    // Los usaremos para informar al manejador del evento Progreso el nº de bytes ya recibidos
    // y el nº de bytes totales a recibir.
    public class ProgresoEventArgs : EventArgs
    {
        /// <summary>
        /// Cumulative total at the moment the event was raised, not the size of the last chunk.
        /// </summary>
        private readonly long bytesRecibidos;
        /// <summary>
        /// Taken from the response ContentLength, so it is whatever length the server reported.
        /// </summary>
        private readonly long bytesTotales;

        /// <summary>
        /// Stores both values exactly as given, with no range checks.
        /// </summary>
        public ProgresoEventArgs(long bytesRecibidos, long bytesTotales)
        {
            this.bytesRecibidos = bytesRecibidos;
            this.bytesTotales = bytesTotales;
        }

        public long BytesRecibidos
        {
            get
            {
                return bytesRecibidos;
            }
        }

        public long BytesTotales
        {
            get
            {
                return bytesTotales;
            }
        }
    }


    /// <summary>
    /// Signature for Progreso handlers; the form passes itself as sender.
    /// </summary>
    public delegate void ProgresoEventHandler(object sender, ProgresoEventArgs e);

    #endregion

    public partial class frmEntrando : Form
    {
        #region Eventos
        // Evento que lanzaremos periódicamente para informar al interfaz del progreso
        // en la recepción del resource file.
        public event ProgresoEventHandler Progreso;

        #endregion

        #region Actualizacion

        #region lee de archivo
        /// <summary>
        /// Lines of ipserver.sys after splitting, filled by Conect.
        /// </summary>
        string[] LINEAS;
        /// <summary>
        /// Set from the [CENTRO] section and handed to the main form as nidtbCentros; stays null
        /// when the file has no such section.
        /// </summary>
        string IdtbCentro;
        /// <summary>
        /// Compared as text with the server's Ver column, so any difference, not only a newer
        /// server value, starts the update path.
        /// </summary>
        private string version = "01.09.2017"; //Se declara la version de la aplicacion.
        #endregion
        /// <summary>
        /// Shared environment: Conect stores the open connection in it and gives it to the main
        /// form, and Cierra closes that connection.
        /// </summary>
        public clsGlobal varEntorno = new clsGlobal();
        /// Procesos del sistema incluido el que esta corriendo
        private static Process ThisProcess = Process.GetCurrentProcess();



        #endregion
        /// <summary>
        /// Reused for the version query and then for the detail query.
        /// </summary>
        string query = "";
        /// <summary>
        /// "1" selects the local server values and "2" the internet ones; any other value leaves
        /// the connection string empty. It stays "1" when the file has no [TIPO CONEXION] section.
        /// </summary>
        string tipoConexion = "1";

        MySqlConnection conex;
        public frmEntrando()
        {
            InitializeComponent();

        }

        #region Variables para Conexion
        string Titulo = "";
        string host_local = "";
        string db_local = "";
        string db_inter = "";
        string password = "";
        string usuario = "";
        string host_inter = "";
        string password_inter = "";
        string usuario_inter = "";
        /// <summary>
        /// Activated fires every time the form regains focus, so this flag lets Conect run only
        /// once; Conect sets it first, so a failed attempt is not retried.
        /// </summary>
        bool nActivado = false;
        
        /// <summary>
        /// Running byte total for the current download, reset at the start of archivoBinario.
        /// </summary>
        private long _bytesRecibidos = 0;

        /// <summary>
        /// When true, the ipserver.sys values are used as plain text instead of being passed
        /// through Security.DesEncript.
        /// </summary>
        public bool prueba = false;

        #endregion

        private void frmEntrando_Activated(object sender, EventArgs e)
        {
          
        try
            {
            if (!nActivado)
            {
            // Repaints before the blocking work in Conect so the splash is drawn.
            this.Refresh();
            Conect();
            try
            {
                // Loaded only after Conect returns; a missing or unreadable image is ignored, and
                // the relative path resolves against the working directory.
                this.BackgroundImage = Image.FromFile("entrada.jpg");
            }
            catch { }
            }
                    }
            catch (System.IO.FileLoadException fle)
            {
                // Takes the text between the first apostrophe and the first comma, assuming the
                // apostrophe comes first: for "... 'Foo.Bar, Version=...'" with the apostrophe at
                // p and the comma at c, the length c-1-p yields "Foo.Bar", giving "Foo.Bar.dll".
                string archivo = fle.Message.Substring(fle.Message.IndexOf("'")+1, fle.Message.IndexOf(',')-1-fle.Message.IndexOf("'")) + ".dll";
                // Saves the missing library in the startup folder and restarts so it can be
                // loaded; if the download fails the process ends.
                if (this.Descarga_archivo("http://updates.example/update/" + archivo, System.Windows.Forms.Application.StartupPath))
                    System.Windows.Forms.Application.Restart();
                else
                    this.Cierra();
            }
        
        
        }

        /// <summary>
        /// Reads the settings, connects, checks the version and finally shows the main form; every
        /// failure path ends in Cierra, which kills the process.
        /// </summary>
        private void Conect()
        {
            try
            {

                // Set before anything can fail, so later activations skip Conect even after an
                // error.
                nActivado = true;
                //----------  LECTURA DE ARCHIVO CON CONFIGURACIONES DE CONEXION 
                string contenido = "";
                Security s = new Security();
                string FilePath = System.Windows.Forms.Application.StartupPath + "\\ipserver.sys"; //----  GUARDA PATH DEL ARCHIVO
                if (System.IO.File.Exists(FilePath) == true) //----------------------------------  SI EXISTE EL ARCHIVO
                {
                    System.IO.StreamReader objReader = System.IO.File.OpenText(FilePath);
                    contenido = objReader.ReadToEnd();
                    objReader.Close();
                    // Lines must end in CRLF to be split; a file with bare LF endings stays one
                    // element, and a literal ~ in a value would split it too.
                    contenido = contenido.Replace("\r\n", "~");
                    LINEAS = contenido.Split('~');
                    // i advances inside each case because sections consume different numbers of
                    // lines: a [SERVER_LOC] tag at 0 reads its values from 1 to 4 and leaves i at
                    // 5.
                    for (int i = 0; i < LINEAS.Length; )
                    {
                        // Lines that match no tag, blank ones included, fall to default and are
                        // skipped one at a time.
                        switch (LINEAS[i])
                        {
                            #region switch local
                            // Local section: the host line is always plain text, while user,
                            // password and database are decrypted unless prueba is set.
                            case "[SERVER_LOC]":
                                i++;
                                if (prueba == false)
                                {
                                    host_local = LINEAS[i];
                                    i++;
                                    usuario = s.DesEncript(LINEAS[i]);
                                    i++;
                                    password = s.DesEncript(LINEAS[i]);
                                    i++;
                                    db_local = s.DesEncript(LINEAS[i]);
                                    i++;
                                }
                                else
                                {
                                    host_local = LINEAS[i];
                                    i++;
                                    usuario = LINEAS[i];
                                    i++;
                                    password = LINEAS[i];
                                    i++;
                                    db_local = LINEAS[i];
                                    i++;
                                }
                               
                                break;
                            // Internet section: unlike the local one, the host line is decrypted
                            // as well.
                            case "[SERVER_INT]":
                                i++;
                                if (prueba == false)
                                {
                                    host_inter = s.DesEncript(LINEAS[i]);
                                    i++;
                                    usuario_inter = s.DesEncript(LINEAS[i]);
                                    i++;
                                    password_inter = s.DesEncript(LINEAS[i]);
                                    i++;
                                    db_inter = s.DesEncript(LINEAS[i]);
                                    i++;
                                }
                                else
                                {
                                    host_inter = LINEAS[i];
                                    i++;
                                    usuario_inter = LINEAS[i];
                                    i++;
                                    password_inter = LINEAS[i];
                                    i++;
                                    db_inter = LINEAS[i];
                                    i++;
                                }
                                break;
                            #endregion
                            #region SWICH TITULO DEL CENTRO
                            // Only the tag line is consumed here; the next pass switches on the
                            // title line itself, which falls to default unless it equals a tag.
                            case "[TITULO]":
                                i++;
                                Titulo = LINEAS[i];
                                break;
                            #endregion
                            #region Num0 idtbcentros
                            // Tag followed by a single value line.
                            case "[CENTRO]":
                                i++;
                                IdtbCentro = LINEAS[i];
                                i++;
                                break;
                            #endregion
                            #region SWITCH tipo de conexion						
                            // Tag followed by one value that selects the credential set below.
                            case "[TIPO CONEXION]":
                                i++;
                                tipoConexion = LINEAS[i];
                                i++;
                                break;
                            #endregion
                            default:
                                i++;
                                break;
                        }
                    }
                }
                else
                {
                    MessageBox.Show("No se puede obtener los parametros de conexion del Sistema. Comuniquese con el Administrador del sistema", "Error al Iniciar el sistema ", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Kill ends the process at once, so nothing below runs without a settings
                    // file.
                    ThisProcess.Kill();
                }
                //----------  CONTRUYE CADENA PARA CONECTAR  Y CONECTA CON LA BASE DE DATOS
                string conexion = "";
                // Picks one of the two credential sets read above.
                switch (tipoConexion)
                {
                    case "1":
                        // Yields e.g. "Password=p;User Id=u;Host=h;Database=d;Allow User
                        // Variables=True"; the last option lets statements use @variables.
                        conexion = "Password=" + password + ";User Id=" + usuario + ";Host=" + host_local + ";Database=" + db_local + ";Allow User Variables=True";
                        break;
                    case "2":
                        conexion = "Password=" + password_inter + ";User Id=" + usuario_inter + ";Host=" + host_inter + ";Database=" + db_inter + ";Allow User Variables=True";
                        break;
                }
                conex = new MySqlConnection(conexion);//CREANDO CONEXTION CON LA CADENA ANTES IDENTIFICADA
                try
                {
                    // On failure the message is shown and Cierra kills the process, so execution
                    // never continues with an unopened connection.
                    conex.Open();//Apertura de conexion
                }
                catch (Exception exepcion)
                {
                    MessageBox.Show("No se ha podido establecer conexión, el servidor del plantel no esta encendido o hay problemas con la comunicacion\n " + exepcion.Message, "Error de conexion", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cierra();
                }
                // Created before the version check but shown only once the check passes.
                FrmPrincipal NuevaForma = new FrmPrincipal(); // CREA NUEVO FORM DE CATALOGO DE MENU

                // The connection must be in varEntorno before SelectMQ is called below.
                varEntorno.conexion = conex;
                NuevaForma.nidtbCentros = IdtbCentro;
                
                #region Actualizacion
                // Returns server date and time plus the Ver and descripcion of version row 9; only
                // Ver and descripcion are used here.
                query = "select date_format(now(),'%Y-%m-%d') as fecha, time(now()) as hora,Ver,descripcion from Version where idVersion = 9";
                clsGlobal.SelectRM resultado = varEntorno.SelectMQ(query, varEntorno.conexion);
                // evento de error en la consulta
                if (Checar.Error_Query(resultado)) { return; }
                // Se agrega la version del aspecto visual
                if (resultado.Table.Rows.Count > 0 && resultado.Table.Rows[0]["Ver"].ToString() != version)
                {
                    clsGlobal.SelectRM regtos;
                    bool error = false;
                    // Detail rows are limited to centre 2 and version 9 for the server's Ver, with
                    // that value escaped before it is placed in the SQL.
                    query = "select * from version_detalle where idtbcentros=2 and idversion=9 and ver='" + MySqlHelper.EscapeString(resultado.Table.Rows[0]["Ver"].ToString()) + "'";
                    regtos = varEntorno.SelectMQ(query, varEntorno.conexion);

                    // tipo "2" means accion is a URL saved into the startup folder; any other tipo
                    // runs accion as SQL through modificarEstructura.
                    for (int i = 0; i < regtos.Table.Rows.Count; ++i)
                    {
                        if (regtos.Table.Rows[i]["tipo"].ToString() == "2")
                            error = this.Descarga_archivo(regtos.Table.Rows[i]["accion"].ToString(), System.Windows.Forms.Application.StartupPath);
                        else
                            error = this.modificarEstructura(regtos.Table.Rows[i]["accion"].ToString());
                    }

                    // Every branch of inicia_actualizacion ends in Cierra, so this call does not
                    // come back to the code below.
                    inicia_actualizacion(resultado.Table.Rows[0]["descripcion"].ToString());
                }
                #endregion
                // Reached with rows only when versions match; an empty result ends the application
                // here.
                if (resultado.Table.Rows.Count == 0)
                {
                    MessageBox.Show("No se pudo obtener la version del sistema...\nFavor de ponerte en contacto con tu administrador", "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Cierra();
                }
                // Environment, with its open connection, is passed before the main form is shown.
                NuevaForma.varEntorno = varEntorno;
                NuevaForma.Show();
                // Hidden rather than closed, so this form instance stays alive while the main form
                // runs.
                this.Hide();
               
            }
            catch (Exception ex)
            {
                // Any error in reading settings or querying shows its message and source, then
                // ends the process.
                MessageBox.Show(ex.Message + "\n" + ex.Source, "Error de acceso", MessageBoxButtons.OK, MessageBoxIcon.Error);
                this.Cierra();
            }
        }








        #region FUNCION PARA CERRAR EL SISTEMA

        /// <summary>
        /// Closes the shared connection, ignoring any error such as when none was ever assigned,
        /// then disposes the form and kills the process, so callers never continue past it.
        /// </summary>
        public void Cierra()
        {
            System.Diagnostics.Process Proceso_Actual = System.Diagnostics.Process.GetCurrentProcess();
            try
            {
                varEntorno.conexion.Close();
            }
            catch { }
            finally
            {
                this.Dispose();
                // Kill ends the process immediately instead of letting the message loop exit.
                Proceso_Actual.Kill();
            }
        }

        /// <summary>
        /// Destination path read by archivoBinario; set before each download.
        /// </summary>
        private string nFile = "";

        /// <summary>
        /// Funcion para descargar un archivo del servidor
        /// </summary>
        /// <param name="ORIGEN">ruta del archivo de descarga</param>
        /// <param name="DESTINO">ruta donde se guadara el archivo descargado</param>
        /// <returns></returns>
        public bool Descarga_archivo(string ORIGEN, string DESTINO)
        {
            // Brings the form forward and shrinks it to the 392x64 update panel moved to its
            // top-left corner.
            this.TopMost = true;
            this.Visible = true;
            this.ClientSize = new System.Drawing.Size(392, 64);
            this.gpActualizar.Location = new Point(0, 0);
            this.gpActualizar.Visible = true;
            this.gpActualizar.Refresh();
            // Connects the progress bar to the Progreso events that archivoBinario raises.
            this.Progreso += new ProgresoEventHandler(this.objDescarga_Progreso);
            try
            {
                // Text after the last '/': ".../update/Foo.dll" gives "Foo.dll", saved as DESTINO
                // plus separator plus that name.
                string archivo = ORIGEN.Substring(ORIGEN.LastIndexOf("/") + 1);
                this.lblDesc_Act.Text = "Descargando " + archivo;
                this.lblDesc_Act.Refresh();
                this.nFile = DESTINO + System.IO.Path.DirectorySeparatorChar + archivo;
                //INICIAR LA CREACION DE WEBREQUEST
                WebRequest WRPeticion = HttpWebRequest.Create(ORIGEN);
                //CREACION DE WEBRESPONSE
                WebResponse WRRespuesta = WRPeticion.GetResponse();
                //LECTURA DE la respuesta del encabezado
                archivoBinario(ref WRRespuesta);
                this.lblDesc_Act.Text = "";
                this.lblDesc_Act.Refresh();
            }
            catch (Exception)
            {
                // Request, response or write failures return false; finally still drops TopMost
                // and hides the form, and true is returned only after a full download.
                return false;
            }
            finally
            {
                this.TopMost = false;
                this.Visible = false;
            }
            return true;
        }

        /// <summary>
        /// Runs sql through SelectMQ and returns false when the result carries no errors, true when
        /// it does.
        /// </summary>
        public bool modificarEstructura(string sql)
        {
            clsGlobal.SelectRM resulta = varEntorno.SelectMQ(sql, varEntorno.conexion);
            if (resulta.errors.Length == 0)
            {
                return false;
            }
            return true;
        }

        public void inicia_actualizacion(string descripcion)
        {
            string msg = "Actualización de: \n" + descripcion;

            // Yes downloads and installs; No goes straight to Cierra, so the application ends
            // either way.
            if (MessageBox.Show("Hay una nueva version del sistema. Quieres Descargarla ahora mismo...\n" + msg, "Ver " + version + " - Actualizacion del sistema", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
            {
                this.TopMost = true;
                this.Visible = true;
                this.ClientSize = new System.Drawing.Size(392, 64);
                this.gpActualizar.Location = new Point(0, 0);
                this.gpActualizar.Visible = true;
                this.gpActualizar.Refresh();
                this.Progreso += new ProgresoEventHandler(this.objDescarga_Progreso);
                try
                {
                    WebRequest WRPeticion;

                    // The unpacker is fetched only when it is not already in the startup folder.
                    FileInfo requerido2 = new FileInfo(System.Windows.Forms.Application.StartupPath + "\\UnRAR.exe");
                    if (!requerido2.Exists)
                    {
                        this.lblDesc_Act.Text = "Descargando Descompresor";
                        this.lblDesc_Act.Refresh();
                        this.nFile = System.Windows.Forms.Application.StartupPath + "\\UnRAR.exe";
                        //INICIAR LA CREACION DE WEBREQUEST
                        WRPeticion = HttpWebRequest.Create("http://updates.example/update/UnRAR.exe1");
                        //CREACION DE WEBRESPONSE
                        WebResponse WRRespuesta = WRPeticion.GetResponse();
                        //LECTURA DE la respuesta del encabezado
                        archivoBinario(ref WRRespuesta);
                    }
                    this.lblDesc_Act.Text = "Descargando Actualizacion";
                    this.lblDesc_Act.Refresh();
                    // Archive is named after the executable: App.exe leads to App.rar, downloaded
                    // and saved beside it.
                    string nombre = System.IO.Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath);
                    this.nFile = System.Windows.Forms.Application.StartupPath + "\\" + nombre + ".rar";
                    //INICIAR LA CREACION DE WEBREQUEST
                    WRPeticion = HttpWebRequest.Create("http://updates.example/update/" + nombre + ".rar");
                    //CREACION DE WEBRESPONSE
                    WebResponse WRRespuesta2 = WRPeticion.GetResponse();
                    //LECTURA DE la respuesta del encabezado
                    archivoBinario(ref WRRespuesta2);
                    
                    this.lblDesc_Act.Text = "";
                    this.lblDesc_Act.Refresh();
                    // Batch waits about five pings, extracts with overwrite, deletes the archive,
                    // starts the executable again and deletes itself.
                    FileStream oFileStream = new FileStream(System.Windows.Forms.Application.StartupPath + "\\act.bat", FileMode.OpenOrCreate, FileAccess.Write);     //crearemos el archivo
                    StreamWriter miwriter = new StreamWriter(oFileStream); // return value is a streamwriter.
                    // Convert.ToChar(13) and Convert.ToChar(10) form CRLF between the batch
                    // commands.
                    miwriter.WriteLine("@echo off" + Convert.ToChar(13) + Convert.ToChar(10) + "ping -n 5 localhost > nul" + Convert.ToChar(13) + Convert.ToChar(10) + "unrar.exe e -y \"" + nombre + ".rar\"" + Convert.ToChar(13) + Convert.ToChar(10) + "del \"" + nombre + ".rar\"" + Convert.ToChar(13) + Convert.ToChar(10) + "start \"\" \"" + nombre + ".exe\"" + Convert.ToChar(13) + Convert.ToChar(10) + "del act.bat" + Convert.ToChar(13) + Convert.ToChar(10) + "exit");
                    miwriter.Close();
                    Process p = new Process();
                    p.StartInfo.FileName = System.Windows.Forms.Application.StartupPath + "\\act.bat";
                    p.StartInfo.WorkingDirectory = System.Windows.Forms.Application.StartupPath;
                    p.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
                    this.TopMost = false;
                    this.Visible = false;
                    // The batch starts hidden in the startup folder and Cierra then kills this
                    // process, so during the ping wait the running executable can exit before
                    // extraction replaces it.
                    p.Start();
                    this.Cierra();
                }
                catch (Exception)
                {
                    this.TopMost = false;
                    // Any failure in downloading or writing the batch shows this message and ends
                    // the application.
                    MessageBox.Show("No esta disponible aun la version del sistema BBC 2008\nPonte en contacto con el area de sistemas...", "Error de Descarga");
                    this.Cierra();
                }
            }
            else
            {
                this.Cierra();
            }
        }

        // fucion para crear desde el webresponse y un webrequest un archivo
        private void archivoBinario(ref WebResponse WRRespuesta)
        {
            // Kept outside try so finally closes it only when the FileStream was actually created.
            BinaryWriter Escritura = null;
            try
            {
                // Total reported by the server, passed unchanged in each progress event.
                long lTotales = WRRespuesta.ContentLength;
                // Data is copied in chunks of at most 1024 bytes.
                Byte[] Buffer = new Byte[1024];
                int iLeidos = 0;
                this._bytesRecibidos = 0;
                //ABRIR EL RESPONSE PARA LECTURA
                BinaryReader BRRespuesta = new BinaryReader(WRRespuesta.GetResponseStream());
                //CREAR EL ARCHIVO
                Escritura = new BinaryWriter(new FileStream(this.nFile, System.IO.FileMode.Create, System.IO.FileAccess.Write, System.IO.FileShare.None));
                //Lo primero es leer los datos que envía el servidor
                iLeidos = BRRespuesta.Read(Buffer, 0, Buffer.Length);
                // Read returns 0 at end of stream, ending the loop.
                while (iLeidos > 0)
                {
                    //El archivo escribirá los nuevos bytes
                    Escritura.Write(Buffer, 0, iLeidos);
                    //las Siguientes líneas incrementan el número de bytes ya recibidos,
                    _bytesRecibidos = _bytesRecibidos + iLeidos;
                    // y lanzamos el evento progreso para que se entere el interfaz del progreso de la descarga
                    ProgresoEventArgs e = new ProgresoEventArgs(_bytesRecibidos, lTotales);
                    // Progress is raised after each written chunk with the running total.
                    this.OnProgreso(e);
                    // volvemos a leer otra cantidad de bytes mientras queden por leer
                    iLeidos = BRRespuesta.Read(Buffer, 0, Buffer.Length);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                // Rethrown after the message so Descarga_archivo returns false or
                // inicia_actualizacion reaches its catch.
                throw;
            }
            finally
            {
                if (Escritura != null)
                    Escritura.Close();
                // Response is closed on success and failure alike.
                WRRespuesta.Close();
            }
        }
        // evento de la descarga 
        private void objDescarga_Progreso(object sender, ProgresoEventArgs e)
        {
            try
            {
                // Maximum is reset on every event from the total; both values are cast to int for
                // the control.
                this.barProgreso.Properties.Maximum = (int)e.BytesTotales;
                this.barProgreso.Position = (int)e.BytesRecibidos;
                this.barProgreso.Refresh();
            }
            catch (Exception ex)
            {
                // Errors updating the bar are only shown; the download continues.
                System.Windows.Forms.MessageBox.Show(ex.Message, "Error!", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Hand);
            }

        }
        #region para el evento de la descarga
        /// <summary>
        /// Raises Progreso only when a handler is attached, so a download with no subscriber
        /// proceeds silently.
        /// </summary>
        protected virtual void OnProgreso(ProgresoEventArgs e)
        {
            if (Progreso != null)
            {
                Progreso(this, e);
            }
        }
        #endregion

        #endregion

        /// <summary>
        /// Empty; startup work runs from Activated instead.
        /// </summary>
        private void frmEntrando_Load(object sender, EventArgs e)
        {

        }



  
    }
}
