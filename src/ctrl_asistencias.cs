using DevExpress.XtraEditors;
using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenriRa
{
    public partial class ctrl_asistencias : UserControl
    {
        /// <summary>
        /// Student key set through clave; every query escapes it and puts it in single quotes.
        /// </summary>
        private string clave_;
        /// <summary>
        /// Backs herpad; it must be set before clave or any button, since every query reads the
        /// centre, cycle, group, subject and connection from it.
        /// </summary>
        public FrmPrincipal herpad_;
        /// <summary>
        /// Result of the latest query. While panel_all is visible it holds the list from
        /// btnVer_todos_Click, which the scroll handler indexes.
        /// </summary>
        private clsGlobal.SelectRM MySelect;
        private string query;
        /// <summary>
        /// Row index shown in control_registro3 once a page has been painted.
        /// </summary>
        private int pos_registro;
        /// <summary>
        /// Scroll value at the last repaint, so each event knows how far the value moved.
        /// </summary>
        private int temp_value_scroll = 0;

        public ctrl_asistencias()
        {
            InitializeComponent();

            // Clips the control to the region importa.RegionRedondeada builds from these bounds,
            // slightly larger than the control.
            this.Region = importa.RegionRedondeada(0, 0, this.Width + 5, this.Height + 25, 100, 100);

            // One region built from control_registro1's size is assigned to all three slots, which
            // the designer sizes alike at 310 by 80.
            Region region = importa.RegionRedondeada(0, 0, control_registro1.Width, control_registro1.Height, 20, 20);
            control_registro1.Region = region;
            control_registro2.Region = region;
            control_registro3.Region = region;

            txtTitulo.Region = importa.RegionRedondeada(0, 0, txtTitulo.Width, txtTitulo.Height, 20, 20);

            txtanotacion.Region = importa.RegionRedondeada(0, 0, txtanotacion.Width, txtanotacion.Height, 20, 20);
        }

        /// <summary>
        /// Turns null into an empty string and escapes the rest, so the value can sit inside a
        /// single-quoted SQL literal.
        /// </summary>
        private static string Escapa(string valor)
        {
            return valor == null ? "" : MySqlHelper.EscapeString(valor);
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            // Closes without saving anything typed.
            Hide();
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            // Only today's row by the server clock is updated, matched on centre, cycle, key,
            // group and subject, and the text fields are escaped.
            query = "update lms_asistencias set "
                  + "titulo='" + Escapa(txtTitulo.Text) + "',anotacion='" + Escapa(txtanotacion.Text) + "',last_update=now() "
                  + " where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar
                  + " and clave='" + Escapa(clave_) + "' and idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and idmaterias=" + herpad.materia.Idmaterias
                  + " and fecha=DATE_FORMAT(now(),'%Y-%m-%d')";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            // On a failed query the control stays open so the text is not lost.
            if (Checar.Error_Query(MySelect))
                return;

            Hide();
        }

        public string clave
        {
            get { return clave_; }
            set
            {
                // The key is stored even when null; null only skips loading.
                clave_ = value;
                if (clave_ == null)
                    return;

                // Joins the student's name from alumnos, and the date shown is the server's
                // current date as dd/mm/yyyy, not a column.
                query = "select a.clave,concat_ws(' ',b.apaterno,b.amaterno,b.nombre)nombre,a.titulo,a.anotacion,"
                      + "DATE_FORMAT(now(),'%d/%m/%Y')as fecha "
                      + " from lms_asistencias a join alumnos b on a.clave=b.clave "
                      + " where a.clave='" + Escapa(clave_) + "' and a.fecha=DATE_FORMAT(now(),'%Y-%m-%d') and a.idgrupos=" + herpad.Grado_grupo.Idgrupos_
                      + " and a.idmaterias=" + herpad.materia.Idmaterias;

                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
                if (Checar.Error_Query(MySelect))
                    return;

                // Reads the first matching row.
                lblNombre.Text = MySelect.Table.Rows[0]["nombre"].ToString();
                txtTitulo.Text = MySelect.Table.Rows[0]["titulo"].ToString();
                txtanotacion.Text = MySelect.Table.Rows[0]["anotacion"].ToString();
                lblFecha.Text = MySelect.Table.Rows[0]["fecha"].ToString();
                // Back to edit mode: the list panel is hidden and saving is possible again.
                btnGuardar.Visible = true;
                btnVer_todos.Visible = true;
                panel_all.Visible = false;
                panel_new.Visible = true;
            }
        }

        public FrmPrincipal herpad
        {
            get { return herpad_; }
            set { herpad_ = value; }
        }

        private void btnVer_todos_Click(object sender, EventArgs e)
        {
            // Reset before loading; if this raises ValueChanged, panel_all is hidden at that point
            // and pos_registro is reset below.
            vScroll.Value = 0;

            // Only notes with non-empty text are listed, newest date first, with the date as
            // dd-mm-yyyy in fecha_.
            query = "select date_format(fecha,'%d-%m-%Y')fecha_,anotacion,titulo,idtbcentros,idciclo_escolar,idgrupos,idmaterias,clave "
                  + " from lms_asistencias where idtbcentros=" + herpad.nidtbCentros + " and idciclo_escolar=" + herpad.cicloEscolar.Idciclo_escolar
                  + " and idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and idmaterias=" + herpad.materia.Idmaterias
                  + " and anotacion!='' and clave='" + Escapa(clave_) + "' order by fecha desc";

            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            if (Checar.Error_Query(MySelect))
                return;

            // All three slots are blanked first so a short result, such as 1 row, leaves the other
            // slots empty.
            control_registro1.fecha = "";
            control_registro1.titulo = "";
            control_registro1.anotacion = "";
            control_registro1.clave = "";

            control_registro2.fecha = "";
            control_registro2.titulo = "";
            control_registro2.anotacion = "";
            control_registro2.clave = "";

            control_registro3.fecha = "";
            control_registro3.titulo = "";
            control_registro3.anotacion = "";
            control_registro3.clave = "";

            // Starts the window at row 0 with scroll value 0; after the three blocks pos_registro
            // is 2, which is what the scroll handler expects.
            pos_registro = 0;
            temp_value_scroll = 0;

            if (MySelect.Table.Rows.Count > pos_registro)
            {
                control_registro1.fecha = MySelect.Table.Rows[pos_registro]["fecha_"].ToString();
                control_registro1.titulo = MySelect.Table.Rows[pos_registro]["titulo"].ToString();
                control_registro1.anotacion = MySelect.Table.Rows[pos_registro]["anotacion"].ToString();
                control_registro1.clave = MySelect.Table.Rows[pos_registro]["clave"].ToString();
            }

            pos_registro++;

            if (MySelect.Table.Rows.Count > pos_registro)
            {
                control_registro2.fecha = MySelect.Table.Rows[pos_registro]["fecha_"].ToString();
                control_registro2.titulo = MySelect.Table.Rows[pos_registro]["titulo"].ToString();
                control_registro2.anotacion = MySelect.Table.Rows[pos_registro]["anotacion"].ToString();
                control_registro2.clave = MySelect.Table.Rows[pos_registro]["clave"].ToString();
            }

            pos_registro++;

            if (MySelect.Table.Rows.Count > pos_registro)
            {
                control_registro3.fecha = MySelect.Table.Rows[pos_registro]["fecha_"].ToString();
                control_registro3.titulo = MySelect.Table.Rows[pos_registro]["titulo"].ToString();
                control_registro3.anotacion = MySelect.Table.Rows[pos_registro]["anotacion"].ToString();
                control_registro3.clave = MySelect.Table.Rows[pos_registro]["clave"].ToString();
            }

            // The largest scroll value puts the last row in the third slot. Example: 5 rows give
            // Maximum 2, and value 2 shows rows 2 to 4; up to 3 rows, none included, give 0.
            vScroll.Maximum = Math.Max(MySelect.Table.Rows.Count - 3, 0);

            // Shown in place of panel_new, and the save and list buttons are hidden while
            // browsing.
            panel_all.Visible = true;
            panel_all.Location = new Point(23, 66);
            btnGuardar.Visible = false;
            btnVer_todos.Visible = false;
        }

        private void vScroll_ValueChanged(object sender, EventArgs e)
        {
            // pos_registro enters holding the row index shown in control_registro3, so subtracting
            // 2 gives the first shown row. Example: rows 0 to 2 are shown and pos is 2; scrolling
            // down one step gives 0, then 1, then paints rows 1 to 3 and leaves pos at 3.
            pos_registro -= 2;
            // Nothing is repainted while the list is hidden.
            if (panel_all.Visible)
            {
                // temp_value_scroll holds the previous scroll value, so the window moves by as many
                // rows as the value did: one for an arrow, more for a drag of the thumb.
                pos_registro += vScroll.Value - temp_value_scroll;

                // A slot past the last row is blanked. Example: 4 rows at value 1 paint rows 1 to
                // 3, and none is blanked.
                if (MySelect.Table.Rows.Count > pos_registro)
                {
                    registro_pinta(control_registro1, pos_registro);
                }
                else
                {
                    registro_borra(control_registro1, pos_registro);
                }

                pos_registro++;

                if (MySelect.Table.Rows.Count > pos_registro)
                {
                    registro_pinta(control_registro2, pos_registro);
                }
                else
                {
                    registro_borra(control_registro2, pos_registro);
                }

                pos_registro++;

                if (MySelect.Table.Rows.Count > pos_registro)
                {
                    registro_pinta(control_registro3, pos_registro);
                }
                else
                {
                    registro_borra(control_registro3, pos_registro);
                }

                // Stored so the next event measures its step from this value.
                temp_value_scroll = vScroll.Value;
            }
        }

        /// <summary>
        /// Copies the date, title, note and key of the given row into a slot.
        /// </summary>
        private void registro_pinta(ctrl_registro ctrl, int pos_registro_)
        {
            ctrl.fecha = MySelect.Table.Rows[pos_registro_]["fecha_"].ToString();
            ctrl.titulo = MySelect.Table.Rows[pos_registro_]["titulo"].ToString();
            ctrl.anotacion = MySelect.Table.Rows[pos_registro_]["anotacion"].ToString();
            ctrl.clave = MySelect.Table.Rows[pos_registro_]["clave"].ToString();
        }

        /// <summary>
        /// Blanks a slot's date, note and key.
        /// </summary>
        private void registro_borra(ctrl_registro ctrl, int pos_registro_)
        {
            ctrl.fecha = "";
            ctrl.anotacion = "";
            ctrl.clave = "";
        }

        /// <summary>
        /// Handles clicks on all three slots; the sender is the clicked slot, whose fields are
        /// copied into panel_new.
        /// </summary>
        private void control_registro1_Mouse_Click(object sender, EventArgs e)
        {
            ctrl_registro control_registro_ = (ctrl_registro)sender;
            txtTitulo.Text = control_registro_.titulo;
            txtanotacion.Text = control_registro_.anotacion;
            lblFecha.Text = control_registro_.fecha;
            // Saving is hidden because the update only ever matches today's row, not the older
            // entry shown.
            btnGuardar.Visible = false;
            btnVer_todos.Visible = true;
            panel_all.Visible = false;
            panel_new.Visible = true;
        }
    }
}
