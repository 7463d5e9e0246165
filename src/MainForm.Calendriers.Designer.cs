using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace AlleRex
{
    public partial class MainForm : Form
    {
        private void InitializeCalendriers()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MainForm));

            this.noteSupplémentaireToolStripMenuItem.Click += new EventHandler(this.noteSupplémentaireToolStripMenuItem_Click);

            this.annulerCaseToolStripMenuItem.Image = (Image)resources.GetObject("annulerCaseToolStripMenuItem.Image");
            this.annulerCaseToolStripMenuItem.ImageAlign = ContentAlignment.MiddleLeft;
            this.annulerCaseToolStripMenuItem.Name = "annulerCaseToolStripMenuItem";
            this.annulerCaseToolStripMenuItem.Size = new Size(222, 26);
            this.annulerCaseToolStripMenuItem.Text = "Annuler case";
            this.annulerCaseToolStripMenuItem.Click += new EventHandler(this.annulerCaseToolStripMenuItem_Click);

            this.menuJournee.ImageScalingSize = new Size(20, 20);
            this.menuJournee.Items.AddRange(new ToolStripItem[]
            {
                noteDuJourToolStripMenuItem,
                toolStripMenuItem6
            });
            this.menuJournee.Name = "menuNA";
            this.menuJournee.Size = new Size(207, 56);

            this.noteDuJourToolStripMenuItem.Image = (Image)resources.GetObject("noteDuJourToolStripMenuItem.Image");
            this.noteDuJourToolStripMenuItem.Name = "noteDuJourToolStripMenuItem";
            this.noteDuJourToolStripMenuItem.Size = new Size(206, 26);
            this.noteDuJourToolStripMenuItem.Text = "Éditer note du jour";
            this.noteDuJourToolStripMenuItem.Click += new EventHandler(this.noteDuJourToolStripMenuItem_Click);

            this.toolStripMenuItem6.Image = (Image)resources.GetObject("toolStripMenuItem6.Image");
            this.toolStripMenuItem6.ImageAlign = ContentAlignment.MiddleLeft;
            this.toolStripMenuItem6.Name = "toolStripMenuItem6";
            this.toolStripMenuItem6.Size = new Size(206, 26);
            this.toolStripMenuItem6.Text = "Annuler case";
            this.toolStripMenuItem6.Click += new EventHandler(this.toolStripMenuItem6_Click);

            /* 
                 * calendar1 
                 */
            this.calendar1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.calendar1.codeToiletteur = null;
            this.calendar1.Font = new Font("Segoe UI", 9F);
            this.calendar1.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };


            this.calendar1.idToiletteur = 0;
            this.calendar1.list_idToiletteur = null;
            this.calendar1.list_nomToiletteur = null;
            this.calendar1.Location = new Point(319, 114);
            this.calendar1.Margin = new Padding(67, 62, 67, 62);
            this.calendar1.MaximumViewDays = 42;
            this.calendar1.Name = "calendar1";
            this.calendar1.NeedsRefresh = false;
            this.calendar1.nomToiletteur = null;
            this.calendar1.Size = new Size(985, 644);
            this.calendar1.smartSearchIdAnimal = 0;
            this.calendar1.smartSearchTel = "";
            this.calendar1.TabIndex = 2;
            this.calendar1.Text = "calendar1";
            this.calendar1.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar1.LoadItems += new Calendar.CalendarLoadEventHandler(this.calendar1_LoadItems);
            this.calendar1.DayHeaderClick += new Calendar.CalendarDayEventHandler(this.calendar1_DayHeaderClick);
            this.calendar1.ItemCreated += new Calendar.CalendarItemCancelEventHandler(this.calendar1_ItemCreated);
            this.calendar1.ItemDeleted += new Calendar.CalendarItemEventHandler(this.calendar1_ItemDeleted);
            this.calendar1.ItemClick += new Calendar.CalendarItemEventHandler(this.calendar1_ItemClick);
            this.calendar1.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar1_ItemDoubleClick);
            this.calendar1.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar1_ItemMouseHover);
            this.calendar1.SizeChanged += new EventHandler(this.calendar1_SizeChanged);
            this.calendar1.MouseDown += new MouseEventHandler(this.calendar1_MouseDown);
            this.calendar1.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar1.MouseUp += new MouseEventHandler(this.calendar1_MouseUp);
            this.calendar1.MouseWheel += new MouseEventHandler(this.calendar1_OnMouseWheel);

            /* 
                 * monthView1 
                 */
            this.monthView1.ArrowsColor = SystemColors.Window;
            this.monthView1.ArrowsSelectedColor = Color.Gold;
            this.monthView1.BackColor = Color.White;
            this.monthView1.DayBackgroundColor = Color.Empty;
            this.monthView1.DayGrayedText = SystemColors.GrayText;
            this.monthView1.DaySelectedBackgroundColor = SystemColors.Highlight;
            this.monthView1.DaySelectedColor = SystemColors.WindowText;
            this.monthView1.DaySelectedTextColor = SystemColors.HighlightText;
            this.monthView1.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.monthView1.ItemPadding = new Padding(2);
            this.monthView1.Location = new Point(8, 34);
            this.monthView1.Margin = new Padding(4);
            this.monthView1.MaxSelectionCount = 35;
            this.monthView1.MonthTitleColor = SystemColors.ActiveCaption;
            this.monthView1.MonthTitleColorInactive = SystemColors.InactiveCaption;
            this.monthView1.MonthTitleTextColor = SystemColors.ActiveCaptionText;
            this.monthView1.MonthTitleTextColorInactive = SystemColors.InactiveCaptionText;
            this.monthView1.Name = "monthView1";
            this.monthView1.SelectionMode = MonthView.MonthViewSelection.Week;
            this.monthView1.Size = new Size(300, 391);
            this.monthView1.TabIndex = 3;
            this.monthView1.Text = "monthView1";
            this.monthView1.TodayBorderColor = Color.Goldenrod;
            this.monthView1.SelectionChanged += new EventHandler(this.monthView1_SelectionChanged);

            /* 
         * calendar2 
         */
            this.calendar2.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar2.codeToiletteur = null;
            this.calendar2.Font = new Font("Segoe UI", 9F);
            this.calendar2.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar2.idToiletteur = 0;
            this.calendar2.list_idToiletteur = null;
            this.calendar2.list_nomToiletteur = null;
            this.calendar2.Location = new Point(8, 124);
            this.calendar2.Margin = new Padding(67, 62, 67, 0);
            this.calendar2.MaximumViewDays = 42;
            this.calendar2.Name = "calendar2";
            this.calendar2.NeedsRefresh = false;
            this.calendar2.nomToiletteur = null;
            this.calendar2.Size = new Size(315, 572);
            this.calendar2.smartSearchIdAnimal = 0;
            this.calendar2.smartSearchTel = "";
            this.calendar2.TabIndex = 20;
            this.calendar2.Text = "calendar2";
            this.calendar2.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar2.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar2_ItemDoubleClick);
            this.calendar2.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar2_ItemMouseHover);
            this.calendar2.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar2.MouseUp += new MouseEventHandler(this.calendar2_MouseUp);
            this.calendar2.MouseWheel += new MouseEventHandler(this.calendar2_OnMouseWheel);

            /* 
 * calendar3 
 */

            this.calendar3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar3.codeToiletteur = null;
            this.calendar3.Font = new Font("Segoe UI", 9F);
            this.calendar3.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar3.idToiletteur = 0;
            this.calendar3.list_idToiletteur = null;
            this.calendar3.list_nomToiletteur = null;
            this.calendar3.Location = new Point(244, 124);
            this.calendar3.Margin = new Padding(67, 62, 67, 0);
            this.calendar3.MaximumViewDays = 42;
            this.calendar3.Name = "calendar3";
            this.calendar3.NeedsRefresh = false;
            this.calendar3.nomToiletteur = null;
            this.calendar3.Size = new Size(315, 572);
            this.calendar3.smartSearchIdAnimal = 0;
            this.calendar3.smartSearchTel = "";
            this.calendar3.TabIndex = 21;
            this.calendar3.Text = "calendar3";
            this.calendar3.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar3.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar3_ItemDoubleClick);
            this.calendar3.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar3_ItemMouseHover);
            this.calendar3.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar3.MouseUp += new MouseEventHandler(this.calendar3_MouseUp);
            this.calendar3.MouseWheel += new MouseEventHandler(this.calendar3_OnMouseWheel);

            /* 
 * calendar5
 */

            this.calendar5.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar5.codeToiletteur = null;
            this.calendar5.Font = new Font("Segoe UI", 9F);
            this.calendar5.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar5.idToiletteur = 0;
            this.calendar5.list_idToiletteur = null;
            this.calendar5.list_nomToiletteur = null;
            this.calendar5.Location = new Point(716, 124);
            this.calendar5.Margin = new Padding(67, 62, 67, 0);
            this.calendar5.MaximumViewDays = 42;
            this.calendar5.Name = "calendar5";
            this.calendar5.NeedsRefresh = false;
            this.calendar5.nomToiletteur = null;
            this.calendar5.Size = new Size(315, 572);
            this.calendar5.smartSearchIdAnimal = 0;
            this.calendar5.smartSearchTel = "";
            this.calendar5.TabIndex = 21;
            this.calendar5.Text = "calendar5";
            this.calendar5.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar5.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar5_ItemDoubleClick);
            this.calendar5.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar5_ItemMouseHover);
            this.calendar5.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar5.MouseUp += new MouseEventHandler(this.calendar5_MouseUp);
            this.calendar5.MouseWheel += new MouseEventHandler(this.calendar5_OnMouseWheel);

            /* 
* calendar8 
*/
            this.calendar8.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar8.codeToiletteur = null;
            this.calendar8.Font = new Font("Segoe UI", 9F);
            this.calendar8.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar8.idToiletteur = 0;
            this.calendar8.list_idToiletteur = null;
            this.calendar8.list_nomToiletteur = null;
            this.calendar8.Location = new Point(1424, 124);
            this.calendar8.Margin = new Padding(67, 62, 67, 0);
            this.calendar8.MaximumViewDays = 42;
            this.calendar8.Name = "calendar8";
            this.calendar8.NeedsRefresh = false;
            this.calendar8.nomToiletteur = null;
            this.calendar8.Size = new Size(315, 572);
            this.calendar8.smartSearchIdAnimal = 0;
            this.calendar8.smartSearchTel = "";
            this.calendar8.TabIndex = 30;
            this.calendar8.Text = "calendar8";
            this.calendar8.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar8.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar8_ItemDoubleClick);
            this.calendar8.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar8_ItemMouseHover);
            this.calendar8.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar8.MouseUp += new MouseEventHandler(this.calendar8_MouseUp);
            this.calendar8.MouseWheel += new MouseEventHandler(this.calendar8_OnMouseWheel);

            /* 
             * calendar9 
             */

            this.calendar9.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar9.codeToiletteur = null;
            this.calendar9.Font = new Font("Segoe UI", 9F);
            this.calendar9.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar9.idToiletteur = 0;
            this.calendar9.list_idToiletteur = null;
            this.calendar9.list_nomToiletteur = null;
            this.calendar9.Location = new Point(1660, 124);
            this.calendar9.Margin = new Padding(67, 62, 67, 0);
            this.calendar9.MaximumViewDays = 42;
            this.calendar9.Name = "calendar9";
            this.calendar9.NeedsRefresh = false;
            this.calendar9.nomToiletteur = null;
            this.calendar9.Size = new Size(315, 572);
            this.calendar9.smartSearchIdAnimal = 0;
            this.calendar9.smartSearchTel = "";
            this.calendar9.TabIndex = 28;
            this.calendar9.Text = "calendar9";
            this.calendar9.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar9.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar9_ItemDoubleClick);
            this.calendar9.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar9_ItemMouseHover);
            this.calendar9.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar9.MouseUp += new MouseEventHandler(this.calendar9_MouseUp);
            this.calendar9.MouseWheel += new MouseEventHandler(this.calendar9_OnMouseWheel);

            /* 
            * calendar10 
            */

            this.calendar10.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar10.codeToiletteur = null;
            this.calendar10.Font = new Font("Segoe UI", 9F);
            this.calendar10.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar10.idToiletteur = 0;
            this.calendar10.list_idToiletteur = null;
            this.calendar10.list_nomToiletteur = null;
            this.calendar10.Location = new Point(1896, 124);
            this.calendar10.Margin = new Padding(67, 62, 67, 0);
            this.calendar10.MaximumViewDays = 42;
            this.calendar10.Name = "calendar10";
            this.calendar10.NeedsRefresh = false;
            this.calendar10.nomToiletteur = null;
            this.calendar10.Size = new Size(315, 572);
            this.calendar10.smartSearchIdAnimal = 0;
            this.calendar10.smartSearchTel = "";
            this.calendar10.TabIndex = 29;
            this.calendar10.Text = "calendar10";
            this.calendar10.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar10.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar10_ItemDoubleClick);
            this.calendar10.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar10_ItemMouseHover);
            this.calendar10.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar10.MouseUp += new MouseEventHandler(this.calendar10_MouseUp);
            this.calendar10.MouseWheel += new MouseEventHandler(this.calendar10_OnMouseWheel);


            /* 
     * calendar7 
     */

            this.calendar7.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar7.codeToiletteur = null;
            this.calendar7.Font = new Font("Segoe UI", 9F);
            this.calendar7.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar7.idToiletteur = 0;
            this.calendar7.list_idToiletteur = null;
            this.calendar7.list_nomToiletteur = null;
            this.calendar7.Location = new Point(1188, 124);
            this.calendar7.Margin = new Padding(67, 62, 67, 0);
            this.calendar7.MaximumViewDays = 42;
            this.calendar7.Name = "calendar7";
            this.calendar7.NeedsRefresh = false;
            this.calendar7.nomToiletteur = null;
            this.calendar7.Size = new Size(315, 572);
            this.calendar7.smartSearchIdAnimal = 0;
            this.calendar7.smartSearchTel = "";
            this.calendar7.TabIndex = 27;
            this.calendar7.Text = "calendar7";
            this.calendar7.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar7.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar7_ItemDoubleClick);
            this.calendar7.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar7_ItemMouseHover);
            this.calendar7.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar7.MouseUp += new MouseEventHandler(this.calendar7_MouseUp);
            this.calendar7.MouseWheel += new MouseEventHandler(this.calendar7_OnMouseWheel);

            /* 
 * calendar4
 */

            this.calendar4.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar4.codeToiletteur = null;
            this.calendar4.Font = new Font("Segoe UI", 9F);
            this.calendar4.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar4.idToiletteur = 0;
            this.calendar4.list_idToiletteur = null;
            this.calendar4.list_nomToiletteur = null;
            this.calendar4.Location = new Point(480, 124);
            this.calendar4.Margin = new Padding(67, 62, 67, 0);
            this.calendar4.MaximumViewDays = 42;
            this.calendar4.Name = "calendar4";
            this.calendar4.NeedsRefresh = false;
            this.calendar4.nomToiletteur = null;
            this.calendar4.Size = new Size(315, 572);
            this.calendar4.smartSearchIdAnimal = 0;
            this.calendar4.smartSearchTel = "";
            this.calendar4.TabIndex = 25;
            this.calendar4.Text = "calendar4";
            this.calendar4.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar4.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar4_ItemDoubleClick);
            this.calendar4.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar4_ItemMouseHover);
            this.calendar4.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar4.MouseUp += new MouseEventHandler(this.calendar4_MouseUp);
            this.calendar4.MouseWheel += new MouseEventHandler(this.calendar4_OnMouseWheel);

            /* 
* calendar6 
*/
            this.calendar6.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left);
            this.calendar6.codeToiletteur = null;
            this.calendar6.Font = new Font("Segoe UI", 9F);
            this.calendar6.HighlightRanges = new CalendarHighlightRange[]
            {
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Monday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Tuesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Wednesday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Thursday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Friday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") },
        new CalendarHighlightRange { DayOfWeek = DayOfWeek.Saturday, EndTime = TimeSpan.Parse("17:00:00"), StartTime = TimeSpan.Parse("08:00:00") }
            };

            this.calendar6.idToiletteur = 0;
            this.calendar6.list_idToiletteur = null;
            this.calendar6.list_nomToiletteur = null;
            this.calendar6.Location = new Point(952, 124);
            this.calendar6.Margin = new Padding(67, 62, 67, 0);
            this.calendar6.MaximumViewDays = 42;
            this.calendar6.Name = "calendar6";
            this.calendar6.NeedsRefresh = false;
            this.calendar6.nomToiletteur = null;
            this.calendar6.Size = new Size(315, 572);
            this.calendar6.smartSearchIdAnimal = 0;
            this.calendar6.smartSearchTel = "";
            this.calendar6.TabIndex = 26;
            this.calendar6.Text = "calendar6";
            this.calendar6.TimeScale = CalendarTimeScale.FifteenMinutes;
            this.calendar6.ItemDoubleClick += new Calendar.CalendarItemEventHandler(this.calendar6_ItemDoubleClick);
            this.calendar6.ItemMouseHover += new Calendar.CalendarItemEventHandler(this.calendar6_ItemMouseHover);
            this.calendar6.MouseMove += new MouseEventHandler(this.calendar1_MouseMove);
            this.calendar6.MouseUp += new MouseEventHandler(this.calendar6_MouseUp);
            this.calendar6.MouseWheel += new MouseEventHandler(this.calendar6_OnMouseWheel);

            /* 
            * MainForm 
            */
            this.AutoScaleDimensions = new SizeF(8F, 16F);
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = Color.Purple;
            this.ClientSize = new Size(1344, 846);
            this.Controls.Add(this.tab_main);
            this.Controls.Add(this.splitter1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Margin = new Padding(4, 4, 4, 4);
            this.MinimumSize = new Size(1357, 883);
            this.Name = "MainForm";
            this.Text = "Selteto - windows";
            this.FormClosing += new FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new EventHandler(this.Form1_Load);
            this.MouseClick += new MouseEventHandler(this.MainForm_MouseClick);
            this.contextMenuStrip1.ResumeLayout(false);
            this.menuItem1.ResumeLayout(false);
            this.menu1.ResumeLayout(false);
            ((ISupportInitialize)this.dg_statut).EndInit();
            this.tab_main.ResumeLayout(false);
            this.tab_horaire.ResumeLayout(false);
            this.tab_horaire.PerformLayout();
            ((ISupportInitialize)this.pictureBox1).EndInit();
            this.tab_multiH.ResumeLayout(false);
            this.tab_multiH.PerformLayout();
            ((ISupportInitialize)this.pictureBox2).EndInit();
            this.tabClient.ResumeLayout(false);
            this.tabClient.PerformLayout();
            ((ISupportInitialize)this.dg_clientRDV).EndInit();
            ((ISupportInitialize)this.dg_clientAnimal).EndInit();
            ((ISupportInitialize)this.dg_client).EndInit();
            this.tabRappel.ResumeLayout(false);
            this.tabRappel.PerformLayout();
            ((ISupportInitialize)this.dg_rappel).EndInit();
            this.tabToiletteur.ResumeLayout(false);
            ((ISupportInitialize)this.dg_toiletteur).EndInit();
            this.tabRace.ResumeLayout(false);
            ((ISupportInitialize)this.dg_race).EndInit();
            this.tabTailles.ResumeLayout(false);
            ((ISupportInitialize)this.dg_taille).EndInit();
            this.tabSoins.ResumeLayout(false);
            ((ISupportInitialize)this.dg_soins).EndInit();
            this.tabModeleHoraire.ResumeLayout(false);
            this.tabModeleHoraire.PerformLayout();
            ((ISupportInitialize)this.dg_horaireItem).EndInit();
            this.tabConfirmation24h.ResumeLayout(false);
            this.tabConfirmation24h.PerformLayout();
            this.tabAbout.ResumeLayout(false);
            this.tabAbout.PerformLayout();
            ((ISupportInitialize)this.img_calsato).EndInit();
            ((ISupportInitialize)this.img_selteto).EndInit();
            this.menuNA.ResumeLayout(false);
            this.menuJournee.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
