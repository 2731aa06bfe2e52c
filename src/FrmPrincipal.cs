/*
 * Acts as the program's main form: loading builds an AccesoPrincipal from varEntorno and
 * nidtbCentros, loads the background and centres the login control. Setting autenticado then shows
 * or hides the icon panel, the quick-note messages and the preferences strip. Icon clicks are
 * routed by control name to the student-group and class dialogs, the calendar or process exit.
 * Several controls and dialogs share one set of mouse handlers for dragging. The nIdGrupos and
 * nidMaterias setters and the note methods all use accesoPrincipalClass, so they need
 * FrmPrincipal_Load to have run first.
 */
using System;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using DevExpress.XtraEditors;
using System.Drawing;
using DevExpress.XtraScheduler;
using RenriRa.Controles;
using System.Diagnostics;
using System.Collections.Generic;
using RenriRa.clases;

namespace RenriRa
{
    public partial class FrmPrincipal : Form
    {
        /// <summary>
        /// Quick notes fetched for nIdProfesor when autenticado becomes true; the same list is
        /// handed to controlMensajes1.
        /// </summary>
        private List<NotaRapida> listaNotas;
        private String nIdGrupos_;
        private String nidMaterias_;
        public int nidusuarios;
        public int nIdProfesor;
        public int nTipo_acceso;
        public Boolean Captura_bloqueada; 
        public Grupo Grado_grupo;
        public Materia materia;
        public Agenda agenda;
        public CicloEscolar cicloEscolar;
        public Bimestre bimestre;
        private Boolean isDragging = false;
        public clsGlobal varEntorno;
        public Usuario usua;
        private AccesoPrincipal accesoPrincipalClass;
        public string nidtbCentros, nMunicipio, tipo_materia, nEstado;
        private Boolean autenticado_;
        /// <summary>
        /// Setting the id also refreshes Grado_grupo from the database. Grado_grupo may be left
        /// null when no description is found.
        /// </summary>
        public String nIdGrupos
        {
            get { return nIdGrupos_; }
            set
            {
                nIdGrupos_ = value;
                Grado_grupo = accesoPrincipalClass.DescripcionDeGrupoElegido(nIdGrupos_);
                if (Grado_grupo == null)
                    return;
            }
        }
        /// <summary>
        /// Like nIdGrupos, setting the id reloads materia through accesoPrincipalClass, which may
        /// leave it null.
        /// </summary>
        public String nidMaterias
        {
            get { return nidMaterias_; }
            set
            {
                nidMaterias_ = value;
                materia = accesoPrincipalClass.DescripcionDeLaMateria(nidMaterias_);
                if (materia == null)
                    return;
            }
        }
        public Boolean autenticado
        {

            get
            {
                return autenticado_;
            }
            // True reloads the notes for the current nIdProfesor and usua before showing the
            // panels. It should therefore be set only after those fields are filled. False only
            // hides the three panels and leaves listaNotas as it was.
            set
            {
                autenticado_ = value;
                if (autenticado_)
                {
                    listaNotas = accesoPrincipalClass.cargarNotasRapidas(nIdProfesor);

                    panel_iconos.Visible = true;
                    controlMensajes1.Visible = true;
                    controlMensajes1.cargarDatos(false, this, listaNotas);
                    panel_preferencias.herpad = this;
                    panel_preferencias.cargarDatos(usua);
                    panel_preferencias.Visible = true;
                }
                else
                {
                    controlMensajes1.Visible = false;
                    panel_iconos.Visible = false;
                    panel_preferencias.Visible = false;
                }
            }
        }
        public FrmPrincipal()
        {
            InitializeComponent();
            // Replaces the designer's 812x500 client size with the primary screen's working area,
            // so the later centring of the login control matches the form.
            this.ClientSize = new System.Drawing.Size(Screen.PrimaryScreen.WorkingArea.Width, Screen.PrimaryScreen.WorkingArea.Height);
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SetSkinStyle("iMaginary");
            // Reuses the calendar's drag handlers so the message panel can also be dragged around
            // the form.
            controlMensajes1.MouseDown += new MouseEventHandler(calendarioFechas1_MouseDown);
            controlMensajes1.MouseMove += new MouseEventHandler(calendarioFechas1_MouseMove);
            controlMensajes1.MouseUp += new MouseEventHandler(calendarioFechas1_MouseUp);
            controlMensajes1.Visible = false;
        }
        private void picture_MouseEnter(object sender, EventArgs e)
        {
            PictureEdit p = (PictureEdit)sender;
            CambiarTamañoControl(ref p,50,true);
        }
        private void picture_MouseLeave(object sender, EventArgs e)
        {
            PictureEdit p = (PictureEdit)sender;
            CambiarTamañoControl(ref p,50,false);
        }
        /// <summary>
        /// With cambio 50 and aumento true, a 48x48 icon grows to 98x98. On the 25 even steps it
        /// moves 25 left and 50 up. The bottom edge stays put and the icon grows evenly about its
        /// centre. The false branch undoes exactly the same amounts, so enter and leave must use
        /// equal cambio values.
        /// </summary>
        public static void CambiarTamañoControl(ref PictureEdit c, int cambio, bool aumento)
        {
            if (aumento == true)
            {
                for (int i = 1; i <= cambio; i++)
                {
                    if (i % 2 == 0)
                    {
                        c.Location = new System.Drawing.Point(c.Location.X - 1, c.Location.Y - 2);
                    }
                    c.Width += 1;
                    c.Height += 1;
                }
            }
            else
            {
                for (int i = 1; i <= cambio; i++)
                {
                    if (i % 2 == 0)
                    {
                        c.Location = new System.Drawing.Point(c.Location.X + 1, c.Location.Y + 2);
                    }
                    c.Width -= 1;
                    c.Height -= 1;
                }
            }
        }
        /// <summary>
        /// Matching is by case-sensitive substring of Name. "pic_alumno_agenda" contains "alumno"
        /// but not "alumnos", so it reaches only the agenda branch. Each dialog click adds the drag
        /// handlers again before showing the form modally.
        /// </summary>
        private void picture_Click(object sender, EventArgs e)
        {
            PictureEdit p = (PictureEdit)sender;
          
              
            if (p.Name.IndexOf("alumnos") > -1)
            {
                frmGrupos form = frmGrupos.GetChildInstance();
                form.herpad = this;
                form.MouseDown += new MouseEventHandler(calendarioFechas1_MouseDown);
                form.MouseMove += new MouseEventHandler(calendarioFechas1_MouseMove);
                form.MouseUp += new MouseEventHandler(calendarioFechas1_MouseUp);
                form.ShowDialog();
            }
            if (p.Name.IndexOf("Clases") > -1) 
            { 
                frmClases form = frmClases.GetChildInstance();
                form.herpad = this;
                form.MouseDown += new MouseEventHandler(calendarioFechas1_MouseDown);
                form.MouseMove += new MouseEventHandler(calendarioFechas1_MouseMove);
                form.MouseUp += new MouseEventHandler(calendarioFechas1_MouseUp);
                form.ShowDialog();
            }
            if (p.Name.IndexOf("agenda") > -1)
            {
                this.calendarioFechas1.Visible = true;
                this.calendarioFechas1.buscarAgenda(this,1);
                
            }
            else if (p.Name.IndexOf("Salir") > -1)
	        {
               this.Cierra();                
	        }
        }
        /// <summary>
        /// A failure while closing the connection is ignored, so the form is still disposed and the
        /// process killed. Kill ends the whole process regardless of other open forms.
        /// </summary>
        public void Cierra()
        {
            Process current = Process.GetCurrentProcess();
            try
            {
                varEntorno.conexion.Close();
            }
            catch
            {
                
            }
            this.Dispose();
            current.Kill();
        }
        private void FrmPrincipal_Load(object sender, EventArgs e)
        {
            // Must come first: the property setters and the agenda and cycle lookups below all go
            // through this object.
            accesoPrincipalClass = new AccesoPrincipal(varEntorno, nidtbCentros);

            // Relative path, so fondo.jpg is resolved against the current working directory.
            this.BackgroundImage = Image.FromFile("fondo.jpg");
            ctrl_login1.herpad = this;
            this.ctrl_login1.Top = (Screen.PrimaryScreen.WorkingArea.Height - ctrl_login1.Height) / 2;
            this.ctrl_login1.Left = (Screen.PrimaryScreen.WorkingArea.Width - ctrl_login1.Width) / 2;
            agenda = accesoPrincipalClass.DatosDeLaAgenda();
            // The school cycle is loaded only when agenda data exists; either lookup returning
            // null ends loading early.
            if (agenda == null) return;
            cicloEscolar = accesoPrincipalClass.DatosCicloEscolar();
            if (cicloEscolar == null) return;
                                                
         }

