/*
 * A fixed 310 by 80 panel lays out four labels in three rows: date and key share the top row, then
 * title, then a two-row note. The text of each label is set and read only through the four string
 * properties. A click on the panel or on any label goes through one handler, so subscribers see a
 * single event whichever part was hit.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenriRa
{
    /// <summary>
    /// One earlier note in ctrl_asistencias: its date, title, text and student key, each in a
    /// label. Clicking it, or any of its labels, raises Mouse_Click with the control as sender.
    /// </summary>
    public class ctrl_registro : UserControl
    {
        private Label lblFecha;
        private Label lblClave;
        private Label lblTitulo;
        private Label lblAnotacion;

        public event EventHandler Mouse_Click;

        public ctrl_registro()
        {
            // The key label ends at 160 + 142 = 302, level with the 8 + 294 = 302 right edge of
            // the title and note. The note spans 40 to 76, inside the 80-pixel height.
            lblFecha = etiqueta(new Point(8, 4), new Size(150, 18), Color.Gold);
            lblClave = etiqueta(new Point(160, 4), new Size(142, 18), Color.Gray);
            lblClave.TextAlign = ContentAlignment.TopRight;
            lblTitulo = etiqueta(new Point(8, 22), new Size(294, 18), Color.White);
            lblAnotacion = etiqueta(new Point(8, 40), new Size(294, 36), Color.White);
            // This must come after etiqueta, because it swaps that helper's bold 9-point font for
            // a regular 8.25-point one, so the note reads lighter than the other labels.
            lblAnotacion.Font = new Font("Comic Sans MS", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Size = new Size(310, 80);
            // A click on a child label does not raise the parent's Click, which is why etiqueta
            // wires every label to the same handler.
            this.Click += new EventHandler(registro_Click);
        }

        /// <summary>
        /// Adds the label to Controls and hooks its click before returning it, so the constructor
        /// only has to adjust the returned label.
        /// </summary>
        private Label etiqueta(Point ubicacion, Size tamaño, Color color)
        {
            Label lbl = new Label();
            lbl.BackColor = Color.Transparent;
            lbl.Font = new Font("Comic Sans MS", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbl.ForeColor = color;
            lbl.Location = ubicacion;
            lbl.Size = tamaño;
            lbl.Click += new EventHandler(registro_Click);
            this.Controls.Add(lbl);
            return lbl;
        }

        /// <summary>
        /// Each of the four properties passes straight through to its label's Text, with no
        /// formatting or checks.
        /// </summary>
        public string fecha
        {
            get { return lblFecha.Text; }
            set { lblFecha.Text = value; }
        }

        public string titulo
        {
            get { return lblTitulo.Text; }
            set { lblTitulo.Text = value; }
        }

        public string anotacion
        {
            get { return lblAnotacion.Text; }
            set { lblAnotacion.Text = value; }
        }

        public string clave
        {
            get { return lblClave.Text; }
            set { lblClave.Text = value; }
        }

        /// <summary>
        /// The sender is replaced with this, so handlers get the control rather than whichever
        /// label was clicked. The null check covers the case of no subscribers.
        /// </summary>
        private void registro_Click(object sender, EventArgs e)
        {
            if (Mouse_Click != null)
                Mouse_Click(this, e);
        }
    }
}
