// Small replacement for the third-party Windows Forms calendar control (namespace
// System.Windows.Forms.Calendar) that this program was built with. No package serves that control;
// this one is written from this program's calls only. This file: the item, day, time cell,
// highlight range, enums, event arguments and the item collection.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace System.Windows.Forms.Calendar
{
    /// <summary>Length of a time row in minutes (the int value).</summary>
    public enum CalendarTimeScale
    {
        SixtyMinutes = 60, ThirtyMinutes = 30, FifteenMinutes = 15, TenMinutes = 10, SixMinutes = 6, FiveMinutes = 5
    }

    /// <summary>Week: up to 7 day columns with time rows. Month: more days, as week rows.</summary>
    public enum CalendarDaysMode { Week, Month }

    public enum CalendarItemImageAlign { North, East, South, West }

    /// <summary>A selectable cell: a time row of a day (Week mode) or a whole day (Month mode, or a day header).</summary>
    public interface ICalendarSelectableElement
    {
        /// <summary>Date and time at which the cell starts.</summary>
        DateTime Date { get; }
    }

    public class CalendarDay : ICalendarSelectableElement
    {
        public CalendarDay(DateTime date) { Date = date.Date; }
        public DateTime Date { get; private set; }
    }

    public class CalendarTimeScaleUnit : ICalendarSelectableElement
    {
        public CalendarTimeScaleUnit(DateTime date) { Date = date; }
        public DateTime Date { get; private set; }
    }

    /// <summary>Working hours of a day of the week, painted lighter than the rest of the day.</summary>
    public class CalendarHighlightRange
    {
        public CalendarHighlightRange() { }
        public CalendarHighlightRange(DayOfWeek day, TimeSpan startTime, TimeSpan endTime)
        {
            DayOfWeek = day; StartTime = startTime; EndTime = endTime;
        }
        public DayOfWeek DayOfWeek { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
    }

    public class CalendarItem
    {
        public CalendarItem(Calendar calendar, DateTime startDate, DateTime endDate, string text, long idItem, int typeCase, int statut)
        {
            Calendar = calendar; StartDate = startDate; EndDate = endDate; Text = text;
            IdItem = idItem; TypeCase = typeCase; Statut = statut;
            ImageAlign = CalendarItemImageAlign.West;
        }

        public Calendar Calendar { get; private set; }
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        public string Text { get; set; }
        public long IdItem { get; set; }
        public int TypeCase { get; set; }
        public int Statut { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public HatchStyle Pattern { get; set; }
        /// <summary>Colour of the hatch drawn over the background; Empty draws no hatch.</summary>
        public Color PatternColor { get; set; }
        public Image Image { get; set; }
        public CalendarItemImageAlign ImageAlign { get; set; }
        public bool Selected { get; internal set; }

        /// <summary>Places in the control where the item was last laid out (one per day it covers).</summary>
        internal readonly List<Rectangle> Rects = new List<Rectangle>();

        /// <summary>Items that reach another day are drawn in the band under the day headers.</summary>
        internal bool IsOnDayTop { get { return StartDate.Date != EndDate.AddSeconds(1).Date; } }

        /// <summary>Background colour, a darker border and a readable text colour.</summary>
        public void ApplyColor(Color color)
        {
            BackgroundColor = color;
            BorderColor = Color.FromArgb(color.A, (int)(color.R * .8f), (int)(color.G * .8f), (int)(color.B * .8f));
            ForeColor = (color.R * 299 + color.G * 587 + color.B * 114) / 1000 > 128 ? Color.Black : Color.White;
        }
    }

    /// <summary>The items of a calendar; any change repaints it, removed items lose their selection.</summary>
    public class CalendarItemCollection : Collection<CalendarItem>
    {
        readonly Calendar calendar;
        internal CalendarItemCollection(Calendar calendar) { this.calendar = calendar; }

        protected override void InsertItem(int index, CalendarItem item) { base.InsertItem(index, item); calendar.Invalidate(); }
        protected override void RemoveItem(int index) { this[index].Selected = false; base.RemoveItem(index); calendar.Invalidate(); }
        protected override void ClearItems()
        {
            foreach (CalendarItem item in this) item.Selected = false;
            base.ClearItems();
            calendar.Invalidate();
        }
    }

    public class CalendarItemEventArgs : EventArgs
    {
        public CalendarItemEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; private set; }
    }

    public class CalendarItemCancelEventArgs : CancelEventArgs
    {
        public CalendarItemCancelEventArgs(CalendarItem item) { Item = item; }
        public CalendarItem Item { get; private set; }
    }

    public class CalendarDayEventArgs : EventArgs
    {
        public CalendarDayEventArgs(CalendarDay day) { CalendarDay = day; }
        public CalendarDay CalendarDay { get; private set; }
    }

    /// <summary>Raised when the view changes: the handler places the items of the new view.</summary>
    public class CalendarLoadEventArgs : EventArgs
    {
    }
}
