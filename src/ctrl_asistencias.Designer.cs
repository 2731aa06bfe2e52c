namespace RenriRa
{
    partial class ctrl_asistencias
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrl_asistencias));
            panel_new = new System.Windows.Forms.Panel();
            txtanotacion = new System.Windows.Forms.TextBox();
            txtTitulo = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            lblFecha = new System.Windows.Forms.Label();
            lblNombre = new System.Windows.Forms.Label();
            lblEncabezado = new System.Windows.Forms.Label();
            btnSalir = new DevExpress.XtraEditors.SimpleButton();
            btnGuardar = new DevExpress.XtraEditors.SimpleButton();
            btnVer_todos = new DevExpress.XtraEditors.SimpleButton();
            panel_all = new System.Windows.Forms.Panel();
            vScroll = new DevExpress.XtraEditors.VScrollBar();
            control_registro3 = new ctrl_registro();
            control_registro2 = new ctrl_registro();
            control_registro1 = new ctrl_registro();
            panel_new.SuspendLayout();
            panel_all.SuspendLayout();
            SuspendLayout();
            // 
            // panel_new
            // 
            panel_new.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel_new.BackColor = System.Drawing.Color.Transparent;
            panel_new.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_new.Controls.Add(txtanotacion);
            panel_new.Controls.Add(txtTitulo);
            panel_new.Controls.Add(label4);
            panel_new.Controls.Add(label2);
            panel_new.Controls.Add(lblFecha);
            panel_new.Location = new System.Drawing.Point(23, 66);
            panel_new.Name = "panel_new";
            panel_new.Size = new System.Drawing.Size(347, 286);
            panel_new.TabIndex = 8;
            // 
            // txtanotacion
            // 
            txtanotacion.BackColor = System.Drawing.Color.MidnightBlue;
            txtanotacion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtanotacion.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtanotacion.ForeColor = System.Drawing.Color.White;
            txtanotacion.Location = new System.Drawing.Point(5, 117);
            txtanotacion.Multiline = true;
            txtanotacion.Name = "txtanotacion";
            txtanotacion.Size = new System.Drawing.Size(306, 140);
            txtanotacion.TabIndex = 14;
            txtanotacion.Text = "Se les dijo a los padres de Luis que no esta haciendo la tarea";
            // 
            // txtTitulo
            // 
            txtTitulo.BackColor = System.Drawing.Color.MidnightBlue;
            txtTitulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            txtTitulo.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            txtTitulo.ForeColor = System.Drawing.Color.White;
            txtTitulo.Location = new System.Drawing.Point(12, 49);
            txtTitulo.Multiline = true;
            txtTitulo.Name = "txtTitulo";
            txtTitulo.Size = new System.Drawing.Size(306, 28);
            txtTitulo.TabIndex = 13;
            txtTitulo.Text = "Junta de padres";
            // 
            // label4
            // 
            label4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label4.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label4.ForeColor = System.Drawing.Color.White;
            label4.Location = new System.Drawing.Point(8, 89);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(339, 25);
            label4.TabIndex = 8;
            label4.Text = "REGISTRO";
            // 
            // label2
            // 
            label2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label2.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            label2.ForeColor = System.Drawing.Color.White;
            label2.Location = new System.Drawing.Point(8, 29);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(339, 25);
            label2.TabIndex = 6;
            label2.Text = "TITULO";
            // 
            // lblFecha
            // 
            lblFecha.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblFecha.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblFecha.ForeColor = System.Drawing.Color.Gold;
            lblFecha.Location = new System.Drawing.Point(8, 4);
            lblFecha.Name = "lblFecha";
            lblFecha.Size = new System.Drawing.Size(339, 25);
            lblFecha.TabIndex = 5;
            lblFecha.Text = "31/08/2011";
            // 
            // lblNombre
            // 
            lblNombre.Font = new System.Drawing.Font("Comic Sans MS", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblNombre.ForeColor = System.Drawing.Color.White;
            lblNombre.Location = new System.Drawing.Point(36, 44);
            lblNombre.Name = "lblNombre";
            lblNombre.Size = new System.Drawing.Size(319, 20);
            lblNombre.TabIndex = 11;
            lblNombre.Text = "Luis Alberto";
            // 
            // lblEncabezado
            // 
            lblEncabezado.Font = new System.Drawing.Font("Comic Sans MS", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            lblEncabezado.ForeColor = System.Drawing.Color.Gray;
            lblEncabezado.Location = new System.Drawing.Point(27, 4);
            lblEncabezado.Name = "lblEncabezado";
            lblEncabezado.Size = new System.Drawing.Size(301, 24);
            lblEncabezado.TabIndex = 10;
            lblEncabezado.Text = "Registro de Asistencia";
            // 
            // btnSalir
            // 
            btnSalir.AllowFocus = false;
            btnSalir.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnSalir.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnSalir.Appearance.ForeColor = System.Drawing.Color.Red;
            btnSalir.Appearance.Options.UseFont = true;
            btnSalir.Appearance.Options.UseForeColor = true;
            btnSalir.Location = new System.Drawing.Point(334, 3);
            btnSalir.Name = "btnSalir";
            btnSalir.Size = new System.Drawing.Size(31, 29);
            btnSalir.TabIndex = 9;
            btnSalir.Text = "X";
            btnSalir.Click += btnSalir_Click;
            // 
            // btnGuardar
            // 
            btnGuardar.AllowFocus = false;
            btnGuardar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnGuardar.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnGuardar.Appearance.ForeColor = System.Drawing.Color.Black;
            btnGuardar.Appearance.Options.UseFont = true;
            btnGuardar.Appearance.Options.UseForeColor = true;
            btnGuardar.Location = new System.Drawing.Point(264, 356);
            btnGuardar.Name = "btnGuardar";
            btnGuardar.Size = new System.Drawing.Size(101, 30);
            btnGuardar.TabIndex = 7;
            btnGuardar.Text = "GUARDAR";
            btnGuardar.Click += btnGuardar_Click;
            // 
            // btnVer_todos
            // 
            btnVer_todos.AllowFocus = false;
            btnVer_todos.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            btnVer_todos.Appearance.Font = new System.Drawing.Font("Comic Sans MS", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            btnVer_todos.Appearance.ForeColor = System.Drawing.Color.Black;
            btnVer_todos.Appearance.Options.UseFont = true;
            btnVer_todos.Appearance.Options.UseForeColor = true;
            btnVer_todos.Location = new System.Drawing.Point(157, 356);
            btnVer_todos.Name = "btnVer_todos";
            btnVer_todos.Size = new System.Drawing.Size(101, 30);
            btnVer_todos.TabIndex = 13;
            btnVer_todos.Text = "VER TODOS";
            btnVer_todos.Click += btnVer_todos_Click;
            // 
            // panel_all
            // 
            panel_all.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel_all.BackColor = System.Drawing.Color.Transparent;
            panel_all.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            panel_all.Controls.Add(vScroll);
            panel_all.Controls.Add(control_registro3);
            panel_all.Controls.Add(control_registro2);
            panel_all.Controls.Add(control_registro1);
            panel_all.Location = new System.Drawing.Point(20, 66);
            panel_all.Name = "panel_all";
            panel_all.Size = new System.Drawing.Size(347, 286);
            panel_all.TabIndex = 14;
            panel_all.Visible = false;
            // 
            // vScroll
            // 
            vScroll.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            vScroll.LargeChange = 1;
            vScroll.Location = new System.Drawing.Point(331, 1);
            vScroll.Maximum = 1;
            vScroll.Name = "vScroll";
            vScroll.Size = new System.Drawing.Size(17, 284);
            vScroll.TabIndex = 16;
            vScroll.ValueChanged += vScroll_ValueChanged;
            // 
            // control_registro3
            // 
            control_registro3.anotacion = "";
            control_registro3.BackColor = System.Drawing.Color.MidnightBlue;
            control_registro3.fecha = "";
            control_registro3.Location = new System.Drawing.Point(9, 197);
            control_registro3.Name = "control_registro3";
            control_registro3.Size = new System.Drawing.Size(310, 80);
            control_registro3.TabIndex = 15;
            control_registro3.titulo = null;
            control_registro3.Mouse_Click += control_registro1_Mouse_Click;
            // 
            // control_registro2
            // 
            control_registro2.anotacion = "";
            control_registro2.BackColor = System.Drawing.Color.MidnightBlue;
            control_registro2.fecha = "";
            control_registro2.Location = new System.Drawing.Point(9, 105);
            control_registro2.Name = "control_registro2";
            control_registro2.Size = new System.Drawing.Size(310, 80);
            control_registro2.TabIndex = 14;
            control_registro2.titulo = null;
            control_registro2.Mouse_Click += control_registro1_Mouse_Click;
            // 
            // control_registro1
            // 
            control_registro1.anotacion = null;
            control_registro1.BackColor = System.Drawing.Color.MidnightBlue;
            control_registro1.fecha = null;
            control_registro1.Location = new System.Drawing.Point(9, 15);
            control_registro1.Name = "control_registro1";
            control_registro1.Size = new System.Drawing.Size(310, 80);
            control_registro1.TabIndex = 13;
            control_registro1.titulo = null;
            control_registro1.Mouse_Click += control_registro1_Mouse_Click;
            // 
            // ctrl_asistencias
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            BackColor = System.Drawing.Color.Transparent;
            BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
            BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            Controls.Add(panel_all);
            Controls.Add(btnVer_todos);
            Controls.Add(panel_new);
            Controls.Add(lblNombre);
            Controls.Add(lblEncabezado);
            Controls.Add(btnSalir);
            Controls.Add(btnGuardar);
            DoubleBuffered = true;
            Name = "ctrl_asistencias";
            Size = new System.Drawing.Size(390, 417);
            panel_new.ResumeLayout(false);
            panel_new.PerformLayout();
            panel_all.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel_new;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblFecha;
        private System.Windows.Forms.Label lblNombre;
        private System.Windows.Forms.Label lblEncabezado;
        private DevExpress.XtraEditors.SimpleButton btnSalir;
        private DevExpress.XtraEditors.SimpleButton btnGuardar;
        private System.Windows.Forms.TextBox txtTitulo;
        private System.Windows.Forms.TextBox txtanotacion;
        private DevExpress.XtraEditors.SimpleButton btnVer_todos;
        private System.Windows.Forms.Panel panel_all;
        private ctrl_registro control_registro3;
        private ctrl_registro control_registro2;
        private ctrl_registro control_registro1;
        private DevExpress.XtraEditors.VScrollBar vScroll;
    }
}
