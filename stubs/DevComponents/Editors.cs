// Stand-in for DevComponents DotNetBar editors (DevComponents.Editors, DevComponents.Editors.DateTimeAdv):
// DateTimeInput on a DateTimePicker, its MonthCalendarAdv / InputButtonSettings property bags,
// eDateTimePickerFormat and ComboItem. Written from the project's callers.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    /// <summary>Format of a DateTimeInput (a different enum from <see cref="DateTimePickerFormat"/>).</summary>
    public enum eDateTimePickerFormat { Short, Custom }

    /// <summary>Settings of one of the input's buttons (drop-down, clear, ...).</summary>
    public class InputButtonSettings
    {
        public bool Visible { get; set; }
    }

    /// <summary>Entry of a ComboBoxItem list; shows its <see cref="Text"/>.</summary>
    public class ComboItem
    {
        public string Text { get; set; } = "";

        public override string ToString() { return Text; }
    }
}

namespace DevComponents.Editors.DateTimeAdv
{
    /// <summary>Date/time editor: a <see cref="DateTimePicker"/> whose Format takes an eDateTimePickerFormat.</summary>
    public class DateTimeInput : DateTimePicker, ISupportInitialize
    {
        private eDateTimePickerFormat _format = eDateTimePickerFormat.Short;

        public DateTimeInput()
        {
            base.Format = DateTimePickerFormat.Short;
        }

        public new eDateTimePickerFormat Format
        {
            get { return _format; }
            set
            {
                _format = value;
                base.Format = value == eDateTimePickerFormat.Custom ? DateTimePickerFormat.Custom : DateTimePickerFormat.Short;
            }
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public InputButtonSettings ButtonDropDown { get; } = new InputButtonSettings { Visible = true };
        public MonthCalendarAdv MonthCalendar { get; } = new MonthCalendarAdv();
        public Color FocusHighlightColor { get; set; } = Color.Empty;

        /// <summary>Whether the drop-down calendar is open; the designer only ever sets it to false.</summary>
        public bool IsPopupCalendarOpen { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Settings of the DateTimeInput's drop-down calendar (designer-only values).</summary>
    public class MonthCalendarAdv
    {
        public DateTime[] AnnuallyMarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MarkedDates { get; set; } = new DateTime[0];
        public DateTime[] MonthlyMarkedDates { get; set; } = new DateTime[0];
        public DayOfWeek[] WeeklyMarkedDays { get; set; } = new DayOfWeek[0];
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public ElementStyle CommandsBackgroundStyle { get; } = new ElementStyle();
        public ElementStyle NavigationBackgroundStyle { get; } = new ElementStyle();
        public Size CalendarDimensions { get; set; } = new Size(1, 1);
        public bool ClearButtonVisible { get; set; }
        public bool TodayButtonVisible { get; set; }
        public DateTime DisplayMonth { get; set; } = DateTime.Today;
    }
}
