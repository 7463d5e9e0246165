// Small replacement for the third-party Windows Forms calendar control (namespace
// System.Windows.Forms.Calendar) that this program was built with. No package serves that control;
// this one is written from this program's calls only. This file: MonthView, the months that fit the
// control, where a click on a day selects its week or its month.
using System.Drawing;

namespace System.Windows.Forms.Calendar
{
    public class MonthViewMonth
    {
        public MonthViewMonth(DateTime date) { Date = date; }
        /// <summary>First day of the month.</summary>
        public DateTime Date { get; private set; }
    }

    public class MonthView : Control
    {
        public enum MonthViewSelection { Week, Month }

        public event EventHandler SelectionChanged;

        DateTime viewStart, selectionStart, selectionEnd;
        int hoverArrow; // -1 backward arrow under the mouse, 1 forward, 0 none
        Color arrowsColor = SystemColors.Window, arrowsSelectedColor = Color.Gold, dayBackgroundColor = Color.Empty,
            dayGrayedText = SystemColors.GrayText, daySelectedBackgroundColor = SystemColors.Highlight,
            daySelectedColor = SystemColors.WindowText, daySelectedTextColor = SystemColors.HighlightText,
            monthTitleColor = SystemColors.ActiveCaption, monthTitleColorInactive = SystemColors.InactiveCaption,
            monthTitleTextColor = SystemColors.ActiveCaptionText, monthTitleTextColorInactive = SystemColors.InactiveCaptionText,
            todayBorderColor = Color.Goldenrod;

        public MonthView()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            ItemPadding = new Padding(2);
            SelectionMode = MonthViewSelection.Week;
            ViewStart = DateTime.Today;
            selectionStart = selectionEnd = DateTime.Today;
        }

        public Color ArrowsColor { get { return arrowsColor; } set { arrowsColor = value; Invalidate(); } }
        public Color ArrowsSelectedColor { get { return arrowsSelectedColor; } set { arrowsSelectedColor = value; Invalidate(); } }
        /// <summary>Background of the days; Empty leaves the control's BackColor.</summary>
        public Color DayBackgroundColor { get { return dayBackgroundColor; } set { dayBackgroundColor = value; Invalidate(); } }
        /// <summary>Text of the days outside the month.</summary>
        public Color DayGrayedText { get { return dayGrayedText; } set { dayGrayedText = value; Invalidate(); } }
        public Color DaySelectedBackgroundColor { get { return daySelectedBackgroundColor; } set { daySelectedBackgroundColor = value; Invalidate(); } }
        /// <summary>Frame of the selected days.</summary>
        public Color DaySelectedColor { get { return daySelectedColor; } set { daySelectedColor = value; Invalidate(); } }
        public Color DaySelectedTextColor { get { return daySelectedTextColor; } set { daySelectedTextColor = value; Invalidate(); } }
        /// <summary>Title of a month holding selected days (the Inactive colours for the others).</summary>
        public Color MonthTitleColor { get { return monthTitleColor; } set { monthTitleColor = value; Invalidate(); } }
        public Color MonthTitleColorInactive { get { return monthTitleColorInactive; } set { monthTitleColorInactive = value; Invalidate(); } }
        public Color MonthTitleTextColor { get { return monthTitleTextColor; } set { monthTitleTextColor = value; Invalidate(); } }
        public Color MonthTitleTextColorInactive { get { return monthTitleTextColorInactive; } set { monthTitleTextColorInactive = value; Invalidate(); } }
        public Color TodayBorderColor { get { return todayBorderColor; } set { todayBorderColor = value; Invalidate(); } }
        /// <summary>Space around the day numbers; part of the smallest month size.</summary>
        public Padding ItemPadding { get; set; }
        /// <summary>Longest selection in days (0: no limit); a longer one is refused.</summary>
        public int MaxSelectionCount { get; set; }
        /// <summary>What a click on a day selects.</summary>
        public MonthViewSelection SelectionMode { get; set; }
        public DateTime SelectionStart { get { return selectionStart; } }
        public DateTime SelectionEnd { get { return selectionEnd; } }

        /// <summary>First month shown (set to any day of it).</summary>
        public DateTime ViewStart
        {
            get { return viewStart; }
            set { viewStart = new DateTime(value.Year, value.Month, 1); Invalidate(); }
        }

        /// <summary>The months shown, as many as fit the size.</summary>
        public MonthViewMonth[] Months
        {
            get
            {
                MonthViewMonth[] months = new MonthViewMonth[Columns * Rows];
                for (int i = 0; i < months.Length; i++) months[i] = new MonthViewMonth(viewStart.AddMonths(i));
                return months;
            }
        }

        public void GoForward() { ViewStart = viewStart.AddMonths(1); }
        public void GoBackward() { ViewStart = viewStart.AddMonths(-1); }

        /// <summary>Selects Sunday to Saturday of the week of the date.</summary>
        public void SelectWeek(DateTime date)
        {
            DateTime s = date.Date.AddDays(-(int)date.DayOfWeek);
            SetSelection(s, s.AddDays(6));
        }

        /// <summary>Selects the first to the last day of the month of the date.</summary>
        public void SelectMonth(DateTime date)
        {
            DateTime s = new DateTime(date.Year, date.Month, 1);
            SetSelection(s, s.AddMonths(1).AddDays(-1));
        }

