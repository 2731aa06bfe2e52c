using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace RenriRa
{
    public partial class frmAlumnos : Form
    {
        string query;
        public FrmPrincipal herpad;
        clsGlobal.SelectRM MySelect;

        #region Singleton
        static frmAlumnos m_frmAlumnos = null;

        public static frmAlumnos GetChildInstance(int width, int height)
        {

            /*Cerificamos si la instancia ya se creo antes, sino lo hacemos*/
            if (m_frmAlumnos == null)
            {
                // A 1024x768 parent gives a 1014x718 form.
                m_frmAlumnos = new frmAlumnos(width - 10, height - 50);


            }
            else m_frmAlumnos.Focus();

            return m_frmAlumnos;
        }
        #endregion

        public frmAlumnos(int width, int height)
        {
            InitializeComponent();
            
            /*Redimensionamos el formulario*/
            this.Size = new Size(width, height);
            /*Redondeamos las esquinas del Formulario*/
            this.Region = importa.RegionRedondeada(0, 0, width, height, 60, 60);
        }

        #region Eventos
        private void frmAlumnos_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the instance lets the next GetChildInstance build a new form.
            m_frmAlumnos = null;
        }

        private void frmAlumnos_Load(object sender, EventArgs e)
        {
            lblTitulo.Text = "OBSERVACIONES | " + herpad.Grado_grupo.Grupo_;
            /*CAPTURAR ALUMNOS PARA OBSEERVACIONES*/
            #region query's
            string nombre_tabla = "Captura" + herpad.Grado_grupo.Idgrupos_.ToString() + herpad.tipo_materia;
            // Carried-over students are looked up in the cycle whose id is one below the current
            // one, e.g. cycle 12 reads cycle 11.
            int ciclo = herpad.cicloEscolar.Idciclo_escolar-1;
            // A temporary table is this connection's own, so two teachers loading the same group
            // do not empty or drop each other's list.
            query = "create temporary table if not exists " + nombre_tabla + " (clave varchar(7) not null,nombre varchar(80) not null,apaterno varchar(80) not null,amaterno varchar(80) not null,idgrupos int(11) not null, primary key (clave));";
            // Any earlier run that returned before the drop leaves its rows behind, so the table
            // is emptied before use. clave is the primary key, so a student found by both inserts
            // is listed once, from the current cycle.
            query += "truncate " + nombre_tabla + ";";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
                return;

            //Capturamos alumnos
            query = "insert into " + nombre_tabla + " (select a.clave,a.nombre,a.apaterno,a.amaterno,a.idgrupos ";
            query += "from alumnos as a ";
            query += "where a.idgrupos=" + herpad.Grado_grupo.Idgrupos_ + " and a.status=1 and a.idtbcentros=" + herpad.nidtbCentros + " and a.idciclo_escolar =" + herpad.cicloEscolar.Idciclo_escolar + ")";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
                return;


            //Capturamos Alumnos de cambio de ciclo  escolar
           query = "insert ignore into " + nombre_tabla + " (select a.clave,a.nombre,a.apaterno,a.amaterno,b.idgrupos_nvo ";
           query += "from alumnos as a join cambio_ciclo as b on (b.idgrupos_nvo=" + herpad.Grado_grupo.Idgrupos_ + " and a.idtbcentros=b.idtbcentros) ";
                               // A student counts as carried over when their group in the previous
                               // cycle is mapped by cambio_ciclo to this group.
                               query += "where a.status=1 and a.idciclo_escolar= " + ciclo + " and a.idgrupos= b.idgrupos_act and a.idtbcentros=" + herpad.nidtbCentros + ")";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
                return;

            query = "select clave,concat_ws(' ',apaterno,amaterno,nombre)as nombre,idgrupos ";
            query += "from " + nombre_tabla;
            // The grid disallows sorting, so this surname order is the order shown.
            query += " order by apaterno,amaterno,nombre";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);

            if (Checar.Error_Query(MySelect))
                return;

            /*Eliminamos la tabla temporal*/
            query = "drop table " + nombre_tabla;
            // The result is not checked and is not assigned to MySelect, so the grid still binds
            // to the select above.
            herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion);
            #endregion
            grdAlumnos.DataSource = MySelect.Table;
        }
#endregion

        private void btnSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void grdVAlumnos_Click(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hit = grdVAlumnos.CalcHitInfo((e as MouseEventArgs).Location);

            if (hit.Column != null)
            {
                // Data rows have non-negative handles, so header clicks are ignored.
                if (hit.Column.Name == "col_anotaciones" && hit.RowHandle > -1)
                {
                    ctrl_anotaciones1.herpad = herpad;
                    ctrl_anotaciones1.clave = grdVAlumnos.GetRowCellValue(hit.RowHandle, "clave").ToString();
                    // With a 768-pixel working area and the 440-pixel panel, Top is 164.
                    ctrl_anotaciones1.Top = (Screen.PrimaryScreen.WorkingArea.Height - ctrl_anotaciones1.Height) / 2;
                    ctrl_anotaciones1.Left = (Screen.PrimaryScreen.WorkingArea.Width - ctrl_anotaciones1.Width) / 2;
                    ctrl_anotaciones1.Visible = true;
                }
            }
        }
    }
}