        private void frmPreferencias1_Mouse_Click(object sender, EventArgs e)
        {
            // Opens the user maintenance dialog in modify mode with this form as its parent.
            frmUser_Mantenimiento form = frmUser_Mantenimiento.GetChildInstance();
            form.herpad = this;
            form.modificacion = true;
            form.ShowDialog();
            
        }
        private void calendarioFechas1_MouseMove(object sender, MouseEventArgs e)
        {
            Control control = sender as Control;
            if (isDragging == true)
            {
                // Converts the pointer from the control's coordinates to the form's, or keeps it on
                // the screen for a dialog form, so the control's top-left corner follows the
                // pointer. One `isDragging` flag serves every draggable control.
                Point point = control.PointToScreen(e.Location);
                Point location = control is Form ? point : this.PointToClient(point);
                control.Location = location;
            }
        }

        /// <summary>
        /// Any mouse button starts a drag. Because MouseMove places the control's top-left corner
        /// at the pointer, the control jumps by the offset of the press point.
        /// </summary>
        private void calendarioFechas1_MouseDown(object sender, MouseEventArgs e)
        {
            isDragging = true;
        }

        private void calendarioFechas1_MouseUp(object sender, MouseEventArgs e)
        {
            isDragging = false;
        }

        private void calendarioFechas1_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// guardar, actualizar and eliminar pass the note straight to accesoPrincipalClass and
        /// return the list it produces; this form does not update listaNotas itself.
        /// </summary>
        public List<NotaRapida> guardar(NotaRapida nota) {

            return accesoPrincipalClass.guardarNotaRapida(nota);

        }
        public List<NotaRapida> actualizar(NotaRapida nota)
        {

            return accesoPrincipalClass.actualizarNotaRapida(nota);

        }
        public List<NotaRapida> eliminar(NotaRapida nota)
        {

            return accesoPrincipalClass.eliminarNotaRapida(nota);

        }
    }
}
