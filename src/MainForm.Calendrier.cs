/*
 * Partial MainForm code that drives the calendar screen from the form's controls. Menu handlers
 * restyle or retag the items selected in calendar1, and the navigation handlers keep calendar1's
 * visible range in step with monthView1. It also loads the Toiletteur rows from MySQL into
 * parallel id and name lists and into the combo boxes paired with calendar2 to calendar10, writes
 * status and SMS rows, and runs the client search whose result is pushed into calendars. Shared
 * state ties the pieces together: _list_idToiletteur follows the combo item order, activeCalend is
 * set on mouse-up and read by later menu actions, and the two _smartSearch lists follow the rows
 * of list_smartSearchAnimal.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using System.Xml.Serialization;

using System.IO;
using System.Drawing.Drawing2D;

using System.Windows.Forms.Calendar;
using MySql.Data.MySqlClient;

using Microsoft.VisualBasic;
using System.Data;


namespace AlleRex
{
    public partial class MainForm : Form
    {

        private void calendar1_ItemClick(object sender, CalendarItemEventArgs e)
        {
        }

        /// <summary>
        /// Each time-scale menu entry only swaps calendar1.TimeScale; the control redraws its slots
        /// at the new granularity.
        /// </summary>
        private void hourToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.SixtyMinutes;
        }

        private void minutesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.ThirtyMinutes;

        }

        private void toolStripMenuItem4_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.FifteenMinutes;
        }

        private void minutesToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.SixMinutes;
        }

        private void minutesToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.TenMinutes;
        }

        private void minutesToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            calendar1.TimeScale = CalendarTimeScale.FiveMinutes;
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // Stores in contextItem whatever item calendar1 reports at the context menu's top-left
            // corner when the menu opens.
            contextItem = calendar1.ItemAt(contextMenuStrip1.Bounds.Location);
        }

        private void redTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Recolours every selected item. Invalidate is called per item so the control repaints
            // just that item's area; without it the new colour would not show until the next full
            // redraw.
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ApplyColor(Color.Red);
                calendar1.Invalidate(i);
            }
        }

        private void yellowTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ApplyColor(Color.Gold);
                calendar1.Invalidate(i);
            }
        }

        private void greenTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ApplyColor(Color.Green);
                calendar1.Invalidate(i);
            }
        }

        private void blueTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ApplyColor(Color.DarkBlue);
                calendar1.Invalidate(i);

            }
        }

        private void editItemToolStripMenuItem_Click(object sender, EventArgs e)
        {
            calendar1.ActivateEditMode();
        }

        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void otherColorTagToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The using block disposes the dialog. Nothing is recoloured unless the user confirms
            // with OK.
            using (ColorDialog colorDialog = new ColorDialog())
            {
                if (colorDialog.ShowDialog() == DialogResult.OK)
                {
                    foreach (CalendarItem i in calendar1.GetSelectedItems())
                    {
                        i.ApplyColor(colorDialog.Color);
                        calendar1.Invalidate(i);

                    }
                }
            }
        }

        private void calendar1_ItemDoubleClick(object sender, CalendarItemEventArgs e)
        {
            // The shared id and name lists are handed to calendar1 before anything else, so it
            // reads the current Toiletteur list.
            calendar1.list_idToiletteur = _list_idToiletteur;
            calendar1.list_nomToiletteur = _list_nomToiletteur;


            // NeedsRefresh is a flag on the calendar. It is cleared only after refresh() returns,
            // so one double-click that raised it causes one reload.
            if (calendar1.NeedsRefresh)
            {
                refresh();
                calendar1.NeedsRefresh = false;
            }
        }

        private void onItemDoubleClick(Calendar calend, CalendarItemEventArgs e)
        {
            loadMultiCalendar();
        }


        private void calendar1_ItemDeleted(object sender, CalendarItemEventArgs e)
        {

            // The row is not removed from the database. The item's CaseHoraire row gets idStatut
            // 99, the server's NOW() as change time and 'win' in modifiePar. The id goes in as a
            // parameter rather than being spliced into the SQL.
            MySqlConnection conn = new MySqlConnection(MySQLConnectionStr);
            conn.Open();
            MySqlCommand conn_commande = conn.CreateCommand();
            conn_commande.Parameters.AddWithValue("@idCaseHoraire", e.Item.IdItem);
            conn_commande.CommandText = "UPDATE CaseHoraire SET dateChangementStatut=NOW(), idStatut=99, modifiePar='win' WHERE idCaseHoraire=@idCaseHoraire";
            conn_commande.CommandTimeout = 120;
            conn_commande.ExecuteNonQuery();
            conn.Close();
            
            // The item leaves the in-memory _items collection only after the UPDATE has run, so a
            // failed update leaves it in the list.
            _items.Remove(e.Item);
        }

      

        private void calendar1_DayHeaderClick(object sender, CalendarDayEventArgs e)
        {
            // Clicking a day header selects the week containing that day in monthView1.
            SelectWeek(e.CalendarDay.Date);
        }

        private void diagonalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                // Each hatch option sets the pattern style and a red pattern colour, then
                // invalidates the item so it repaints.
                i.Pattern = HatchStyle.ForwardDiagonal;
                i.PatternColor = Color.Red;
                calendar1.Invalidate(i);
            }
        }

        private void verticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.Pattern = HatchStyle.Vertical;
                i.PatternColor = Color.Red;
                calendar1.Invalidate(i);
            }
        }

        private void horizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.Pattern = HatchStyle.Horizontal;
                i.PatternColor = Color.Red;
                calendar1.Invalidate(i);
            }
        }

        private void hatchToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.Pattern = HatchStyle.DiagonalCross;
                i.PatternColor = Color.Red;
                calendar1.Invalidate(i);
            }
        }

        private void noneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                // The style stays DiagonalCross. The hatch goes away by setting PatternColor to
                // Color.Empty.
                i.Pattern = HatchStyle.DiagonalCross;
                i.PatternColor = Color.Empty;
                calendar1.Invalidate(i);
            }
        }

        /// <summary>
        /// Shows monthView1's selection in calendar1 and reloads items. The first call while
        /// _onLoad is set only clears the flag and skips fillCalendarItem, so items are not fetched
        /// during form load. In month mode it first scrolls monthView1 when the selection starts
        /// outside its two displayed months. It then widens the range to whole weeks running Sunday
        /// to Saturday.
        /// </summary>
        private void reloadCalendar(DateTime start, DateTime end)
        {
            calendar1.SetViewRange(monthView1.SelectionStart, monthView1.SelectionEnd);


            if (!_onLoad)
            {

                fillCalendarItem(calendar1);
            }
            else
            {
                _onLoad = false;
            }


            // The label shows the month name, two spaces and the four-digit year, all upper-cased.
            lbl_date.Text = monthView1.SelectionStart.ToString("MMMM  yyyy").ToUpper();
            if (rb_CalendarSelectMode_Month.Checked)
            {
                DateTime m1 = monthView1.Months[0].Date, m2 = monthView1.Months[1].Date;
                if (monthView1.SelectionStart < m1)
                {
                    monthView1.GoBackward();
                }
                else if (monthView1.SelectionStart > m2)
                {
                    monthView1.GoForward();
                }

                if (monthView1.SelectionStart.DayOfWeek != DayOfWeek.Sunday)
                {
                    // DayOfWeek counts Sunday as 0, so subtracting its value lands on the Sunday
                    // before. Example: a Wednesday (3) moves back 3 days.
                    start = monthView1.SelectionStart.AddDays(-1 * (int)monthView1.SelectionStart.DayOfWeek);
                }
                if (monthView1.SelectionEnd.DayOfWeek != DayOfWeek.Saturday)
                {
                    // Pushes the end forward to Saturday (6). Example: a Thursday (4) gains 6 - 4
                    // = 2 days.
                    end = monthView1.SelectionEnd.AddDays(6 - (int)monthView1.SelectionEnd.DayOfWeek);
                }
                calendar1.SetViewRange(start, end);
            }
        }


        private void monthView1_SelectionChanged(object sender, EventArgs e)
        {
            // Start and end come from the new selection. reloadCalendar itself reads monthView1
            // again for the first SetViewRange.
            DateTime start = monthView1.SelectionStart;
            DateTime end = monthView1.SelectionEnd;

            reloadCalendar(start, end);
        }


        private void northToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ImageAlign = CalendarItemImageAlign.North;
                calendar1.Invalidate(i);
            }
        }

        private void eastToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ImageAlign = CalendarItemImageAlign.East;
                calendar1.Invalidate(i);
            }
        }

        private void southToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ImageAlign = CalendarItemImageAlign.South;
                calendar1.Invalidate(i);
            }
        }

        private void westToolStripMenuItem_Click(object sender, EventArgs e)
        {

            foreach (CalendarItem i in calendar1.GetSelectedItems())
            {
                i.ImageAlign = CalendarItemImageAlign.West;
                calendar1.Invalidate(i);
            }
        }

        private void selectImageToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog fd = new OpenFileDialog())
            {
                // Filter entries come in pairs of label and pattern, so this offers three choices:
                // gif, png and jpg.
                fd.Filter = "*.gif|*.gif|*.png|*.png|*.jpg|*.jpg";
                if (fd.ShowDialog(this) == DialogResult.OK)
                {
                    // A single Image instance is loaded and then shared by every selected item.
                    Image img = Image.FromFile(fd.FileName);

                    foreach (CalendarItem i in calendar1.GetSelectedItems())
                    {
                        i.Image = img;
                        calendar1.Invalidate(i);
                    }
                }
            }
        }

        /// <summary>
        /// Switches monthView1 between selecting whole months and whole weeks, which decides what a
        /// click in the mini calendar selects.
        /// </summary>
        void monthViewSelectMode(bool isMonth)
        {
            if (isMonth)
            {
                monthView1.SelectionMode = MonthView.MonthViewSelection.Month;
            }
            else
            {
                monthView1.SelectionMode = MonthView.MonthViewSelection.Week;
            }
        }

        private void rb_CalendarSelectMode_Month_CheckedChanged(object sender, EventArgs e)
        {
            monthViewSelectMode(rb_CalendarSelectMode_Month.Checked);
        }

        private void rb_CalendarSelectMode_Week_CheckedChanged(object sender, EventArgs e)
        {

            // Both radio handlers pass the Month button's state. Whichever button changed, the
            // result follows the Month button.
            monthViewSelectMode(rb_CalendarSelectMode_Month.Checked);
        }
        /// <summary>
        /// Moves one step forward. In week mode it selects the week 7 days later and scrolls
        /// monthView1 forward once that week ends in a month other than the first one shown.
        /// Example: March is the first month shown and the new week ends on April 2, so the view
        /// scrolls. In month mode it selects the next month and scrolls. Any exception is
        /// swallowed, and navigation simply stops.
        /// </summary>
        private void nextClick(bool refresh=true)
        {
            try
            {
                switch (calendar1.DaysMode)
                {
                    case CalendarDaysMode.Week:
                        if (isToutes())
                        {
                            calendar1.ViewEnd = calendar1.ViewEnd.AddDays(1);
                            calendar1.ViewStart = calendar1.ViewStart.AddDays(1);
                            fillCalendarItem(calendar1);
                        }
                        else
                        {
                            int m1 = monthView1.Months[0].Date.Month;
                            // refresh is passed through. With false, SelectWeek changes nothing,
                            // so only the month comparison and a possible scroll take place.
                            SelectWeek(monthView1.SelectionStart.Date.AddDays(7),refresh);
                            if (monthView1.SelectionEnd.Date.Month != m1)
                            {
                                monthView1.GoForward();
                            }
                        }
                        break;
                    case CalendarDaysMode.Month:
                        // SelectMonth is given the date one month after the current selection
                        // start. The view is then scrolled forward one step.
                        SelectMonth(monthView1.SelectionStart.Date.AddMonths(1));
                        monthView1.GoForward();
                        break;
                }
            }
            catch { }
        }
        private void btn_Next_Click(object sender, EventArgs e)
        {
            nextClick();
        }
        /// <summary>
        /// Backward counterpart of nextClick, also swallowing any exception. In month mode it
        /// selects the previous month and scrolls back one step.
        /// </summary>
        private void previousClick(bool refresh=true)
        {
            try
            {
                switch (calendar1.DaysMode)
                {
                    case CalendarDaysMode.Week:

                       
                        if (isToutes())
                        {
                            calendar1.ViewStart = calendar1.ViewStart.AddDays(-1);
                            calendar1.ViewEnd = calendar1.ViewEnd.AddDays(-1);
                            fillCalendarItem(calendar1);
                        }
                        else
                        {
                            // m2 is the second month shown. Leaving it while going back scrolls
                            // the month view backward.
                            int m2 = monthView1.Months[0].Date.AddMonths(1).Month;
                            SelectWeek(monthView1.SelectionStart.Date.AddDays(-7), refresh);
                            if (monthView1.SelectionEnd.Date.Month != m2)
                            {
                                monthView1.GoBackward();
                            }
                        }
                        break;
                    case CalendarDaysMode.Month:
                        // Selects the month before the current selection start, then scrolls
                        // monthView1 back one step.
                        SelectMonth(monthView1.SelectionStart.Date.AddMonths(-1));
                        monthView1.GoBackward();
                        break;
                }
            }
            catch { }
        }
        private void btn_Previous_Click(object sender, EventArgs e)
        {
            previousClick();
        }
       


        /// <summary>
        /// Scrolls monthView1 to today, then selects today's month or week according to the Month
        /// radio button. Errors are ignored.
        /// </summary>
        private void btn_now_Click(object sender, EventArgs e)
        {
            try
            {
                if (rb_CalendarSelectMode_Month.Checked)
                {
                    monthView1.ViewStart = DateTime.Now;
                    SelectMonth(DateTime.Now);
                }
                else
                {
                    monthView1.ViewStart = DateTime.Now;
                    SelectWeek(DateTime.Now);
                }
            }
            catch { }
        }
        /// <summary>
        /// Selects the week containing dt and updates the month label. With refresh false the call
        /// has no effect at all.
        /// </summary>
        public void SelectWeek(DateTime dt,bool refresh=true)
        {
            if (refresh)
            {
                monthView1.SelectWeek(dt);
                lbl_date.Text = monthView1.SelectionStart.ToString("MMMM  yyyy").ToUpper();
            }


        }
        /// <summary>
        /// fillCalendarItem runs before the new month is selected in monthView1, so it sees the
        /// view as it was at the time of the call.
        /// </summary>
        public void SelectMonth(DateTime dt)
        {
            fillCalendarItem(calendar1);
            monthView1.SelectMonth(dt);
            lbl_date.Text = monthView1.SelectionStart.ToString("MMMM  yyyy").ToUpper();

        }



        /// <summary>
        /// Rebuilds every Toiletteur list from MySQL. It clears the combos and both parallel lists
        /// first, so repeated calls do not duplicate entries. Index k in any combo matches index k
        /// in _list_idToiletteur and _list_nomToiletteur. list_horaireToiletteur is offset by one
        /// because of its leading "Toutes" entry.
        /// </summary>
        public void fill_list_toiletteur()
        {
            list_toiletteur2.Items.Clear();
            list_toiletteur3.Items.Clear();
            list_toiletteur4.Items.Clear();
            list_toiletteur5.Items.Clear();
            list_toiletteur6.Items.Clear();
            list_toiletteur7.Items.Clear();
            list_toiletteur8.Items.Clear();
            list_toiletteur9.Items.Clear();
            list_toiletteur10.Items.Clear();
            list_toiletteur.Items.Clear();
            _list_idToiletteur.Clear();
            _list_nomToiletteur.Clear();
            list_horaireToiletteur.Items.Clear();

            string req = "SELECT idToiletteur, prenomToiletteur, nomToiletteur FROM Toiletteur WHERE actif = 1";
            // Holding Shift while this runs drops the actif filter, so inactive rows are loaded as
            // well.
            if (ModifierKeys == Keys.Shift)
            {
                req = "SELECT idToiletteur, prenomToiletteur, nomToiletteur FROM Toiletteur";
            }



            DataTable table = new DataTable();
            MySqlDataAdapter ds = new MySqlDataAdapter(req, MySQLConnectionStr);
            ds.Fill(table);
            int r = table.Rows.Count;
            string s = "";
            list_horaireToiletteur.Items.Add("Toutes");

            for (int i = 0; i < r; i++)
            {
                // The display name is column 1, a space, then column 2. That gives the first name,
                // a space, then the last name, the same order as the SELECT.
                s = table.Rows[i].ItemArray[1].ToString() + " " + table.Rows[i].ItemArray[2].ToString();

                _list_nomToiletteur.Add(s);
                list_toiletteur.Items.Add(s);
                list_toiletteur2.Items.Add(s);
                list_toiletteur3.Items.Add(s);
                list_toiletteur4.Items.Add(s);
                list_toiletteur5.Items.Add(s);
                list_toiletteur6.Items.Add(s);
                list_toiletteur7.Items.Add(s);
                list_toiletteur8.Items.Add(s);
                list_toiletteur9.Items.Add(s);
                list_toiletteur10.Items.Add(s);
                list_horaireToiletteur.Items.Add(s);
                // The id is parsed with int.Parse into the same position as the name added above.
                // This keeps id and name lists aligned.
                _list_idToiletteur.Add(int.Parse(table.Rows[i].ItemArray[0].ToString()));
            }
            list_toiletteur.SelectedIndex = 0;
            // The file is written after the main combo is filled, because it is built from that
            // combo's items.
            writeListToiletteurToFile();

            // Extra combo N is preset to index N-2, so list_toiletteur2 shows the first row and
            // list_toiletteur10 the ninth. Too few rows makes the assignment throw, and the catch
            // hides that combo and its calendar. Example: with 3 rows, combos 2 to 4 stay visible
            // and 5 to 10 are hidden with their calendars.
            try
            {
                list_toiletteur2.SelectedIndex = 0;
            }
            catch
            {
                list_toiletteur2.Visible = false;
                calendar2.Visible = false;
            }

            try
            {
                list_toiletteur3.SelectedIndex = 1;
            }
            catch
            {
                list_toiletteur3.Visible = false;
                calendar3.Visible = false;
            }

            try
            {
                list_toiletteur4.SelectedIndex = 2;
            }
            catch
            {
                list_toiletteur4.Visible = false;
                calendar4.Visible = false;
            }

            try
            {
                list_toiletteur5.SelectedIndex = 3;
            }
            catch
            {
                list_toiletteur5.Visible = false;
                calendar5.Visible = false;
            }

            try
            {
                list_toiletteur6.SelectedIndex = 4;
            }
            catch
            {
                list_toiletteur6.Visible = false;
                calendar6.Visible = false;
            }

            try
            {
                list_toiletteur7.SelectedIndex = 5;
            }
            catch
            {
                list_toiletteur7.Visible = false;
                calendar7.Visible = false;
            }


            try
            {
                list_toiletteur8.SelectedIndex = 6;
            }
            catch
            {
                list_toiletteur8.Visible = false;
                calendar8.Visible = false;
            }

            try
            {
                list_toiletteur9.SelectedIndex = 7;
            }
            catch
            {
                list_toiletteur9.Visible = false;
                calendar9.Visible = false;
            }

            try
            {
                list_toiletteur10.SelectedIndex = 8;
            }
            catch
            {
                list_toiletteur10.Visible = false;
                calendar10.Visible = false;
            }

        }

        /// <summary>
        /// Joins the main combo's items, each followed by ";", for example "A B;C D;". It writes
        /// the result to toil.txt in the working directory, replacing any old content. I/O errors
        /// are ignored.
        /// </summary>
        void writeListToiletteurToFile()
        {
            try
            {
                int i = 0;
                string toiletteurFile = "";
                for (i = 0; i < list_toiletteur.Items.Count; i++)
                {
                    toiletteurFile += list_toiletteur.Items[i].ToString() + ";";
                }
                StreamWriter sw = new StreamWriter("toil.txt");
                sw.Write(toiletteurFile);
                sw.Close();
            }
            catch { }
        }

        private void list_toiletteur_SelectedValueChanged(object sender, EventArgs e)
        {
        }

        bool isToutes()
        {
            return false;

        }

        /// <summary>
        /// Binds a calendar to the Toiletteur picked in its combo. The selected index maps to an id
        /// through the aligned _list_idToiletteur. The shared _idToiletteur field is updated along
        /// the way. If anything throws, such as an index of -1 with no selection or a failed load,
        /// the calendar is filled from the XML data instead.
        /// </summary>
        void onToiletteurChange(Calendar calend, ComboBox listToiletteur)
        {
            try
            {
                _idToiletteur = _list_idToiletteur[listToiletteur.SelectedIndex];

                calend.idToiletteur = _idToiletteur;
                calend.nomToiletteur = listToiletteur.Text;
                calend.list_idToiletteur = _list_idToiletteur;
                calend.list_nomToiletteur = _list_nomToiletteur;
                fillCalendarItem(calend);

            }
            catch
            {
                fillCalendarWithXML(getXMLFileInfo());
            }
           

        

        }
        /// <summary>
        /// Same binding for calendar1 and the main combo.
        /// </summary>
        void main_list_toiletteur_SelectedIndexChanged()
        {
            try
            {
                _idToiletteur = _list_idToiletteur[list_toiletteur.SelectedIndex];
                calendar1.idToiletteur = _idToiletteur;
                calendar1.nomToiletteur = list_toiletteur.Text;


                if (isToutes())
                {
                    if (DateTime.Now > calendar1.ViewEnd)
                    {
                        calendar1.ViewEnd = DateTime.Now;
                        calendar1.ViewStart = DateTime.Now;
                    }
                    else
                    {
                        calendar1.ViewStart = DateTime.Now;
                        calendar1.ViewEnd = DateTime.Now;
                    }
                    fillCalendarItem(calendar1);
                }
                else
                {
                    // A view shorter than one day is widened to the week containing its start
                    // before items are loaded.
                    if ((calendar1.ViewEnd - calendar1.ViewStart).TotalDays < 1)
                    {
                        SelectWeek(calendar1.ViewStart);
                    }
                    fillCalendarItem(calendar1);
                }
            }
            catch
            {
                fillCalendarWithXML(getXMLFileInfo());
            }
        }

        private void list_toiletteur_SelectedIndexChanged(object sender, EventArgs e)
        {
            main_list_toiletteur_SelectedIndexChanged();
        }

        
        private void calendar1_MouseDown(object sender, MouseEventArgs e)
        {
        }

      
        /// <summary>
        /// Every mouse-up makes calend the activeCalend used by the status and SMS actions. On a
        /// right click, each selected item clears some of four flags according to its TypeCase:
        /// above 0, below 0 other than the two special constants, equal to TYPE_CASE_JOURNEE, or
        /// equal to TYPE_CANCELLATION. The remaining flags then pick a context menu.
        /// </summary>
        void onCalendarMouseUp(Calendar calend, MouseEventArgs e)
        {
           
            activeCalend = calend;
            int countSelectedItem = 0;
            if (e.Button == MouseButtons.Right)
            {

               

                bool disableModele = true;
                bool disableStatut = true;
                bool disableModeleJournee = true;
                bool disableModeleNA = true;

                foreach (CalendarItem i in calend.GetSelectedItems())
                {
                    if (i.TypeCase > 0)
                    {//Case
                        disableModele = false;
                        disableModeleNA = false;
                        disableModeleJournee = false;
                    }

                    if (i.TypeCase < 0 && (i.TypeCase != TYPE_CASE_JOURNEE) && (i.TypeCase != TYPE_CANCELLATION))
                    {//modele
                        disableStatut = false;
                        disableModeleJournee = false;
                        disableModeleNA = false;
                    }

                    if (i.TypeCase == TYPE_CASE_JOURNEE)
                    {
                        disableStatut = false;
                        disableModele = false;
                        disableModeleNA = false;
                    }

                    if (i.TypeCase == TYPE_CANCELLATION)
                    {
                        disableModele = false;
                        disableStatut = false;
                        disableModeleJournee = false;
                    }
                    countSelectedItem++;
                }


                // Menus are tried in order and the first whose flag condition holds opens. If none
                // holds, no menu opens. Example: a selection whose items all have TypeCase above 0
                // and match neither constant leaves disableStatut true, so menuItem1 opens.
                if (countSelectedItem > 0)
                {
                    if (disableStatut)
                    {
                        menuItem1.Show(Cursor.Position);
                    }
                    else if (disableModeleJournee)
                    {
                        menuJournee.Show(Cursor.Position);
                    }
                    else if (!disableModeleNA)
                    {
                        menuNA.Show(Cursor.Position);
                    }
                }
                else
                {
                    
                    // With nothing selected, the model menu is rebuilt for this calendar's
                    // Toiletteur before menu1 is shown.
                    fillModeleHoraireMenu(calend.idToiletteur);
                    menu1.Show(Cursor.Position);
                }




            }
        }
        private void calendar1_MouseUp(object sender, MouseEventArgs e)
        {            
            onCalendarMouseUp(calendar1, e);
        }

        public void menuItemShow()
        {
            menuItem1.Show(Cursor.Position);
        }

        /// <summary>
        /// Hover handlers for the three navigation buttons: RoyalBlue while the pointer is over a
        /// button, DodgerBlue once it leaves.
        /// </summary>
        private void btn_Next_MouseEnter(object sender, EventArgs e)
        {
            btn_Next.BackColor = Color.RoyalBlue;
        }

        private void btn_Next_MouseLeave(object sender, EventArgs e)
        {
            btn_Next.BackColor = Color.DodgerBlue;
        }
        private void btn_Previous_MouseEnter(object sender, EventArgs e)
        {
            btn_Previous.BackColor = Color.RoyalBlue;
        }

        private void btn_Previous_MouseLeave(object sender, EventArgs e)
        {
            btn_Previous.BackColor = Color.DodgerBlue;
        }

        private void btn_now_MouseEnter(object sender, EventArgs e)
        {
            btn_now.BackColor = Color.RoyalBlue;
        }

        private void btn_now_MouseLeave(object sender, EventArgs e)
        {
            btn_now.BackColor = Color.DodgerBlue;
        }

        private void itemConfirmeRDV_Click(object sender, EventArgs e)
        {
            // Each status item passes its own code to SetStatutItem. This one and itemArrive also
            // reload the display with refresh() afterwards.
            SetStatutItem(3);
            refresh();
        }

        private void itemArrive_Click(object sender, EventArgs e)
        {
            SetStatutItem(7);
            refresh();
        }

        /// <summary>
        /// For each selected item with TypeCase above 0 in activeCalend, it looks up the
        /// appointment info and reads the cell number at index 4 and the animal name at index 8. It
        /// then queues a SendSms row with sent 0, type 7 and sentStatus 1. activeCalend must
        /// already be set by a mouse-up. One connection serves every insert and is closed after the
        /// loop.
        /// </summary>
        private void itemSoinsTermine_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            MySqlConnection conn = new MySqlConnection(MySQLConnectionStr);
            conn.Open();

            MySqlCommand conn_commande = conn.CreateCommand();

            string telCellClient = "";
            string message = "";
            string nomAnimal = "";
            foreach (CalendarItem i in activeCalend.GetSelectedItems())
            {
                if (i.TypeCase > 0)
                {
                    string[] info = getInfoByIdCaseHoraire(i.IdItem);
                    telCellClient = info[4];
                    if (telCellClient != "")
                    {
                        nomAnimal = info[8];
                        
                        // Replaces the literal token vNomAnimal in the template from
                        // tx_msgSoinsTermine with the animal name.
                        message = tx_msgSoinsTermine.Text.Replace("vNomAnimal", nomAnimal);
                        conn_commande = conn.CreateCommand();
                        conn_commande.Parameters.AddWithValue("@idCaseHoraire", i.IdItem);
                        conn_commande.Parameters.AddWithValue("@telCell", telCellClient);
                        conn_commande.Parameters.AddWithValue("@message", message);
                        conn_commande.CommandText = "INSERT INTO SendSms (idCaseHoraire, telCell, message, sent,messageId,`type`, sentStatus) VALUES (@idCaseHoraire, @telCell, @message, 0, '', 7, 1) ";
                        conn_commande.CommandTimeout = 120;
                        conn_commande.ExecuteNonQuery();



                        // Status 8 and refresh() run once for each item that queued a message,
                        // inside the loop.
                        SetStatutItem(8);

                        refresh();
                    }
                    else
                    {
                        // An item with no cell number gets no message and no status change; the
                        // user is told.
                        MessageBox.Show("No téléphone cellulaire non spécifié");
                    }


                }
            }
            conn.Close();
        }

        private void nonRejoignableToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These three items only call SetStatutItem, with 5 or 99, and do not call refresh()
            // afterwards.
            SetStatutItem(5);

        }

        private void itemAnnulerRDV_Click(object sender, EventArgs e)
        {
            SetStatutItem(99);
        }

        private void annulerCaseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetStatutItem(99);
        }

      
        /// <summary>
        /// Turns a decimal hour count into text such as 1h30. Both float.Parse calls use the
        /// current culture. The integer part comes from the text before the first comma, and the
        /// fraction is multiplied by 60. Example: in a culture that uses a comma as decimal mark,
        /// "1,5" gives 0.5 * 60 = 30, so the result is "1h30". "2" has no comma, so the result is
        /// "2h00".
        /// </summary>
        public static string floatToTime(string fl)
        {
            string[] s = fl.Split(',');
            float fTime = float.Parse(fl) - (float.Parse(s[0]));

            if (s.Length <= 2)
            {
                fl = s[0] + "h" + ((fTime) * 60).ToString("00");
            }
            else
            {
                fl = fl + "h";
            }
            return fl;
        }





            /// <summary>
            /// Fills both search lists from a substring match on phone numbers, names, client note
            /// and animal name, keeping only active clients with an active animal. The two
            /// _smartSearch lists are cleared and refilled so that entry k matches list row k. That
            /// alignment is what setSmartSearchCalendar relies on. A blank search skips the query
            /// and resets every calendar's search state.
            /// </summary>
            void smartSearchClient(String smartSearch, Calendar[] calend)
        {

            _smartSearchTelClient.Clear();
            _smartSearchIdAnimal.Clear();

            if (smartSearch.Trim() != "")
            {
                list_smartSearchAnimal.Items.Clear();
                list_smartSearchAnimal2.Items.Clear();



                // The WHERE test on Animal.actif drops clients without an animal despite the LEFT
                // joins. In MySQL, CONCAT gives NULL when either phone is NULL, and the sum of the
                // two extra times is also NULL when either part is NULL.
                string req = "SELECT concat(telCell, telMaison), prenomClient, nomClient, " +
                         "Animal.idAnimal, Animal.nomAnimal, Animal.soinsTempsExtra + Race.soinsTempsExtra as tempsEstime " +
                  "FROM `Client` " +
                  "LEFT OUTER JOIN Animal ON `Client`.idClient = Animal.idClient " +
                  "LEFT OUTER JOIN Race on Animal.idRace=Race.idRace " +
                  "WHERE (telMaison like CONCAT('%',@motCle,'%') or telCell like CONCAT('%',@motCle,'%') or " +
                  "      prenomClient like CONCAT('%',@motCle,'%') or nomClient like CONCAT('%',@motCle,'%') or " +
                  "      `Client`.note like CONCAT('%',@motCle,'%') or " +
                  "      nomAnimal like CONCAT('%',@motCle,'%')) and `Client`.actif = 1  and Animal.actif=1 ORDER BY nomClient, prenomClient, nomAnimal ";

                DataTable table = new DataTable();
                MySqlDataAdapter ds = new MySqlDataAdapter(req, MySQLConnectionStr);
                // The trimmed term is bound as a parameter and wrapped in % on the server, so it
                // is never spliced into the SQL text.
                ds.SelectCommand.Parameters.AddWithValue("@motCle", smartSearch.Trim());


                ds.Fill(table);
                int r = table.Rows.Count;

                // If floatToTime throws for a row (no time, or a null sum), the row shows the raw
                // text.
                string tempWithExtraMinute = "0h00";
                for (int i = 0; i < r; i++)
                {
                    _smartSearchIdAnimal.Add(table.Rows[i].ItemArray[3].ToString());
                    string tel = table.Rows[i].ItemArray[0].ToString();
                    // Only the first 10 characters of the joined phones are kept, which is the
                    // cell number when that one has 10 characters.
                    _smartSearchTelClient.Add(tel.Length > 10 ? tel.Substring(0, 10) : tel);

                    try
                    {
                        tempWithExtraMinute = table.Rows[i].ItemArray[5].ToString();
                        tempWithExtraMinute = floatToTime(tempWithExtraMinute);
                    }
                    catch { }


                    list_smartSearchAnimal.Items.Add(table.Rows[i].ItemArray[2].ToString() + ", " + table.Rows[i].ItemArray[1].ToString() + "  - " + table.Rows[i].ItemArray[4].ToString() + "   " + tempWithExtraMinute + " ");
                    list_smartSearchAnimal2.Items.Add(table.Rows[i].ItemArray[2].ToString() + ", " + table.Rows[i].ItemArray[1].ToString() + "  - " + table.Rows[i].ItemArray[4].ToString() + "   " + tempWithExtraMinute + " ");
                }

                if (r > 0)
                {

                    list_smartSearchAnimal.SelectedIndex = 0;
                    list_smartSearchAnimal2.SelectedIndex = 0;
                }
                else
                {
                    // With no match and a search of exactly 10 digits, a "Nouveau" row is offered.
                    // It carries id "0" and the typed text as phone, so the typed number can be
                    // picked as a new client.
                    if (IsDigitsOnly(tx_smartSearch.Text) && (tx_smartSearch.Text.Length == 10))
                    {
                        _smartSearchIdAnimal.Add("0");
                        _smartSearchTelClient.Add(tx_smartSearch.Text);


                        list_smartSearchAnimal.Items.Add("Nouveau");
                        list_smartSearchAnimal2.Items.Add("Nouveau");

                        list_smartSearchAnimal.SelectedIndex = 0;
                    }
                }
            }
            else
            {
                // The marker entries are added while both lists are emptied.
                // setSmartSearchCalendar therefore sees an empty list and resets the calendars.
                _smartSearchIdAnimal.Add("0");
                _smartSearchTelClient.Add(tx_smartSearch.Text);
                list_smartSearchAnimal.Items.Clear();
                list_smartSearchAnimal2.Items.Clear();

                setSmartSearchCalendar(calend);

            }

        }




        /// <summary>
        /// Copies the phone and animal id at list_smartSearchAnimal's selected index into every
        /// calendar passed in. This requires the two _smartSearch lists to stay aligned with that
        /// list's rows. With an empty list, each calendar gets an empty phone and animal id 1.
        /// </summary>
        private void setSmartSearchCalendar(Calendar[] calend)
        {
            if (list_smartSearchAnimal.Items.Count > 0)
            {
                for (int i = 0; i < calend.Length; i++)
                {
                    calend[i].smartSearchTel = _smartSearchTelClient[list_smartSearchAnimal.SelectedIndex];
                    calend[i].smartSearchIdAnimal = int.Parse(_smartSearchIdAnimal[list_smartSearchAnimal.SelectedIndex]);
                }
            }
            else
            {

                for (int i = 0; i < calend.Length; i++)
                {
                    calend[i].smartSearchTel = "";
                    calend[i].smartSearchIdAnimal = 1;

                }
            }
        }











    }
}