        void SetSelection(DateTime start, DateTime end)
        {
            if (MaxSelectionCount > 0 && (end - start).Days + 1 > MaxSelectionCount) return;
            selectionStart = start;
            selectionEnd = end;
            Invalidate();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        // ---------------------------------------------------------------- layout

        Size CellMin { get { return new Size(Font.Height * 2 + ItemPadding.Horizontal, Font.Height + ItemPadding.Vertical); } }
        int TitleHeight { get { return Font.Height + 6; } }
        int Columns { get { return Math.Max(1, ClientSize.Width / (CellMin.Width * 7)); } }
        int Rows { get { return Math.Max(1, ClientSize.Height / (CellMin.Height * 7 + TitleHeight)); } }

        Rectangle MonthRect(int i)
        {
            int w = ClientSize.Width / Columns, h = ClientSize.Height / Rows;
            return new Rectangle((i % Columns) * w, (i / Columns) * h, w, h);
        }

        /// <summary>Cell at column col, row row of a month (row 0: day names, rows 1-6: the weeks).</summary>
        Rectangle CellRect(Rectangle month, int col, int row)
        {
            int cw = month.Width / 7, ch = (month.Height - TitleHeight) / 7;
            return new Rectangle(month.X + col * cw, month.Y + TitleHeight + row * ch, cw, ch);
        }

        Rectangle BackwardArrow { get { Rectangle t = MonthRect(0); return new Rectangle(t.X, t.Y, TitleHeight, TitleHeight); } }
        Rectangle ForwardArrow { get { Rectangle t = MonthRect(Columns - 1); return new Rectangle(t.Right - TitleHeight, t.Y, TitleHeight, TitleHeight); } }

        DateTime? DayAt(Point p)
        {
            for (int i = 0; i < Columns * Rows; i++)
            {
                Rectangle m = MonthRect(i);
                if (!m.Contains(p)) continue;
                DateTime first = viewStart.AddMonths(i), d0 = first.AddDays(-(int)first.DayOfWeek);
                for (int k = 0; k < 42; k++)
                    if (CellRect(m, k % 7, 1 + k / 7).Contains(p)) return d0.AddDays(k);
            }
            return null;
        }

        // ---------------------------------------------------------------- painting and mouse

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            string[] names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.AbbreviatedDayNames;
            using (StringFormat center = new StringFormat(StringFormatFlags.NoWrap) { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
            {
                for (int i = 0; i < Columns * Rows; i++)
                {
                    Rectangle m = MonthRect(i), title = new Rectangle(m.X, m.Y, m.Width, TitleHeight);
                    DateTime first = viewStart.AddMonths(i), last = first.AddMonths(1).AddDays(-1), d0 = first.AddDays(-(int)first.DayOfWeek);
                    bool active = selectionStart <= last && selectionEnd >= first;
                    using (SolidBrush b = new SolidBrush(active ? monthTitleColor : monthTitleColorInactive)) g.FillRectangle(b, title);
                    using (SolidBrush b = new SolidBrush(active ? monthTitleTextColor : monthTitleTextColorInactive))
                        g.DrawString(first.ToString("MMMM yyyy"), Font, b, title, center);
                    for (int c = 0; c < 7; c++)
                        using (SolidBrush b = new SolidBrush(dayGrayedText))
                            g.DrawString(names[c].Substring(0, Math.Min(2, names[c].Length)), Font, b, CellRect(m, c, 0), center);
                    for (int k = 0; k < 42; k++)
                    {
                        DateTime d = d0.AddDays(k);
                        Rectangle r = CellRect(m, k % 7, 1 + k / 7);
                        bool selected = d >= selectionStart && d <= selectionEnd;
                        Color back = selected ? daySelectedBackgroundColor : dayBackgroundColor;
                        if (!back.IsEmpty)
                            using (SolidBrush b = new SolidBrush(back)) g.FillRectangle(b, r);
                        Color fore = selected ? daySelectedTextColor : d.Month == first.Month ? ForeColor : dayGrayedText;
                        using (SolidBrush b = new SolidBrush(fore)) g.DrawString(d.Day.ToString(), Font, b, r, center);
                        if (selected)
                            using (Pen p = new Pen(daySelectedColor)) g.DrawRectangle(p, r.X, r.Y, r.Width - 1, r.Height - 1);
                        if (d == DateTime.Today)
                            using (Pen p = new Pen(todayBorderColor, 2)) g.DrawRectangle(p, r.X + 1, r.Y + 1, r.Width - 2, r.Height - 2);
                    }
                }
            }
            PaintArrow(g, BackwardArrow, -1);
            PaintArrow(g, ForwardArrow, 1);
        }

        void PaintArrow(Graphics g, Rectangle r, int dir)
        {
            int cx = r.X + r.Width / 2, cy = r.Y + r.Height / 2, s = r.Height / 4;
            Point[] tri = { new Point(cx + dir * s, cy), new Point(cx - dir * s, cy - s), new Point(cx - dir * s, cy + s) };
            using (SolidBrush b = new SolidBrush(hoverArrow == dir ? arrowsSelectedColor : arrowsColor)) g.FillPolygon(b, tri);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (BackwardArrow.Contains(e.Location)) { GoBackward(); return; }
            if (ForwardArrow.Contains(e.Location)) { GoForward(); return; }
            DateTime? d = DayAt(e.Location);
            if (d == null) return;
            if (SelectionMode == MonthViewSelection.Month) SelectMonth(d.Value);
            else SelectWeek(d.Value);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int h = BackwardArrow.Contains(e.Location) ? -1 : ForwardArrow.Contains(e.Location) ? 1 : 0;
            if (h != hoverArrow) { hoverArrow = h; Invalidate(); }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            if (hoverArrow != 0) { hoverArrow = 0; Invalidate(); }
        }
    }
}
