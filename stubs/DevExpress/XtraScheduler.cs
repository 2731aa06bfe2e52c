// Stand-in for the DevExpress scheduler (not served by any registry), with only what the program's
// files use: the appointment storage, the appointments, the views and the event types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraScheduler
{
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }

    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice }

    public enum SchedulerViewType { Day, Week, Month, WorkWeek, Timeline }

    [Flags]
    public enum WeekDays
    {
        Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64,
        WorkDays = Monday | Tuesday | Wednesday | Thursday | Friday,
        WeekendDays = Saturday | Sunday,
        EveryDay = WorkDays | WeekendDays
    }

    public class Appointment
    {
        internal Appointment(AppointmentType type) { Type = type; }

        public AppointmentType Type { get; }
        /// <summary>The stand-in has no recurrence: only patterns and occurrences count as recurring.</summary>
        public bool IsRecurring => Type != AppointmentType.Normal;
        /// <summary>
        /// Setting this or any other appointment property raises no event in this stub; only
        /// RaiseAppointmentChanged raises AppointmentsChanged. In DevExpress, changing a property
        /// of a stored appointment raises AppointmentsChanged.
        /// </summary>
        public bool AllDay { get; set; }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public string Subject { get; set; } = "";
        public string Description { get; set; } = "";
        /// <summary>Not shown by the stand-in: the program keeps its own id in it.</summary>
        public string Location { get; set; } = "";
        /// <summary>Index into the storage's Labels.</summary>
        public int LabelId { get; set; }
        /// <summary>Index into the storage's Statuses.</summary>
        public int StatusId { get; set; }

        /// <summary>True when the appointment shows on the given day.</summary>
        internal bool OccursOn(DateTime day)
        {
            DateTime from = day.Date, to = from.AddDays(1);
            if (End <= Start)
                return Start >= from && Start < to;
            return Start < to && End > from;
        }
    }

    public abstract class UserInterfaceObject
    {
        public string DisplayName { get; set; }
        public string MenuCaption { get; set; }
    }

    public class AppointmentLabel : UserInterfaceObject
    {
        internal AppointmentLabel(Color color, string displayName, string menuCaption)
        {
            Color = color; DisplayName = displayName; MenuCaption = menuCaption;
        }
        public Color Color { get; set; }
    }

    public class AppointmentStatus : UserInterfaceObject
    {
        internal AppointmentStatus(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            Type = type; DisplayName = displayName; MenuCaption = menuCaption; Color = color;
        }
        public AppointmentStatusType Type { get; }
        public Color Color { get; set; }
    }

    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        public AppointmentLabel Add(Color color, string displayName, string menuCaption)
        {
            var label = new AppointmentLabel(color, displayName, menuCaption);
            Add(label);
            return label;
        }
    }

    public class AppointmentStatusCollection : Collection<AppointmentStatus>
    {
        public AppointmentStatus Add(AppointmentStatusType type, string displayName, string menuCaption, Color color)
        {
            var status = new AppointmentStatus(type, displayName, menuCaption, color);
            Add(status);
            return status;
        }
    }

    /// <summary>A plain list of appointments (the scheduler's selection).</summary>
    public class AppointmentBaseCollection : Collection<Appointment>
    {
        internal event EventHandler Changed;
        protected override void InsertItem(int index, Appointment item) { base.InsertItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(this, EventArgs.Empty); }
        protected override void SetItem(int index, Appointment item) { base.SetItem(index, item); Changed?.Invoke(this, EventArgs.Empty); }
    }

    /// <summary>The appointments of a SchedulerStorage. Add raises AppointmentsInserted, Remove raises
    /// AppointmentsDeleted; Clear raises neither (it only empties the list).</summary>
    public class AppointmentStorage : IEnumerable<Appointment>
    {
        private readonly SchedulerStorage owner;
        private readonly List<Appointment> items = new List<Appointment>();

        internal AppointmentStorage(SchedulerStorage owner) { this.owner = owner; }

        /// <summary>
        /// Labels and Statuses start empty in this stub. DevExpress fills them with its predefined
        /// labels and the four standard statuses.
        /// </summary>
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public int Count => items.Count;
        public Appointment this[int index] => items[index];

        public int Add(Appointment apt)
        {
            if (apt == null) throw new ArgumentNullException(nameof(apt));
            int index = items.IndexOf(apt);
            if (index >= 0) return index;
            items.Add(apt);
            owner.RaiseAppointments(owner.appointmentsInserted, apt);
            return items.Count - 1;
        }

        public void Remove(Appointment apt)
        {
            if (apt == null || !items.Remove(apt)) return;
            owner.RaiseAppointments(owner.appointmentsDeleted, apt);
        }

        public void Clear()
        {
            items.Clear();
            owner.RaiseContentChanged();
        }

        public bool Contains(Appointment apt) => items.Contains(apt);

        /// <summary>True while the appointment has not been added to this storage.</summary>
        public bool IsNewAppointment(Appointment apt) => apt != null && !items.Contains(apt);

        public IEnumerator<Appointment> GetEnumerator() => items.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
    }

    public class PersistentObjectsEventArgs : EventArgs
    {
        internal PersistentObjectsEventArgs(params object[] objects) { Objects = objects; }
        public IList Objects { get; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class AppointmentFormEventArgs : EventArgs
    {
        internal AppointmentFormEventArgs(Appointment apt) { Appointment = apt; }
        public Appointment Appointment { get; }
        public DialogResult DialogResult { get; set; } = DialogResult.None;
        public bool Handled { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        internal PersistentObjectsEventHandler appointmentsInserted, appointmentsChanged, appointmentsDeleted;

        public SchedulerStorage(IContainer container)
        {
            container?.Add(this);
            Appointments = new AppointmentStorage(this);
        }

        public AppointmentStorage Appointments { get; }

        /// <summary>A new appointment that is not in the storage yet.</summary>
        public Appointment CreateAppointment(AppointmentType type) => new Appointment(type);

        public event PersistentObjectsEventHandler AppointmentsInserted { add { appointmentsInserted += value; } remove { appointmentsInserted -= value; } }
        public event PersistentObjectsEventHandler AppointmentsChanged { add { appointmentsChanged += value; } remove { appointmentsChanged -= value; } }
        public event PersistentObjectsEventHandler AppointmentsDeleted { add { appointmentsDeleted += value; } remove { appointmentsDeleted -= value; } }

        /// <summary>Any change of the list or of an appointment: the scheduler and navigator repaint.</summary>
        internal event EventHandler ContentChanged;

        internal void RaiseContentChanged() => ContentChanged?.Invoke(this, EventArgs.Empty);

        internal void RaiseAppointments(PersistentObjectsEventHandler handler, Appointment apt)
        {
            handler?.Invoke(this, new PersistentObjectsEventArgs(apt));
            RaiseContentChanged();
        }

        /// <summary>Called once when an edit of a stored appointment is accepted.</summary>
        internal void RaiseAppointmentChanged(Appointment apt) => RaiseAppointments(appointmentsChanged, apt);

        /// <summary>
        /// BeginInit and EndInit do nothing in this stub, unlike DevExpress, where they hold back
        /// updates until initialization ends.
        /// </summary>
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// TimeRuler has no members here, whereas the DevExpress class has properties such as Caption
    /// and Visible.
    /// </summary>
    public class TimeRuler
    {
    }

    public class TimeRulerCollection : Collection<TimeRuler>
    {
    }

    public abstract class SchedulerViewBase : UserInterfaceObject
    {
        internal SchedulerViewBase(SchedulerViewType type, string name)
        {
            Type = type; DisplayName = name; MenuCaption = name;
        }
        internal SchedulerViewType Type { get; }
        /// <summary>Only enabled views are offered in the scheduler's context menu.</summary>
        public bool Enabled { get; set; } = true;
    }

    public class DayView : SchedulerViewBase
    {
        internal DayView() : this(SchedulerViewType.Day, "Día") { }
        internal DayView(SchedulerViewType type, string name) : base(type, name) { }
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
    }

    public class WorkWeekView : DayView
    {
        internal WorkWeekView() : base(SchedulerViewType.WorkWeek, "Semana laboral") { }
    }

    public class WeekView : SchedulerViewBase
    {
        internal WeekView() : base(SchedulerViewType.Week, "Semana") { }
    }

    public class MonthView : SchedulerViewBase
    {
        internal MonthView() : base(SchedulerViewType.Month, "Mes") { }
    }

    public class TimelineView : SchedulerViewBase
    {
        internal TimelineView() : base(SchedulerViewType.Timeline, "Línea de tiempo") { }
    }

    public class SchedulerViewRepository
    {
        internal SchedulerViewRepository() { }
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();

        internal IEnumerable<SchedulerViewBase> All
        {
            get { yield return DayView; yield return WorkWeekView; yield return WeekView; yield return MonthView; yield return TimelineView; }
        }

        internal SchedulerViewBase this[SchedulerViewType type]
        {
            get
            {
                foreach (var v in All) if (v.Type == type) return v;
                return DayView;
            }
        }
    }

    public class WeekDaysWorkDay
    {
        public WeekDaysWorkDay(WeekDays weekDays) { WeekDays = weekDays; }
        public WeekDays WeekDays { get; }
    }

    /// <summary>The scheduler's work days (Monday to Friday at first): the work-week view shows them.</summary>
    public class WorkDaysCollection : Collection<WeekDaysWorkDay>
    {
        private int updating;
        private bool dirty;

        internal WorkDaysCollection() { Add(new WeekDaysWorkDay(WeekDays.WorkDays)); dirty = false; }

        internal event EventHandler Changed;

        public void BeginUpdate() { updating++; }

        public void EndUpdate()
        {
            if (updating > 0) updating--;
            if (updating == 0 && dirty) OnChanged();
        }

        internal WeekDays Days
        {
            get
            {
                WeekDays days = 0;
                foreach (var d in this) if (d != null) days |= d.WeekDays;
                return days;
            }
        }

        private void OnChanged()
        {
            dirty = true;
            if (updating > 0) return;
            dirty = false;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        protected override void InsertItem(int index, WeekDaysWorkDay item) { base.InsertItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
        protected override void SetItem(int index, WeekDaysWorkDay item) { base.SetItem(index, item); OnChanged(); }
    }
}
