// Stand-in for the DevExpress scheduler (not served by any registry), with only what the program's
// files use: the date navigator, the week-days check boxes, the appointment form and two small types.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraScheduler
{
    /// <summary>The navigator's time-editor settings: kept, not used.</summary>
    public class DateNavigatorCalendarTimeProperties : ISupportInitialize
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A month calendar tied to a SchedulerControl: choosing a date sets the scheduler's Start;
    /// the scheduler's shown days are selected and days with appointments are bold.</summary>
    public class DateNavigator : MonthCalendar, ISupportInitialize
    {
        private SchedulerControl scheduler;
        private SchedulerStorage storage;
        private DayOfWeek firstDayOfWeek = CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
        private bool syncing;

        public DateNavigator()
        {
            MaxSelectionCount = 42;
        }

        public DateNavigatorCalendarTimeProperties CalendarTimeProperties { get; } = new DateNavigatorCalendarTimeProperties();
        public Padding CellPadding { get; set; }
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public new DayOfWeek FirstDayOfWeek
        {
            get => firstDayOfWeek;
            set { firstDayOfWeek = value; base.FirstDayOfWeek = (Day)(((int)value + 6) % 7); }
        }

        public SchedulerControl SchedulerControl
        {
            get => scheduler;
            set
            {
                if (scheduler == value) return;
                if (scheduler != null) scheduler.VisibleIntervalChanged -= Scheduler_VisibleIntervalChanged;
                scheduler = value;
                if (scheduler != null) scheduler.VisibleIntervalChanged += Scheduler_VisibleIntervalChanged;
                Scheduler_VisibleIntervalChanged(this, EventArgs.Empty);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }

        private void Scheduler_VisibleIntervalChanged(object sender, EventArgs e)
        {
            if (syncing || scheduler == null) return;
            syncing = true;
            try
            {
                var days = scheduler.VisibleDays();
                SelectionRange = new SelectionRange(days[0], days[days.Count - 1]);
                storage = scheduler.Storage;
                var bold = new System.Collections.Generic.List<DateTime>();
                if (storage != null)
                    foreach (Appointment apt in storage.Appointments)
                        for (DateTime d = apt.Start.Date; bold.Count < 5000 && (d == apt.Start.Date || d < apt.End); d = d.AddDays(1))
                            bold.Add(d);
                BoldedDates = bold.ToArray();
            }
            finally { syncing = false; }
        }

        protected override void OnDateSelected(DateRangeEventArgs drevent)
        {
            base.OnDateSelected(drevent);
            if (syncing || scheduler == null) return;
            scheduler.Start = drevent.Start.Date;
            Scheduler_VisibleIntervalChanged(this, EventArgs.Empty);
        }

        // Mono's MonthCalendar makes each date cell Font.Height high and draws no number that does
        // not fit: with many sizes (8.25 and 7.5 among them) the calendar shows no dates. Under Mono
        // the navigator takes the nearest size (in quarter points) whose text fits.
        private bool fixingFont;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            FitFont();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            FitFont();
        }

        private void FitFont()
        {
            if (fixingFont || Type.GetType("Mono.Runtime") == null) return;
            fixingFont = true;
            try
            {
                Font font = Font;
                using (var bmp = new Bitmap(1, 1))
                using (var g = Graphics.FromImage(bmp))
                {
                    if (Math.Ceiling(g.MeasureString("30", font).Height) <= font.Height) return;
                    for (int i = 1; i <= 16; i++)
                    {
                        float size = font.Size + (i % 2 == 1 ? 0.25f : -0.25f) * ((i + 1) / 2);
                        if (size < 6) continue;
                        var candidate = new Font(font.FontFamily, size, font.Style, font.Unit);
                        if (Math.Ceiling(g.MeasureString("30", candidate).Height) <= candidate.Height)
                        {
                            Font = candidate;
                            return;
                        }
                        candidate.Dispose();
                    }
                }
            }
            finally { fixingFont = false; }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && scheduler != null) scheduler.VisibleIntervalChanged -= Scheduler_VisibleIntervalChanged;
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>A row of seven check boxes, one per week day (Monday to Friday checked at first).</summary>
    public class WeekDaysCheckEdit : UserControl, ISupportInitialize
    {
        private readonly CheckBox[] boxes = new CheckBox[7];   // by DayOfWeek
        private WeekDays weekDays = WeekDays.WorkDays;
        private bool updating;

        public WeekDaysCheckEdit()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            var names = CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            for (int d = 0; d < 7; d++)
            {
                var box = new CheckBox { Text = names[d], AutoSize = false, Tag = d, RightToLeft = RightToLeft.No };
                box.CheckedChanged += Box_CheckedChanged;
                boxes[d] = box;
            }
            int first = (int)CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;
            for (int i = 0; i < 7; i++) Controls.Add(boxes[(first + i) % 7]);
            ShowWeekDays();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public WeekDays WeekDays
        {
            get => weekDays;
            set
            {
                if (weekDays == value) return;
                weekDays = value;
                ShowWeekDays();
                WeekDaysChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler WeekDaysChanged;

        void ISupportInitialize.BeginInit() { }
        /// <summary>
        /// Appearance is applied only here at EndInit, so changes made to it later are not shown,
        /// unlike DevExpress, where appearance changes take effect on the control as they are made.
        /// </summary>
        void ISupportInitialize.EndInit() { ApplyAppearance(); }

        private void ApplyAppearance()
        {
            if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
        }

        private void ShowWeekDays()
        {
            updating = true;
            for (int d = 0; d < 7; d++) boxes[d].Checked = (weekDays & (WeekDays)(1 << d)) != 0;
            updating = false;
        }

        private void Box_CheckedChanged(object sender, EventArgs e)
        {
            if (updating) return;
            WeekDays days = 0;
            for (int d = 0; d < 7; d++) if (boxes[d].Checked) days |= (WeekDays)(1 << d);
            WeekDays = days;
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int w = ClientSize.Width, i = 0;
            foreach (Control c in Controls)
            {
                c.SetBounds(w * i / 7, 0, w * (i + 1) / 7 - w * i / 7, ClientSize.Height);
                i++;
            }
        }
    }
}

namespace DevExpress.XtraScheduler.Demos
{
    /// <summary>Edits an appointment's subject, start and end, all-day flag, label, status and
    /// description. OK applies them: a new appointment is added to the storage (AppointmentsInserted),
    /// a stored one raises AppointmentsChanged once. Eliminar removes a stored one (AppointmentsDeleted).
    /// Location is left alone.</summary>
    public class MyAppointmentEditForm : Form
    {
        private readonly SchedulerControl control;
        private readonly Appointment apt;
        private readonly TextBox subject = new TextBox(), description = new TextBox();
        private readonly DateTimePicker startDate = DatePicker(), startTime = TimePicker(), endDate = DatePicker(), endTime = TimePicker();
        private readonly CheckBox allDay = new CheckBox { Text = "Todo el día", AutoSize = true };
        private readonly ComboBox label = ColorCombo(), status = ColorCombo();
        private TimeSpan duration;
        private bool updating;

        /// <summary>
        /// openRecurrenceForm is ignored and the form offers no recurrence editing, whereas
        /// DevExpress's appointment form opens its recurrence dialog when that argument is true.
        /// </summary>
        public MyAppointmentEditForm(SchedulerControl control, Appointment apt, bool openRecurrenceForm)
        {
            this.control = control;
            this.apt = apt ?? throw new ArgumentNullException(nameof(apt));
            SchedulerStorage storage = control?.Storage;
            bool isNew = storage == null || storage.Appointments.IsNewAppointment(apt);

            Text = isNew ? "Nueva cita" : "Cita: " + apt.Subject;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(470, 330);
            Font = new Font("Microsoft Sans Serif", 8.25f);

            AddLabel("&Asunto:", 12, 15);
            subject.SetBounds(95, 12, 360, 20);
            AddLabel("&Inicio:", 12, 47);
            startDate.SetBounds(95, 44, 120, 20);
            startTime.SetBounds(220, 44, 70, 20);
            allDay.Location = new Point(310, 46);
            AddLabel("&Fin:", 12, 77);
            endDate.SetBounds(95, 74, 120, 20);
            endTime.SetBounds(220, 74, 70, 20);
            AddLabel("&Etiqueta:", 12, 109);
            label.SetBounds(95, 106, 150, 21);
            AddLabel("E&stado:", 255, 109);
            status.SetBounds(305, 106, 150, 21);
            AddLabel("&Descripción:", 12, 140);
            description.Multiline = true;
            description.AcceptsReturn = true;
            description.ScrollBars = ScrollBars.Vertical;
            description.SetBounds(95, 138, 360, 140);

            var ok = new Button { Text = "Aceptar", Bounds = new Rectangle(290, 292, 80, 26) };
            var cancel = new Button { Text = "Cancelar", Bounds = new Rectangle(375, 292, 80, 26), DialogResult = DialogResult.Cancel };
            var delete = new Button { Text = "Eliminar", Bounds = new Rectangle(12, 292, 80, 26), Enabled = !isNew };
            ok.Click += Ok_Click;
            delete.Click += Delete_Click;
            AcceptButton = ok;
            CancelButton = cancel;
            Controls.AddRange(new Control[] { subject, startDate, startTime, allDay, endDate, endTime, label, status, description, ok, cancel, delete });

            if (storage != null)
            {
                foreach (AppointmentLabel l in storage.Appointments.Labels) label.Items.Add(new ColorItem(l.DisplayName, l.Color));
                foreach (AppointmentStatus s in storage.Appointments.Statuses) status.Items.Add(new ColorItem(s.DisplayName, s.Color));
            }
            if (apt.LabelId >= 0 && apt.LabelId < label.Items.Count) label.SelectedIndex = apt.LabelId;
            if (apt.StatusId >= 0 && apt.StatusId < status.Items.Count) status.SelectedIndex = apt.StatusId;

            subject.Text = apt.Subject ?? "";
            description.Text = (apt.Description ?? "").Replace("\r\n", "\n").Replace("\n", "\r\n");
            allDay.Checked = apt.AllDay;
            DateTime end = apt.End < apt.Start ? apt.Start : apt.End;
            if (apt.AllDay && end.TimeOfDay == TimeSpan.Zero && end > apt.Start.Date) end = end.AddDays(-1);
            SetPickers(startDate, startTime, apt.Start);
            SetPickers(endDate, endTime, end);
            duration = end - apt.Start;
            ShowTimes();

            startDate.ValueChanged += StartChanged;
            startTime.ValueChanged += StartChanged;
            endDate.ValueChanged += EndChanged;
            endTime.ValueChanged += EndChanged;
            allDay.CheckedChanged += (s, e) => ShowTimes();
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        private DateTime StartValue => allDay.Checked ? startDate.Value.Date : startDate.Value.Date + startTime.Value.TimeOfDay;
        private DateTime EndValue => allDay.Checked ? endDate.Value.Date.AddDays(1) : endDate.Value.Date + endTime.Value.TimeOfDay;

        private void AddLabel(string text, int x, int y) =>
            Controls.Add(new Label { Text = text, AutoSize = true, Location = new Point(x, y) });

        private static DateTimePicker DatePicker() => new DateTimePicker { Format = DateTimePickerFormat.Short };

        private static DateTimePicker TimePicker() =>
            new DateTimePicker { Format = DateTimePickerFormat.Custom, CustomFormat = "HH:mm", ShowUpDown = true };

        private static ComboBox ColorCombo()
        {
            var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
            combo.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index >= 0)
                {
                    var item = (ColorItem)combo.Items[e.Index];
                    var swatch = new Rectangle(e.Bounds.X + 2, e.Bounds.Y + 2, 14, e.Bounds.Height - 4);
                    using (var b = new SolidBrush(item.Color)) e.Graphics.FillRectangle(b, swatch);
                    e.Graphics.DrawRectangle(Pens.Gray, swatch);
                    using (var b = new SolidBrush(e.ForeColor))
                        e.Graphics.DrawString(item.Text, e.Font, b, e.Bounds.X + 20, e.Bounds.Y + 1);
                }
                e.DrawFocusRectangle();
            };
            return combo;
        }

        private static void SetPickers(DateTimePicker date, DateTimePicker time, DateTime value)
        {
            if (value < DateTimePicker.MinimumDateTime) value = DateTime.Today;
            date.Value = value.Date;
            time.Value = value;
        }

        private void ShowTimes()
        {
            startTime.Visible = endTime.Visible = !allDay.Checked;
        }

        private void StartChanged(object sender, EventArgs e)
        {
            if (updating) return;
            updating = true;   // keep the duration: the end follows the start
            DateTime end = (allDay.Checked ? startDate.Value.Date : StartValue) + duration;
            SetPickers(endDate, endTime, end);
            updating = false;
        }

        private void EndChanged(object sender, EventArgs e)
        {
            if (updating) return;
            duration = (allDay.Checked ? endDate.Value.Date : EndValue) - (allDay.Checked ? startDate.Value.Date : StartValue);
        }

        private void Ok_Click(object sender, EventArgs e)
        {
            DateTime start = StartValue, end = EndValue;
            if (end < start)
            {
                MessageBox.Show(this, "El fin debe ser posterior al inicio.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            apt.Subject = subject.Text;
            apt.Description = description.Text;
            apt.AllDay = allDay.Checked;
            apt.Start = start;
            apt.End = end;
            if (label.SelectedIndex >= 0) apt.LabelId = label.SelectedIndex;
            if (status.SelectedIndex >= 0) apt.StatusId = status.SelectedIndex;

            SchedulerStorage storage = control?.Storage;
            if (storage != null)
            {
                if (storage.Appointments.IsNewAppointment(apt)) storage.Appointments.Add(apt);
                else storage.RaiseAppointmentChanged(apt);
            }
            DialogResult = DialogResult.OK;
        }

        private void Delete_Click(object sender, EventArgs e)
        {
            control?.Storage?.Appointments.Remove(apt);
            DialogResult = DialogResult.Abort;
        }

        private class ColorItem
        {
            public ColorItem(string text, Color color) { Text = text; Color = color; }
            public string Text { get; }
            public Color Color { get; }
            public override string ToString() => Text;
        }
    }
}

namespace DevExpress.Tutorials.Controls
{
    /// <summary>The designer creates one and never shows it.</summary>
    public class AlignmentControl : Control
    {
    }
}

namespace DevExpress.Utils.Animation
{
    /// <summary>The program only imports this namespace.</summary>
    internal static class AnimationNamespace
    {
    }
}
