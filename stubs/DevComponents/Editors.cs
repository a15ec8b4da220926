// Stands in for the commercial DevComponents DotNetBar library: own code written from the project's callers (combo items and the date input).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>An item of a ComboBoxEx; shows (and ToString gives) its Text.</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(string text) { Text = text; }

        public string Text { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Text ?? ""; }
    }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
        public bool Visible { get; set; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Settings of the drop-down calendar of a DateTimeInput.</summary>
    public class MonthCalendarItem
    {
        public MonthCalendarItem()
        {
            BackgroundStyle = new ElementStyle(); CommandsBackgroundStyle = new ElementStyle(); NavigationBackgroundStyle = new ElementStyle();
            DisplayMonth = DateTime.Today;
        }

        /// <summary>
        /// The marked dates and days are only stored here. Nothing in this stub draws a calendar,
        /// so they are never highlighted the way DotNetBar's calendar highlights them.
        /// </summary>
        public DateTime[] AnnuallyMarkedDates { get; set; }
        public DateTime[] MarkedDates { get; set; }
        public DateTime[] MonthlyMarkedDates { get; set; }
        public DayOfWeek[] WeeklyMarkedDays { get; set; }
        public DateTime DisplayMonth { get; set; }
        /// <summary>When true, Delete or Backspace in the input empties it.</summary>
        public bool ClearButtonVisible { get; set; }
        /// <summary>
        /// No Today button is shown in this stub, whatever this is set to, whereas DotNetBar's
        /// calendar shows one when it is true.
        /// </summary>
        public bool TodayButtonVisible { get; set; }
        public ElementStyle BackgroundStyle { get; private set; }
        public ElementStyle CommandsBackgroundStyle { get; private set; }
        public ElementStyle NavigationBackgroundStyle { get; private set; }
    }

    /// <summary>
    /// A DateTimePicker that can be empty: Value == DateTime.MinValue means no date (shown blank), as does any
    /// value the picker cannot hold. It starts empty.
    /// </summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private bool empty = true;
        private bool setting;
        private eDateTimePickerFormat format = eDateTimePickerFormat.Short;
        private string customFormat;

        public DateTimeInput()
        {
            BackgroundStyle = new ElementStyle();
            ButtonDropDown = new InputButtonSettings();
            MonthCalendar = new MonthCalendarItem();
            ApplyFormat();
        }

        /// <summary>
        /// BackgroundStyle, Style and FocusHighlightEnabled change nothing here, because the
        /// control paints as a plain DateTimePicker. DotNetBar colours a focused input when
        /// FocusHighlightEnabled is true.
        /// </summary>
        public ElementStyle BackgroundStyle { get; private set; }
        public InputButtonSettings ButtonDropDown { get; private set; }
        public MonthCalendarItem MonthCalendar { get; private set; }
        public eDotNetBarStyle Style { get; set; }
        public bool FocusHighlightEnabled { get; set; }
        public bool IsEmpty { get { return empty; } }

        public new DateTime Value
        {
            get { return empty ? DateTime.MinValue : base.Value; }
            set
            {
                bool wasEmpty = empty;
                DateTime old = Value;
                setting = true;
                try
                {
                    empty = value < MinDate || value > MaxDate;
                    if (!empty) base.Value = value;
                    if (empty != wasEmpty) ApplyFormat();
                }
                finally { setting = false; }
                if (Value != old) base.OnValueChanged(EventArgs.Empty);
            }
        }

        public new eDateTimePickerFormat Format { get { return format; } set { format = value; ApplyFormat(); } }

        public new string CustomFormat { get { return customFormat; } set { customFormat = value; ApplyFormat(); } }

        public void BeginInit() { }
        public void EndInit() { }

        private void ApplyFormat()
        {
            if (empty) { base.Format = DateTimePickerFormat.Custom; base.CustomFormat = " "; return; }
            switch (format)
            {
                case eDateTimePickerFormat.Long: base.Format = DateTimePickerFormat.Long; break;
                case eDateTimePickerFormat.Short: base.Format = DateTimePickerFormat.Short; break;
                case eDateTimePickerFormat.ShortTime: base.Format = DateTimePickerFormat.Custom; base.CustomFormat = "HH:mm"; return;
                case eDateTimePickerFormat.LongTime: base.Format = DateTimePickerFormat.Time; break;
                default: base.Format = DateTimePickerFormat.Custom; break;
            }
            base.CustomFormat = customFormat;
        }

        /// <summary>A date picked by the user fills an empty input. While Value is set, the setter raises the event once.</summary>
        protected override void OnValueChanged(EventArgs eventargs)
        {
            if (setting) return;
            if (empty) { empty = false; ApplyFormat(); }
            base.OnValueChanged(eventargs);
        }

        protected override void OnCloseUp(EventArgs eventargs)
        {
            if (empty) { empty = false; ApplyFormat(); base.OnValueChanged(EventArgs.Empty); }
            base.OnCloseUp(eventargs);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (MonthCalendar.ClearButtonVisible && (e.KeyCode == Keys.Delete || e.KeyCode == Keys.Back) && !empty)
            {
                Value = DateTime.MinValue;
                e.Handled = true;
            }
            base.OnKeyDown(e);
        }
    }
}
