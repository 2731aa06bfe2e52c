using MySql.Data.MySqlClient;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace RenriRa
{
    public partial class ctrl_anotaciones : UserControl
    {
        private string clave_;
        private clsGlobal.SelectRM MySelect;
        private string query;

        public ctrl_anotaciones()
        {
            InitializeComponent();

            this.Region = importa.RegionRedondeada(0, 0, this.Width + 5, this.Height + 25, 100, 100);

            txtAnteriores.Region = importa.RegionRedondeada(0, 0, txtAnteriores.Width, txtAnteriores.Height, 20, 20);

            txtanotacion.Region = importa.RegionRedondeada(0, 0, txtanotacion.Width, txtanotacion.Height, 20, 20);
        }

        /// <summary>
        /// Must be set before clave, whose setter reads the centre and cycle from it.
        /// </summary>
        public FrmPrincipal herpad { get; set; }

        /// <summary>
        /// Loads the student's name and earlier annotations. A null key runs no query.
        /// </summary>
        public string clave
        {
            get { return clave_; }
            set
            {
                clave_ = value;
                if (clave_ == null)
                    return;

                // A carried-over student is only in the previous cycle, so the newest row is taken.
                query = "select concat_ws(' ',apaterno,amaterno,nombre)nombre from alumnos "
                      + "where clave=@clave and idtbcentros=@idtbcentros order by idciclo_escolar desc limit 1";
                MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion,
                    new MySqlParameter("@clave", clave_),
                    new MySqlParameter("@idtbcentros", herpad.nidtbCentros));
                if (Checar.Error_Query(MySelect))
                    return;

                lblNombre.Text = MySelect.Table.Rows.Count > 0 ? MySelect.Table.Rows[0]["nombre"].ToString() : clave_;
                txtanotacion.Text = "";
                anotaciones_pinta();
            }
        }

        /// <summary>
        /// Lists the student's annotations of this centre and cycle, newest first.
        /// </summary>
        private void anotaciones_pinta()
        {
            query = "select date_format(fecha,'%d/%m/%Y')fecha_,anotacion from anotaciones "
                  + "where idtbcentros=@idtbcentros and idciclo_escolar=@idciclo_escolar and clave=@clave "
                  + "order by fecha desc,idanotaciones desc";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion,
                new MySqlParameter("@idtbcentros", herpad.nidtbCentros),
                new MySqlParameter("@idciclo_escolar", herpad.cicloEscolar.Idciclo_escolar),
                new MySqlParameter("@clave", clave_));
            if (Checar.Error_Query(MySelect))
                return;

            string texto = "";
            for (int i = 0; i < MySelect.Table.Rows.Count; i++)
            {
                texto += MySelect.Table.Rows[i]["fecha_"].ToString() + "  " + MySelect.Table.Rows[i]["anotacion"].ToString() + Environment.NewLine;
            }
            txtAnteriores.Text = texto;
        }

        private void btnGuardar_Click(object sender, EventArgs e)
        {
            if (txtanotacion.Text.Trim() == "")
            {
                MessageBox.Show("Escriba la anotación antes de guardar.", "Anotaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            query = "insert into anotaciones (idtbcentros,idciclo_escolar,idgrupos,clave,idempleado,fecha,anotacion,last_update) "
                  + "values (@idtbcentros,@idciclo_escolar,@idgrupos,@clave,@idempleado,DATE_FORMAT(now(),'%Y-%m-%d'),@anotacion,now())";
            MySelect = herpad.varEntorno.SelectMQ(query, herpad.varEntorno.conexion,
                new MySqlParameter("@idtbcentros", herpad.nidtbCentros),
                new MySqlParameter("@idciclo_escolar", herpad.cicloEscolar.Idciclo_escolar),
                new MySqlParameter("@idgrupos", herpad.Grado_grupo.Idgrupos_),
                new MySqlParameter("@clave", clave_),
                new MySqlParameter("@idempleado", herpad.nIdProfesor),
                new MySqlParameter("@anotacion", txtanotacion.Text));
            // On a query error the text stays so it is not lost.
            if (Checar.Error_Query(MySelect))
                return;

            txtanotacion.Text = "";
            anotaciones_pinta();
        }

        private void btnSalir_Click(object sender, EventArgs e)
        {
            Hide();
        }
    }
}
