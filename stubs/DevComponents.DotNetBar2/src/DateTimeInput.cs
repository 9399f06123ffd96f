// Stand-in for DevComponents DotNetBar (a commercial WinForms control library that no registry serves here).
// DateTimeInput is a plain WinForms DateTimePicker that, like the control it stands in for, may hold no
// date: its Text is "" until a date is set or picked, and setting Text to "" empties it again. The
// drop-down button and calendar settings that designer code sets are kept and not painted.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool isEmpty = true;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        private string customFormat = "";

        public DateTimeInput()
        {
            base.Format = DateTimePickerFormat.Custom;
            isEmpty = true;     // a ValueChanged raised while the base was built does not fill it
            ShowValue();
            // Mono's picker hides its drop-down calendar without raising CloseUp: a date picked there closes it up here
            MonthCalendar calendar = typeof(DateTimePicker).GetField("month_calendar", BindingFlags.NonPublic | BindingFlags.Instance)?.GetValue(this) as MonthCalendar;
            if (calendar != null)
            {
                calendar.DateSelected += delegate { OnCloseUp(EventArgs.Empty); };
            }
        }

        public bool AutoAdvance { get; set; }
        public bool AutoSelectDate { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public DropDownButtonSettings ButtonDropDown { get; } = new DropDownButtonSettings();
        public Color DisabledBackColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public eInputFieldNavigation FieldNavigation { get; set; }
        public MonthCalendarSettings MonthCalendar { get; } = new MonthCalendarSettings();

        public new eDateTimePickerFormat Format
        {
            get { return format; }
            set { format = value; ShowValue(); }
        }

        public new string CustomFormat
        {
            get { return customFormat; }
            set { customFormat = value ?? ""; ShowValue(); }
        }

        /// <summary>The date in the chosen format, or "" while the control holds no date.</summary>
        public override string Text
        {
            get { return isEmpty ? "" : Value.ToString(Pattern); }
            set
            {
                DateTime date = DateTime.MinValue;
                bool hasDate = !string.IsNullOrEmpty(value) && DateTime.TryParse(value, out date);
                if (hasDate && date != Value)
                {
                    Value = date;   // OnValueChanged fills the control and raises TextChanged
                    return;
                }
                isEmpty = !hasDate;
                ShowValue();
                OnTextChanged(EventArgs.Empty);
            }
        }

        private string Pattern
        {
            get
            {
                DateTimeFormatInfo info = CultureInfo.CurrentCulture.DateTimeFormat;
                switch (format)
                {
                    case eDateTimePickerFormat.Custom:
                        return customFormat.Length > 0 ? customFormat : info.ShortDatePattern;
                    case eDateTimePickerFormat.Long:
                        return info.LongDatePattern;
                    default:
                        return info.ShortDatePattern;
                }
            }
        }

        // An empty control shows a blank box.
        private void ShowValue()
        {
            base.CustomFormat = isEmpty ? " " : Pattern;
            Invalidate();   // Mono repaints on a new value, not on a new format
        }

        protected override void OnValueChanged(EventArgs eventargs)
        {
            isEmpty = false;
            ShowValue();
            base.OnValueChanged(eventargs);
            OnTextChanged(EventArgs.Empty);
        }

        // Picking the date the control already held still fills an empty control.
        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (isEmpty)
            {
                isEmpty = false;
                ShowValue();
                OnTextChanged(EventArgs.Empty);
            }
            base.OnCloseUp(eventargs);
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    /// <summary>Settings of the drop-down button beside the date.</summary>
    public class DropDownButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }

    /// <summary>Settings of the drop-down calendar.</summary>
    public class MonthCalendarSettings
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }
}
