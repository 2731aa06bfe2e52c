using RenriRa.Properties;
using DevExpress.LookAndFeel;
using DevExpress.Tutorials.Controls;
using DevExpress.Utils.Animation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Demos;
using DevExpress.XtraScheduler.UI;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
namespace RenriRa.Controles
{
	public class CalendarioFechas : UserControl
	{
		protected AgendaControlAlumnos agendaAlumnos;
		protected List<AgendaTareas> listaAgenda;
		protected FrmPrincipal principal;
		private SchedulerControl schedulerControl1;
		private SchedulerStorage schedulerStorage1;
		private DateNavigator dateNavigator1;
		private AlignmentControl alignmentControl1;
		public Label lblTitulo;
		private SimpleButton btnSalir;
		private WeekDaysCheckEdit weekDaysCheckEdit1;
		private XtraTabControl xtraTabControl1;
		private XtraTabPage VistaSemanTrabajo;
		private XtraTabPage VistaDia;
		private XtraTabPage VistaSemana;
		private XtraTabPage VistaMes;
		protected bool start = false;
		private IContainer components = null;
		public CalendarioFechas()
		{
			this.InitializeComponent();
			this.Region = importa.RegionRedondeada(15, 15, this.Width, this.Height, 10, 30);
		}
		private void PrepareViews(int tipo_vista)
		{
			this.schedulerControl1.DayView.Enabled = false;
			this.schedulerControl1.WeekView.Enabled = false;
			this.schedulerControl1.MonthView.Enabled = false;
			this.schedulerControl1.TimelineView.Enabled = false;
			this.schedulerControl1.WorkWeekView.Enabled = false;
			this.schedulerControl1.Location = new Point(3, 0);
			this.schedulerControl1.Size = new Size(510, 400);
			switch (tipo_vista)
			{
			case 1:
				this.schedulerControl1.DayView.Enabled = true;
				this.schedulerControl1.ActiveViewType = SchedulerViewType.Day;
				this.VistaDia.Controls.Add(this.schedulerControl1);
				break;
			case 2:
				this.schedulerControl1.Location = new Point(0, 25);
				this.schedulerControl1.Size = new Size(510, 390);
				this.schedulerControl1.WorkWeekView.Enabled = true;
				this.schedulerControl1.ActiveViewType = SchedulerViewType.WorkWeek;
				this.VistaSemanTrabajo.Controls.Add(this.schedulerControl1);
				this.VistaSemanTrabajo.Controls.Add(this.weekDaysCheckEdit1);
				break;
			case 3:
				this.schedulerControl1.WeekView.Enabled = true;
				this.schedulerControl1.ActiveViewType = SchedulerViewType.Week;
				this.VistaSemana.Controls.Add(this.schedulerControl1);
				break;
			case 4:
				this.schedulerControl1.MonthView.Enabled = true;
				this.schedulerControl1.ActiveViewType = SchedulerViewType.Month;
				this.VistaMes.Controls.Add(this.schedulerControl1);
				break;
			}
		}
		public void buscarAgenda(FrmPrincipal main, int tipo_vista)
		{
			this.xtraTabControl1.SelectedTabPageIndex = 0;
			this.agendaAlumnos = new AgendaControlAlumnos();
			this.listaAgenda = this.agendaAlumnos.BuscarTareas(main);
			this.schedulerStorage1.Appointments.Clear();
			this.principal = main;
			this.start = false;
			for (int i = 0; i < this.listaAgenda.Count; i++)
			{
				Appointment appointment = this.schedulerStorage1.CreateAppointment(AppointmentType.Normal);
				appointment.AllDay = this.listaAgenda[i].AllDay;
				appointment.Start = this.listaAgenda[i].Created;
				appointment.Description = this.listaAgenda[i].Description;
				appointment.End = this.listaAgenda[i].Finish;
				appointment.LabelId = this.listaAgenda[i].Label;
				appointment.Location = this.listaAgenda[i].Location;
				appointment.StatusId = this.listaAgenda[i].Status;
				appointment.Subject = this.listaAgenda[i].Subject;
				appointment.Location = this.listaAgenda[i].OID.ToString();
				this.schedulerStorage1.Appointments.Add(appointment);
			}
			this.start = true;
			this.schedulerControl1.Controls.Clear();
			this.PrepareViews(tipo_vista);
		}
		private void schedulerControl1_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
		{
			Appointment appointment = e.Appointment;
			bool openRecurrenceForm = appointment.IsRecurring && this.schedulerStorage1.Appointments.IsNewAppointment(appointment);
			MyAppointmentEditForm myAppointmentEditForm = new MyAppointmentEditForm((SchedulerControl)sender, appointment, openRecurrenceForm);
			myAppointmentEditForm.LookAndFeel.ParentLookAndFeel = this.schedulerControl1.LookAndFeel.ParentLookAndFeel;
			e.DialogResult = myAppointmentEditForm.ShowDialog();
			myAppointmentEditForm.Dispose();
			e.Handled = true;
			if (appointment.Type == AppointmentType.Pattern && this.schedulerControl1.SelectedAppointments.Contains(appointment))
			{
				this.schedulerControl1.SelectedAppointments.Remove(appointment);
			}
			this.schedulerControl1.Refresh();
		}
		private void schedulerStorage1_AppointmentsChanged(object sender, PersistentObjectsEventArgs e)
		{
			foreach (Appointment appointment in e.Objects)
			{
				MessageBox.Show(this.agendaAlumnos.movimientosAPP(appointment, this.principal, 2), "Movimientos agenda");
			}
		}
		private void schedulerStorage1_AppointmentsDeleted(object sender, PersistentObjectsEventArgs e)
		{
			foreach (Appointment appointment in e.Objects)
			{
				MessageBox.Show(this.agendaAlumnos.movimientosAPP(appointment, this.principal, 3), "Movimientos agenda");
			}
		}
		private void schedulerStorage1_AppointmentsInserted(object sender, PersistentObjectsEventArgs e)
		{
			if (this.start)
			{
				foreach (Appointment appointment in e.Objects)
				{
					MessageBox.Show(this.agendaAlumnos.movimientosAPP(appointment, this.principal, 1), "Movimientos agenda");
				}
			}
		}
		private void btnSalir_Click(object sender, EventArgs e)
		{
			base.Visible = false;
		}
		private void weekDaysCheckEdit1_WeekDaysChanged(object sender, EventArgs e)
		{
			WorkDaysCollection workDays = this.schedulerControl1.WorkDays;
			workDays.BeginUpdate();
			workDays.Clear();
			if (this.weekDaysCheckEdit1.WeekDays != 0)
			{
				workDays.Add(new WeekDaysWorkDay(this.weekDaysCheckEdit1.WeekDays));
			}
			workDays.EndUpdate();
		}
		private void xtraTabControl1_Click(object sender, EventArgs e)
		{
			this.PrepareViews(this.xtraTabControl1.SelectedTabPageIndex + 1);
		}
		private void schedulerControl1_ActiveViewChanged(object sender, EventArgs e)
		{
			SchedulerControl schedulerControl = (SchedulerControl)sender;
			switch (schedulerControl.ActiveView.DisplayName)
			{
			case "Dia":
				this.xtraTabControl1.SelectedTabPageIndex = 0;
				break;
			case "TrabajoSemana":
				this.xtraTabControl1.SelectedTabPageIndex = 1;
				break;
			case "Semana":
				this.xtraTabControl1.SelectedTabPageIndex = 2;
				break;
			case "Mes":
				this.xtraTabControl1.SelectedTabPageIndex = 3;
				break;
			}
			this.PrepareViews(this.xtraTabControl1.SelectedTabPageIndex + 1);
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		private void InitializeComponent()
		{
			this.components = new Container();
			TimeRuler timeRuler = new TimeRuler();
			TimeRuler timeRuler2 = new TimeRuler();
			this.schedulerControl1 = new SchedulerControl();
			this.schedulerStorage1 = new SchedulerStorage(this.components);
			this.dateNavigator1 = new DateNavigator();
			this.alignmentControl1 = new AlignmentControl();
			this.lblTitulo = new Label();
			this.btnSalir = new SimpleButton();
			this.weekDaysCheckEdit1 = new WeekDaysCheckEdit();
			this.xtraTabControl1 = new XtraTabControl();
			this.VistaDia = new XtraTabPage();
			this.VistaSemanTrabajo = new XtraTabPage();
			this.VistaSemana = new XtraTabPage();
			this.VistaMes = new XtraTabPage();
			((ISupportInitialize)this.schedulerControl1).BeginInit();
			((ISupportInitialize)this.schedulerStorage1).BeginInit();
			((ISupportInitialize)this.dateNavigator1).BeginInit();
			((ISupportInitialize)this.dateNavigator1.CalendarTimeProperties).BeginInit();
			((ISupportInitialize)this.weekDaysCheckEdit1).BeginInit();
			((ISupportInitialize)this.xtraTabControl1).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.VistaSemanTrabajo.SuspendLayout();
			base.SuspendLayout();
			this.schedulerControl1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Strikeout, GraphicsUnit.Point, 0);
			this.schedulerControl1.Location = new Point(0, 0);
			this.schedulerControl1.LookAndFeel.SkinName = "Black";
			this.schedulerControl1.LookAndFeel.Style = LookAndFeelStyle.Style3D;
			this.schedulerControl1.LookAndFeel.UseWindowsXPTheme = true;
			this.schedulerControl1.Name = "schedulerControl1";
			this.schedulerControl1.RightToLeft = RightToLeft.Yes;
			this.schedulerControl1.Size = new Size(497, 382);
			this.schedulerControl1.Start = new DateTime(2012, 4, 4, 0, 0, 0, 0);
			this.schedulerControl1.Storage = this.schedulerStorage1;
			this.schedulerControl1.TabIndex = 0;
			this.schedulerControl1.Text = "schedulerControl1";
			this.schedulerControl1.Views.DayView.DisplayName = "Dia";
			this.schedulerControl1.Views.DayView.MenuCaption = "Vista de &Día";
			this.schedulerControl1.Views.DayView.TimeRulers.Add(timeRuler);
			this.schedulerControl1.Views.MonthView.DisplayName = "Mes";
			this.schedulerControl1.Views.MonthView.MenuCaption = "&Vea el mes";
			this.schedulerControl1.Views.TimelineView.DisplayName = "LíneaTiempo";
			this.schedulerControl1.Views.WeekView.DisplayName = "Semana";
			this.schedulerControl1.Views.WeekView.MenuCaption = "&Semana";
			this.schedulerControl1.Views.WorkWeekView.DisplayName = "TrabajoSemana";
			this.schedulerControl1.Views.WorkWeekView.MenuCaption = "Calendario de &trabajo de semana";
			this.schedulerControl1.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
			this.schedulerControl1.ActiveViewChanged += new EventHandler(this.schedulerControl1_ActiveViewChanged);
			this.schedulerControl1.EditAppointmentFormShowing += new AppointmentFormEventHandler(this.schedulerControl1_EditAppointmentFormShowing);
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(224, 224, 224), "Seleleccion", "&Seleleccion");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(0, 192, 192), "Importante", "&Importante");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(168, 213, 255), "Negocio", "&Negocio");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(193, 244, 156), "Personal", "&Personal");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(243, 228, 199), "Vacationes", "&Vacationes");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(244, 206, 147), "Debe Asistir", "Debe &Asistir");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(199, 244, 255), "De viaje", "&Travel Required");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(207, 219, 152), "Necita preparacion", "Neci&ta preparacion");
			this.schedulerStorage1.Appointments.Labels.Add(Color.Red, "Cumpleaño", "&Cumpleaño");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(141, 233, 223), "Aniversario", "&Aniversario");
			this.schedulerStorage1.Appointments.Labels.Add(Color.FromArgb(255, 247, 165), "Llamar Portelefono", "Llama&r Portelefono");
			this.schedulerStorage1.Appointments.Statuses.Add(AppointmentStatusType.Free, "Libre", "&Libre", Color.Silver);
			this.schedulerStorage1.Appointments.Statuses.Add(AppointmentStatusType.Tentative, "Tentativo", "&Tentativo", Color.Lime);
			this.schedulerStorage1.Appointments.Statuses.Add(AppointmentStatusType.Busy, "Ocupado", "&Ocupado", Color.FromArgb(255, 192, 128));
			this.schedulerStorage1.Appointments.Statuses.Add(AppointmentStatusType.OutOfOffice, "Fuera de clases", "&Fuera de clases", Color.FromArgb(217, 83, 83));
			this.schedulerStorage1.AppointmentsInserted += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsInserted);
			this.schedulerStorage1.AppointmentsChanged += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsChanged);
			this.schedulerStorage1.AppointmentsDeleted += new PersistentObjectsEventHandler(this.schedulerStorage1_AppointmentsDeleted);
			this.dateNavigator1.CalendarTimeProperties.Buttons.AddRange(new EditorButton[]
			{
				new EditorButton(ButtonPredefines.Combo)
			});
			this.dateNavigator1.CellPadding = new Padding(2);
			this.dateNavigator1.FirstDayOfWeek = DayOfWeek.Sunday;
			this.dateNavigator1.Location = new Point(543, 54);
			this.dateNavigator1.LookAndFeel.SkinName = "Black";
			this.dateNavigator1.LookAndFeel.Style = LookAndFeelStyle.Style3D;
			this.dateNavigator1.Name = "dateNavigator1";
			this.dateNavigator1.SchedulerControl = this.schedulerControl1;
			this.dateNavigator1.Size = new Size(181, 312);
			this.dateNavigator1.TabIndex = 1;
			this.alignmentControl1.Location = new Point(0, 0);
			this.alignmentControl1.Name = "alignmentControl1";
			this.alignmentControl1.Size = new Size(150, 150);
			this.alignmentControl1.TabIndex = 0;
			this.lblTitulo.BackColor = Color.Transparent;
			this.lblTitulo.Font = new Font("Comic Sans MS", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.lblTitulo.ForeColor = Color.Gray;
			this.lblTitulo.Location = new Point(49, 18);
			this.lblTitulo.Name = "lblTitulo";
			this.lblTitulo.Size = new Size(169, 20);
			this.lblTitulo.TabIndex = 4;
			this.lblTitulo.Text = "Preparar Agenda ";
			this.btnSalir.AllowFocus = false;
			this.btnSalir.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
			this.btnSalir.Appearance.Font = new Font("Comic Sans MS", 11.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
			this.btnSalir.Appearance.ForeColor = Color.DarkRed;
			this.btnSalir.Appearance.Options.UseFont = true;
			this.btnSalir.Appearance.Options.UseForeColor = true;
			this.btnSalir.Location = new Point(716, 18);
			this.btnSalir.Name = "btnSalir";
			this.btnSalir.Size = new Size(31, 26);
			this.btnSalir.TabIndex = 3;
			this.btnSalir.Text = "X";
			this.btnSalir.Click += new EventHandler(this.btnSalir_Click);
			this.weekDaysCheckEdit1.Appearance.BackColor = Color.Transparent;
			this.weekDaysCheckEdit1.Appearance.Options.UseBackColor = true;
			this.weekDaysCheckEdit1.Location = new Point(20, 3);
			this.weekDaysCheckEdit1.Name = "weekDaysCheckEdit1";
			this.weekDaysCheckEdit1.Size = new Size(468, 25);
			this.weekDaysCheckEdit1.TabIndex = 6;
			this.weekDaysCheckEdit1.WeekDaysChanged += new EventHandler(this.weekDaysCheckEdit1_WeekDaysChanged);
			this.xtraTabControl1.Location = new Point(31, 51);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.VistaDia;
			this.xtraTabControl1.Size = new Size(506, 321);
			this.xtraTabControl1.TabIndex = 7;
			this.xtraTabControl1.TabPages.AddRange(new XtraTabPage[]
			{
				this.VistaDia,
				this.VistaSemanTrabajo,
				this.VistaSemana,
				this.VistaMes
			});
			this.xtraTabControl1.Click += new EventHandler(this.xtraTabControl1_Click);
			this.VistaDia.Image = Resources.dia;
			this.VistaDia.Name = "VistaDia";
			this.VistaDia.Size = new Size(500, 282);
			this.VistaDia.Tag = "";
			this.VistaDia.Text = "Vista del dia";
			this.VistaSemanTrabajo.Controls.Add(this.weekDaysCheckEdit1);
			this.VistaSemanTrabajo.Image = Resources.semana;
			this.VistaSemanTrabajo.Name = "VistaSemanTrabajo";
			this.VistaSemanTrabajo.Size = new Size(500, 282);
			this.VistaSemanTrabajo.Text = "Vista Trabajo de la semana";
			this.VistaSemana.Image = Resources.semana1;
			this.VistaSemana.Name = "VistaSemana";
			this.VistaSemana.RightToLeft = RightToLeft.No;
			this.VistaSemana.Size = new Size(500, 282);
			this.VistaSemana.Text = "Vista semana";
			this.VistaMes.Image = Resources.mes;
			this.VistaMes.Name = "VistaMes";
			this.VistaMes.Size = new Size(500, 282);
			this.VistaMes.Text = "Vista mes";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = SystemColors.Control;
			this.BackgroundImage = Resources.fondo_form2;
			this.BackgroundImageLayout = ImageLayout.Stretch;
			base.Controls.Add(this.xtraTabControl1);
			base.Controls.Add(this.lblTitulo);
			base.Controls.Add(this.btnSalir);
			base.Controls.Add(this.dateNavigator1);
			this.DoubleBuffered = true;
			this.Font = new Font("Microsoft Sans Serif", 7.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
			base.Name = "CalendarioFechas";
			base.Size = new Size(753, 403);
			((ISupportInitialize)this.schedulerControl1).EndInit();
			((ISupportInitialize)this.schedulerStorage1).EndInit();
			((ISupportInitialize)this.dateNavigator1.CalendarTimeProperties).EndInit();
			((ISupportInitialize)this.dateNavigator1).EndInit();
			((ISupportInitialize)this.weekDaysCheckEdit1).EndInit();
			((ISupportInitialize)this.xtraTabControl1).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.VistaSemanTrabajo.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
