// Stand-in for the DevExpress scheduler (not served by any registry), with only what the program's
// files use: SchedulerControl, a panel that paints the days of its active view and their appointments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraScheduler.Demos;

namespace DevExpress.XtraScheduler
{
    /// <summary>
    /// Paints a header (&lt; &gt; Hoy Nueva and the shown dates) and one cell per day of the active view
    /// (day: Start; work week: the work days of Start's week; week: 7 days; month: the weeks of Start's
    /// month), each with its appointments. It has no child controls, so Controls.Clear() does no harm.
    /// Click selects, double click opens an appointment or creates one on the clicked day, Delete
    /// deletes the selected ones, Enter opens, Insert creates, right click shows a menu.
    /// </summary>
    public class SchedulerControl : Panel, ISupportInitialize
    {
        private enum HitKind { Prev, Next, Today, New, Title, DayName, Cell, Appointment, More }

        private class Hit
        {
            public HitKind Kind;
            public Rectangle Bounds;
            public DateTime Day;
            public Appointment Appointment;
            public string[] Lines;
            public bool Dim;
        }

        private const int HeaderHeight = 26;
        private SchedulerStorage storage;
        private DateTime start = DateTime.Today;
        private DateTime selectedDay = DateTime.Today;
        private SchedulerViewType activeViewType = SchedulerViewType.Day;
        private Font textFont, boldFont;
        private List<Hit> layout;

        public SchedulerControl()
        {
            SetStyle(ControlStyles.Selectable | ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint |
                     ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            TabStop = true;
            BackColor = Color.White;
            Views = new SchedulerViewRepository();
            WorkDays = new WorkDaysCollection();
            WorkDays.Changed += (s, e) => OnIntervalChanged();
            SelectedAppointments = new AppointmentBaseCollection();
            SelectedAppointments.Changed += (s, e) => Invalidate();
            CreateFonts();
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public SchedulerViewRepository Views { get; }
        public DayView DayView => Views.DayView;
        public WorkWeekView WorkWeekView => Views.WorkWeekView;
        public WeekView WeekView => Views.WeekView;
        public MonthView MonthView => Views.MonthView;
        public TimelineView TimelineView => Views.TimelineView;
        public WorkDaysCollection WorkDays { get; }
        public AppointmentBaseCollection SelectedAppointments { get; }

        public SchedulerStorage Storage
        {
            get => storage;
            set
            {
                if (storage == value) return;
                if (storage != null) storage.ContentChanged -= Storage_ContentChanged;
                storage = value;
                if (storage != null) storage.ContentChanged += Storage_ContentChanged;
                SelectedAppointments.Clear();
                OnIntervalChanged();
            }
        }

        /// <summary>The date the active view is built around.</summary>
        public DateTime Start
        {
            get => start;
            set
            {
                if (start == value) return;
                start = value;
                selectedDay = value.Date;
                OnIntervalChanged();
            }
        }

        public SchedulerViewType ActiveViewType
        {
            get => activeViewType;
            set
            {
                if (activeViewType == value) return;   // only a real change raises ActiveViewChanged
                activeViewType = value;
                OnIntervalChanged();
                ActiveViewChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public SchedulerViewBase ActiveView => Views[activeViewType];

        public event EventHandler ActiveViewChanged;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        /// <summary>The shown dates changed (Start, view, work days or storage): the DateNavigator follows.</summary>
        internal event EventHandler VisibleIntervalChanged;

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }

        // ---- the shown days ----

        private static DayOfWeek FirstDayOfWeek => CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek;

        private static DateTime WeekStart(DateTime day) =>
            day.Date.AddDays(-(((int)day.DayOfWeek - (int)FirstDayOfWeek + 7) % 7));

        /// <summary>The days of the active view, in order.</summary>
        internal List<DateTime> VisibleDays()
        {
            var days = new List<DateTime>();
            DateTime day = start.Date;
            switch (activeViewType)
            {
                // The day view here is one cell that lists the day's appointments, while
                // DevExpress's DayView draws the day as rows of time slots.
                case SchedulerViewType.Day:
                    days.Add(day);
                    break;
                case SchedulerViewType.WorkWeek:
                    WeekDays work = WorkDays.Days;
                    for (int i = 0; i < 7; i++)
                    {
                        DateTime d = WeekStart(day).AddDays(i);
                        if (work == 0 || (work & (WeekDays)(1 << (int)d.DayOfWeek)) != 0) days.Add(d);
                    }
                    break;
                case SchedulerViewType.Month:
                    DateTime first = new DateTime(day.Year, day.Month, 1);
                    DateTime last = first.AddMonths(1).AddDays(-1);
                    for (DateTime d = WeekStart(first); d <= WeekStart(last).AddDays(6); d = d.AddDays(1)) days.Add(d);
                    break;
                // Week and Timeline both land here as seven days counted from the culture's first
                // day of the week, while DevExpress's TimelineView shows a horizontal time scale
                // rather than day cells.
                default:
                    for (int i = 0; i < 7; i++) days.Add(WeekStart(day).AddDays(i));
                    break;
            }
            return days;
        }

        private void OnIntervalChanged()
        {
            layout = null;
            Invalidate();
            VisibleIntervalChanged?.Invoke(this, EventArgs.Empty);
        }

        private void Storage_ContentChanged(object sender, EventArgs e)
        {
            for (int i = SelectedAppointments.Count - 1; i >= 0; i--)
                if (storage == null || !storage.Appointments.Contains(SelectedAppointments[i]))
                    SelectedAppointments.RemoveAt(i);
            OnIntervalChanged();
        }

        // ---- actions ----

        private void Navigate(int direction)
        {
            switch (activeViewType)
            {
                case SchedulerViewType.Day: Start = start.Date.AddDays(direction); break;
                case SchedulerViewType.Month: Start = new DateTime(start.Year, start.Month, 1).AddMonths(direction); break;
                default: Start = start.Date.AddDays(7 * direction); break;
            }
        }

        /// <summary>Raises EditAppointmentFormShowing; when no handler takes it, shows MyAppointmentEditForm.</summary>
        private void ShowEditForm(Appointment apt)
        {
            var e = new AppointmentFormEventArgs(apt);
            EditAppointmentFormShowing?.Invoke(this, e);
            if (!e.Handled)
            {
                // When no handler takes the event, this stub opens the program's
                // MyAppointmentEditForm, whereas DevExpress falls back to its own built-in
                // appointment form.
                using (var form = new MyAppointmentEditForm(this, apt, false))
                    form.ShowDialog(FindForm());
            }
            layout = null;
            Invalidate();
        }

        /// <summary>A new appointment (created by the storage, not added) from 9:00 to 10:00 of the day.</summary>
        private void CreateNew(DateTime day)
        {
            if (storage == null) return;
            Appointment apt = storage.CreateAppointment(AppointmentType.Normal);
            // A new appointment here always runs from 9:00 to 10:00 on the given day, whereas
            // DevExpress takes the time interval selected in the view.
            apt.Start = day.Date.AddHours(9);
            apt.End = apt.Start.AddHours(1);
            selectedDay = day.Date;
            ShowEditForm(apt);
        }

        private void DeleteSelected()
        {
            if (storage == null) return;
            foreach (Appointment apt in SelectedAppointments.ToList())
                storage.Appointments.Remove(apt);   // raises AppointmentsDeleted
        }

        private void Select(Appointment apt, bool toggle)
        {
            if (toggle)
            {
                if (!SelectedAppointments.Remove(apt)) SelectedAppointments.Add(apt);
                return;
            }
            if (SelectedAppointments.Count == 1 && SelectedAppointments[0] == apt) return;
            SelectedAppointments.Clear();
            SelectedAppointments.Add(apt);
        }

        // ---- input ----

        private Hit HitAt(Point p)
        {
            List<Hit> hits = GetLayout();
            for (int i = hits.Count - 1; i >= 0; i--)
                if (hits[i].Bounds.Contains(p)) return hits[i];
            return null;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (CanFocus) Focus();
            Hit hit = HitAt(e.Location);
            if (hit == null) return;
            if (hit.Kind == HitKind.Appointment)
            {
                if (e.Button == MouseButtons.Right && SelectedAppointments.Contains(hit.Appointment)) { }
                else Select(hit.Appointment, e.Button == MouseButtons.Left && (ModifierKeys & Keys.Control) != 0);
                selectedDay = hit.Day;
            }
            else if (hit.Kind == HitKind.Cell || hit.Kind == HitKind.More)
            {
                SelectedAppointments.Clear();
                selectedDay = hit.Day;
                Invalidate();
            }
            if (e.Button == MouseButtons.Right)
            {
                ShowMenu(e.Location, hit);
                return;
            }
            if (e.Button != MouseButtons.Left) return;
            switch (hit.Kind)
            {
                case HitKind.Prev: Navigate(-1); break;
                case HitKind.Next: Navigate(1); break;
                case HitKind.Today: Start = DateTime.Today; break;
                case HitKind.New: if (e.Clicks == 1) CreateNew(selectedDay); break;
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (e.Button != MouseButtons.Left) return;
            Hit hit = HitAt(e.Location);
            if (hit == null) return;
            if (hit.Kind == HitKind.Appointment) ShowEditForm(hit.Appointment);
            else if (hit.Kind == HitKind.Cell || hit.Kind == HitKind.More) CreateNew(hit.Day);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            switch (e.KeyCode)
            {
                case Keys.Delete: DeleteSelected(); e.Handled = true; break;
                case Keys.Insert: CreateNew(selectedDay); e.Handled = true; break;
                case Keys.Enter:
                    if (SelectedAppointments.Count > 0) ShowEditForm(SelectedAppointments[0]);
                    else CreateNew(selectedDay);
                    e.Handled = true;
                    break;
            }
        }

        protected override bool IsInputKey(Keys keyData) =>
            (keyData & Keys.KeyCode) == Keys.Enter || base.IsInputKey(keyData);

        private void ShowMenu(Point p, Hit hit)
        {
            var menu = new ContextMenuStrip { RightToLeft = RightToLeft.No };
            DateTime day = hit.Kind == HitKind.Appointment || hit.Kind == HitKind.Cell || hit.Kind == HitKind.More ? hit.Day : selectedDay;
            menu.Items.Add("&Nueva cita", null, (s, e) => CreateNew(day));
            if (hit.Kind == HitKind.Appointment)
            {
                Appointment apt = hit.Appointment;
                menu.Items.Add("&Abrir", null, (s, e) => ShowEditForm(apt));
                menu.Items.Add("&Eliminar", null, (s, e) => DeleteSelected());
            }
            menu.Items.Add(new ToolStripSeparator());
            foreach (SchedulerViewBase view in Views.All)
            {
                if (!view.Enabled) continue;
                SchedulerViewType type = view.Type;
                var item = new ToolStripMenuItem(view.MenuCaption ?? view.DisplayName) { Checked = type == activeViewType };
                item.Click += (s, e) => ActiveViewType = type;
                menu.Items.Add(item);
            }
            menu.Items.Add("Ir a &hoy", null, (s, e) => Start = DateTime.Today);
            menu.Closed += (s, e) => BeginInvoke((Action)menu.Dispose);
            menu.Show(this, p);
        }

        // ---- layout and painting ----

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            CreateFonts();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            layout = null;
        }

        /// <summary>The designer's font is struck out; appointments are written in its family and size only.</summary>
        private void CreateFonts()
        {
            textFont?.Dispose();
            boldFont?.Dispose();
            textFont = new Font(Font.FontFamily, Font.Size, FontStyle.Regular);
            boldFont = new Font(Font.FontFamily, Font.Size, FontStyle.Bold);
            layout = null;
            Invalidate();
        }

        private string Title(List<DateTime> days)
        {
            DateTime first = days[0], last = days[days.Count - 1];
            if (activeViewType == SchedulerViewType.Day) return first.ToString("D");
            if (activeViewType == SchedulerViewType.Month) return start.ToString("Y");
            return first.ToString("d") + " - " + last.ToString("d");
        }

        private string[] Lines(Appointment apt, bool narrow)
        {
            string subject = apt.Subject ?? "";
            if (activeViewType == SchedulerViewType.Month)
                return new[] { ((apt.AllDay ? "" : apt.Start.ToString("HH:mm") + " ") + subject).Trim() };
            string time = apt.AllDay ? "Todo el día" : apt.Start.ToString("HH:mm") + "-" + apt.End.ToString("HH:mm");
            if (activeViewType == SchedulerViewType.Day)
            {
                if (string.IsNullOrEmpty(apt.Description)) return new[] { time + "  " + subject };
                return new[] { time + "  " + subject, apt.Description.Replace("\r", " ").Replace("\n", " ") };
            }
            return narrow ? new[] { time, subject } : new[] { time + " " + subject };
        }

        private List<Hit> GetLayout()
        {
            if (layout != null) return layout;
            var hits = new List<Hit>();
            int w = ViewSize.Width, h = ViewSize.Height;
            List<DateTime> days = VisibleDays();

            int x = 4;
            foreach (var (kind, text, width) in new[] { (HitKind.Prev, "<", 24), (HitKind.Next, ">", 24), (HitKind.Today, "Hoy", 40), (HitKind.New, "Nueva", 52) })
            {
                hits.Add(new Hit { Kind = kind, Bounds = new Rectangle(x, 3, width, HeaderHeight - 6), Lines = new[] { text } });
                x += width + 3;
            }
            hits.Add(new Hit { Kind = HitKind.Title, Bounds = new Rectangle(x + 4, 0, Math.Max(0, w - x - 8), HeaderHeight), Lines = new[] { Title(days) } });

            int top = HeaderHeight, cols, rows;
            switch (activeViewType)
            {
                case SchedulerViewType.Day: cols = 1; rows = 1; break;
                // Seven days in a 2 by 4 grid leave the eighth cell empty, while DevExpress's
                // WeekView by default shares one cell between Saturday and Sunday.
                case SchedulerViewType.Week: cols = 2; rows = 4; break;
                case SchedulerViewType.Month: cols = 7; rows = days.Count / 7; break;
                default: cols = days.Count; rows = 1; break;
            }
            int lineHeight = textFont.Height;
            if (activeViewType == SchedulerViewType.Month)
            {
                for (int c = 0; c < 7; c++)
                {
                    hits.Add(new Hit
                    {
                        Kind = HitKind.DayName,
                        Bounds = Cell(c, 0, 7, 1, top, lineHeight + 4),
                        Lines = new[] { CultureInfo.CurrentCulture.DateTimeFormat.GetAbbreviatedDayName(days[c].DayOfWeek) }
                    });
                }
                top += lineHeight + 4;
            }
            int bodyHeight = Math.Max(0, h - top);
            var appointments = storage == null ? new List<Appointment>() :
                storage.Appointments.OrderBy(a => a.AllDay ? 0 : 1).ThenBy(a => a.Start).ToList();

            for (int i = 0; i < days.Count; i++)
            {
                DateTime day = days[i];
                Rectangle cell = Cell(i % cols, i / cols, cols, rows, top, bodyHeight);
                string caption = activeViewType == SchedulerViewType.Month
                    ? (day.Day == 1 ? day.ToString("d MMM") : day.Day.ToString())
                    : day.ToString("ddd d MMM");
                hits.Add(new Hit
                {
                    Kind = HitKind.Cell, Bounds = cell, Day = day, Lines = new[] { caption },
                    Dim = activeViewType == SchedulerViewType.Month && day.Month != start.Month
                });
                bool narrow = cell.Width < 160;
                int y = cell.Top + lineHeight + 4;
                List<Appointment> onDay = appointments.Where(a => a.OccursOn(day)).ToList();
                for (int k = 0; k < onDay.Count; k++)
                {
                    string[] lines = Lines(onDay[k], narrow);
                    int boxHeight = lines.Length * lineHeight + 4;
                    bool lastFits = y + boxHeight <= cell.Bottom - 2;
                    bool moreFits = k == onDay.Count - 1 || y + boxHeight + lineHeight + 2 <= cell.Bottom - 2;
                    if (!lastFits || !moreFits)
                    {
                        hits.Add(new Hit { Kind = HitKind.More, Day = day, Bounds = new Rectangle(cell.Left + 3, y, cell.Width - 6, lineHeight), Lines = new[] { "+" + (onDay.Count - k) + " más" } });
                        break;
                    }
                    hits.Add(new Hit { Kind = HitKind.Appointment, Appointment = onDay[k], Day = day, Lines = lines, Bounds = new Rectangle(cell.Left + 3, y, cell.Width - 6, boxHeight) });
                    y += boxHeight + 2;
                }
            }
            return layout = hits;
        }

        /// <summary>The part of the control its parent shows (the program sizes it beyond its tab page).</summary>
        private Size ViewSize
        {
            get
            {
                int w = ClientSize.Width, h = ClientSize.Height;
                if (Parent != null)
                {
                    w = Math.Min(w, Math.Max(160, Parent.ClientSize.Width - Left));
                    h = Math.Min(h, Math.Max(120, Parent.ClientSize.Height - Top));
                }
                return new Size(Math.Max(w, 0), Math.Max(h, 0));
            }
        }

        private Control watchedParent;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (watchedParent != null) watchedParent.SizeChanged -= Parent_SizeChanged;
            watchedParent = Parent;
            if (watchedParent != null) watchedParent.SizeChanged += Parent_SizeChanged;
            layout = null;
            Invalidate();
        }

        protected override void OnLocationChanged(EventArgs e)
        {
            base.OnLocationChanged(e);
            layout = null;
            Invalidate();
        }

        private void Parent_SizeChanged(object sender, EventArgs e)
        {
            layout = null;
            Invalidate();
        }

        private Rectangle Cell(int col, int row, int cols, int rows, int top, int height)
        {
            int w = ViewSize.Width;
            int x0 = w * col / cols, x1 = w * (col + 1) / cols;
            int y0 = top + height * row / rows, y1 = top + height * (row + 1) / rows;
            return new Rectangle(x0, y0, x1 - x0, y1 - y0);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            layout = null;
            Graphics g = e.Graphics;
            g.FillRectangle(SystemBrushes.Control, 0, 0, ViewSize.Width, HeaderHeight);
            var near = new StringFormat(StringFormatFlags.NoWrap) { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter };
            var center = new StringFormat(near) { Alignment = StringAlignment.Center };
            var top = new StringFormat(StringFormatFlags.NoWrap) { Trimming = StringTrimming.EllipsisCharacter };
            int lineHeight = textFont.Height;
            foreach (Hit hit in GetLayout())
            {
                Rectangle r = hit.Bounds;
                switch (hit.Kind)
                {
                    case HitKind.Prev: case HitKind.Next: case HitKind.Today: case HitKind.New:
                        ControlPaint.DrawButton(g, r, ButtonState.Normal);
                        g.DrawString(hit.Lines[0], textFont, SystemBrushes.ControlText, r, center);
                        break;
                    case HitKind.Title:
                        g.DrawString(hit.Lines[0], boldFont, SystemBrushes.ControlText, r, near);
                        break;
                    case HitKind.DayName:
                        g.FillRectangle(SystemBrushes.ControlLight, r);
                        g.DrawRectangle(Pens.Silver, r.X, r.Y, r.Width - 1, r.Height - 1);
                        g.DrawString(hit.Lines[0], textFont, SystemBrushes.ControlText, r, center);
                        break;
                    case HitKind.Cell:
                        Color back = hit.Day == selectedDay ? Color.FromArgb(220, 235, 255) : hit.Dim ? Color.FromArgb(244, 244, 244) : Color.White;
                        using (var b = new SolidBrush(back)) g.FillRectangle(b, r);
                        var head = new Rectangle(r.X, r.Y, r.Width, lineHeight + 2);
                        using (var b = new SolidBrush(hit.Day == DateTime.Today ? Color.FromArgb(255, 224, 150) : Color.FromArgb(232, 236, 242)))
                            g.FillRectangle(b, head);
                        g.DrawString(hit.Lines[0], hit.Day == DateTime.Today ? boldFont : textFont, hit.Dim ? Brushes.Gray : Brushes.Black, head, near);
                        g.DrawRectangle(Pens.Silver, r.X, r.Y, r.Width - 1, r.Height - 1);
                        break;
                    case HitKind.More:
                        g.DrawString(hit.Lines[0], textFont, Brushes.DimGray, r, top);
                        break;
                    case HitKind.Appointment:
                        PaintAppointment(g, hit, top, lineHeight);
                        break;
                }
            }
            if (Focused) ControlPaint.DrawFocusRectangle(g, new Rectangle(Point.Empty, ViewSize));
        }

        private void PaintAppointment(Graphics g, Hit hit, StringFormat format, int lineHeight)
        {
            Appointment apt = hit.Appointment;
            Rectangle r = hit.Bounds;
            var labels = storage.Appointments.Labels;
            var statuses = storage.Appointments.Statuses;
            Color fill = apt.LabelId >= 0 && apt.LabelId < labels.Count ? labels[apt.LabelId].Color : Color.White;
            Color strip = apt.StatusId >= 0 && apt.StatusId < statuses.Count ? statuses[apt.StatusId].Color : Color.White;
            using (var b = new SolidBrush(fill)) g.FillRectangle(b, r);
            using (var b = new SolidBrush(strip)) g.FillRectangle(b, r.X, r.Y, 5, r.Height);
            bool selected = SelectedAppointments.Contains(apt);
            using (var pen = new Pen(selected ? Color.Navy : Color.Gray, selected ? 2 : 1))
                g.DrawRectangle(pen, r.X, r.Y, r.Width - 1, r.Height - 1);
            for (int i = 0; i < hit.Lines.Length; i++)
            {
                var line = new Rectangle(r.X + 7, r.Y + 2 + i * lineHeight, r.Width - 9, lineHeight);
                g.DrawString(hit.Lines[i], i == 0 && hit.Lines.Length > 1 ? boldFont : textFont, Brushes.Black, line, format);
            }
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (storage != null) storage.ContentChanged -= Storage_ContentChanged;
                if (watchedParent != null) watchedParent.SizeChanged -= Parent_SizeChanged;
                textFont?.Dispose();
                boldFont?.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
