/*
 * Handles the appointment calendar and the reference-data grids of the main form, using MySQL
 * through MySQLConnectionStr for every query. Calendar actions work on the selected items of
 * activeCalend, and most act only on items with TypeCase > 0. For those items the actions read the
 * CaseHoraire row, queue an SMS row, write a status and colour, or open a client or appointment
 * dialog. A status action writes through SetStatutItem and then calls refresh, which reloads the
 * range selected in monthView1. SetModeleHoraireOnCalendar turns a named ModeleHoraire into new
 * CaseHoraire rows for each selected day. The fill methods copy query rows into grids, list boxes
 * and parallel id lists that the grids share. fillDGRace and fillDGTaille use _codeTaille and
 * _espece as combo-box sources, so they depend on the order in which the lists are loaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Windows.Forms.Calendar;
using System.ServiceModel;
using AlleRex.WSDL;

namespace AlleRex
{
    using System;
    using System.Drawing;
    using Microsoft.VisualBasic;
    using System.Windows.Forms;

    public partial class MainForm : Form
    {
        /// <summary>
        /// Returns nine strings in a fixed order: 0 is a ten-character phone, 1 is idAnimal, 2 is
        /// idSoins, 3 is proprioPresent, 4 is telCell, 5 is telMaison, 6 is the day text, 7 is the
        /// start time and 8 is nomAnimal. Callers index by position, so a change to the SELECT list
        /// must keep this order.
        /// </summary>
        public string[] getInfoByIdCaseHoraire(long idCaseHoraire)
        {
            // Every slot starts as "", so when no row matches, the caller gets nine empty strings
            // rather than nulls; itemEnvoyerConfirmation relies on this when it tests telCell.
            string[] _CaseHoraireInfo = new string[9] { "", "", "", "", "", "", "", "", "" };
            // CONCAT puts telCell before telMaison and SUBSTR keeps ten characters, so a filled
            // cell number wins over the home number; with an empty cell field the home number is
            // used. Because of the two inner joins, a cell whose Client or Animal row is missing
            // returns no row.
            string queryString = "SELECT SUBSTR(CONCAT(telCell,telMaison),1,10) as noTel, CaseHoraire.idAnimal, idSoins, proprioPresent, telCell, telMaison, dateJour, hreDebut, nomAnimal " +
                                 " FROM CaseHoraire INNER JOIN Client ON CaseHoraire.idClient = Client.idClient " +
                                 "inner join Animal on CaseHoraire.idAnimal = Animal.idAnimal " +
                                 "WHERE idCaseHoraire = @idCaseHoraire ";

            // The adapter opens and closes its own connection during Fill, so no connection is
            // held here.
            var dataTable = new DataTable();
            var AdapterClientInfo = new MySqlDataAdapter(queryString, MySQLConnectionStr);
            AdapterClientInfo.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", idCaseHoraire);
            AdapterClientInfo.Fill(dataTable);
            if (dataTable.Rows.Count > 0)
            {
                _CaseHoraireInfo[0] = dataTable.Rows[0].ItemArray[0].ToString();
                _CaseHoraireInfo[1] = dataTable.Rows[0].ItemArray[1].ToString();
                _CaseHoraireInfo[2] = dataTable.Rows[0].ItemArray[2].ToString();
                _CaseHoraireInfo[3] = dataTable.Rows[0].ItemArray[3].ToString();
                _CaseHoraireInfo[4] = dataTable.Rows[0].ItemArray[4].ToString();
                _CaseHoraireInfo[5] = dataTable.Rows[0].ItemArray[5].ToString();

                // Only the first ten characters of the day's culture-formatted text are kept, and
                // itemEnvoyerConfirmation reparses them with DateTime.Parse, so both sides must
                // use the same culture.
                _CaseHoraireInfo[6] = dataTable.Rows[0].ItemArray[6].ToString().Substring(0, 10);
                // hreDebut is a decimal hour, written that way by SetModeleHoraireOnCalendar;
                // floatToTime turns it back into display text.
                _CaseHoraireInfo[7] = floatToTime(dataTable.Rows[0].ItemArray[7].ToString());
                _CaseHoraireInfo[8] = dataTable.Rows[0].ItemArray[8].ToString();
            }
            return _CaseHoraireInfo;
        }
        /// <summary>
        /// For each selected appointment that has a cell number, queues a confirmation SMS by
        /// inserting a SendSms row; nothing is sent from here. Then it sets status 2 on the
        /// selection and reloads the calendar.
        /// </summary>
        private void itemEnvoyerConfirmation_Click(object sender, EventArgs e)
        {
            // The wait cursor stays until the whole selection is processed, including the refresh
            // inside the loop.
            Cursor.Current = Cursors.WaitCursor;
            // One connection serves every insert in the loop and is closed after it.
            MySqlConnection conn = new MySqlConnection(MySQLConnectionStr);
            conn.Open();
            MySqlCommand cmd = conn.CreateCommand();
            string telCell = "";
            string _message = "";
            string[] infoCase;

            // GetSelectedItems is read once when the loop starts, so the refresh inside the loop
            // does not change which items are processed.
            foreach (CalendarItem item in activeCalend.GetSelectedItems())
            {
                if (item.TypeCase > 0)
                {
                    infoCase = getInfoByIdCaseHoraire(item.IdItem);
                    telCell = infoCase[4];
                    // An empty telCell covers both a client without a cell number and an id with
                    // no matching row, because getInfoByIdCaseHoraire then returns "".
                    if (telCell != "")
                    {
                        // The message lines are the salon name, a heading, the day formatted as
                        // "Le dddd d MMMM" in the current culture, the time, the animal name in
                        // upper case, a blank line and the fixed text vUrl. In that format string,
                        // L and e are not format specifiers, so they come through as literal text.
                        _message = _nomSalon + Environment.NewLine + "Confirmation de RDV" + Environment.NewLine + DateTime.Parse(infoCase[6]).ToString("Le dddd d MMMM") + Environment.NewLine + infoCase[7] + Environment.NewLine + "pour " + infoCase[8].ToUpper() + Environment.NewLine + Environment.NewLine + "vUrl" + Environment.NewLine;
                        // A new command for each item keeps the parameters from piling up; reusing
                        // cmd would fail on the second AddWithValue of the same name.
                        cmd = conn.CreateCommand();
                        cmd.Parameters.AddWithValue("@idCaseHoraire", item.IdItem);
                        cmd.Parameters.AddWithValue("@telCell", telCell);
                        cmd.Parameters.AddWithValue("@message", _message);
                        // The row starts with sent = 0, an empty messageId and type 1, while the
                        // recipient and text come from the parameters.
                        cmd.CommandText = "INSERT INTO SendSms (idCaseHoraire, telCell, message, sent, dateSent,messageId,type) VALUES (@idCaseHoraire, @telCell, @message, 0, '1900-01-01', '', 1) ";
                        cmd.CommandTimeout = 120;
                        cmd.ExecuteNonQuery();
                        // SetStatutItem works on the whole selection, so it runs once for every
                        // selected cell that has a cell number.
                        this.SetStatutItem(2);
                        refresh();
                    }
                    else
                    {
                        MessageBox.Show("No téléphone cellulaire non spécifié");
                    }
                }
            }
            conn.Close();
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Parses with getFloatFromStr, rounds to two decimals, formats with "0.00" and turns a
        /// comma into a period, so the output uses a period whatever the culture. For example,
        /// "7,5" in a comma culture gives "7.50".
        /// </summary>
        public String getMoneyFormat(string strfloat)
        {
            float montant = 0;
            montant = getFloatFromStr(strfloat);
            return (Math.Round(montant, 2).ToString("0.00").Replace(",", "."));
        }

 

        /// <summary>
        /// Sets status id 4 on the selection and reloads; the colour comes from that row of the
        /// Statut table.
        /// </summary>
        private void itemNoShow_Click(object sender, EventArgs e)
        {
            this.SetStatutItem(4);
            refresh();
        }

        /// <summary>
        /// Sets status id 1 on the selection and reloads the calendar.
        /// </summary>
        private void itemRetirerConfirmation_Click(object sender, EventArgs e)
        {
            this.SetStatutItem(1);
            refresh();
        }

        /// <summary>
        /// For each selected appointment, reads its idClient and idAnimal and opens FormClient on
        /// them with the four client-note labels; on OK, the items of the same calendar are
        /// reloaded.
        /// </summary>
        private void itemFicheClient_Click(object sender, EventArgs e)
        {
            Calendar calendar = activeCalend;
            foreach (CalendarItem item in calendar.GetSelectedItems())
            {
                if (item.TypeCase > 0)
                {
                    // Only the two ids are needed here, so the lookup skips the joins of
                    // getInfoByIdCaseHoraire.
                    string queryString = "SELECT idClient, idAnimal FROM CaseHoraire WHERE idCaseHoraire=@idCaseHoraire ";

                    var dataTable = new DataTable();
                    var AdapterClientInfo = new MySqlDataAdapter(queryString, MySQLConnectionStr);

                    AdapterClientInfo.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", item.IdItem);
                    AdapterClientInfo.Fill(dataTable);
                    if (dataTable.Rows.Count > 0)
                    {
                        var frm = new FormClient();
                        frm.setListsToiletteur(_list_idToiletteur, _list_nomToiletteur);
                        // long.Parse throws if the column is NULL, because ToString then gives "".
                        frm.setIdClient(long.Parse(dataTable.Rows[0].ItemArray[0].ToString()));
                        frm.setIdAnimal(long.Parse(dataTable.Rows[0].ItemArray[1].ToString()));
                        frm.setLabelNoteClient1(tx_noteClient1.Text);
                        frm.setLabelNoteClient2(tx_noteClient2.Text);
                        frm.setLabelNoteClient3(tx_noteClient3.Text);
                        frm.setLabelNoteClient4(tx_noteClient4.Text);
                        if (frm.ShowDialog() == DialogResult.OK)
                        {
                            fillCalendarItem(calendar);
                        }
                    }
                }
            }

        }
        /// <summary>
        /// Reads the status colour once, then recolours, repaints and updates each selected
        /// appointment in the database. Non-appointment items change only for idStatut 99, which
        /// removes them from the calendar.
        /// </summary>
        private void SetStatutItem(int idStatut)
        {
            Calendar calendar = activeCalend;
            string queryStatut = "SELECT idStatut, descFr, descEn, couleur, descCouleur FROM Statut WHERE idStatut = @idStatut";
            var dataTable = new DataTable();
            var AdapterStatut = new MySqlDataAdapter(queryStatut, MySQLConnectionStr);
            AdapterStatut.SelectCommand.Parameters.AddWithValue("@idStatut", idStatut);
            AdapterStatut.Fill(dataTable);

            // LightPink is used when idStatut has no Statut row, so every selected item still gets
            // a colour.
            Color colorStatut = Color.LightPink;
            if (dataTable.Rows.Count > 0)
            {
                // couleur holds HTML colour text such as "#FF0065", which ColorTranslator.FromHtml
                // parses.
                colorStatut = ColorTranslator.FromHtml(dataTable.Rows[0].ItemArray[3].ToString());
            }

            foreach (CalendarItem item in calendar.GetSelectedItems())
            {
                if (item.TypeCase > 0)
                {
                    item.ApplyColor(colorStatut);
                    // Invalidate(item) repaints only that item rather than the whole calendar.
                    calendar.Invalidate(item);

                    // Each item gets its own connection, opened and closed around a single UPDATE.
                    MySqlConnection conn = new MySqlConnection(MySQLConnectionStr);
                    conn.Open();
                    MySqlCommand cmd = conn.CreateCommand();
                    cmd.Parameters.AddWithValue("@idCaseHoraire", item.IdItem);
                    cmd.Parameters.AddWithValue("@idStatut", idStatut);
                    // The typeCase>0 condition in SQL repeats the TypeCase > 0 check above, so a
                    // non-appointment row is never restamped. The fixed 'win' matches the creePar
                    // and modifiePar values written by SetModeleHoraireOnCalendar.
                    cmd.CommandText = "UPDATE CaseHoraire SET dateChangementStatut=NOW(), idStatut=@idStatut, modifiePar='win' WHERE idCaseHoraire=@idCaseHoraire and typeCase>0 ";
                    cmd.CommandTimeout = 120;
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
                else
                {
                    // Status 99 on a non-appointment cell removes it as the calendar's Delete key
                    // does (Mono's SendKeys cannot send Delete: it types a period).
                    if (idStatut == 99)
                    {
                        calendar.Items.Remove(item);
                        // The deletion handler is called directly only when the cell is on
                        // calendar1; removal from any other calendar gets no such call.
                        if (calendar == calendar1) calendar1_ItemDeleted(calendar, new CalendarItemEventArgs(item));
                    }
                }

            }
        }

        /// <summary>
        /// Clearing on every selection change means dg_statut never keeps a highlighted row.
        /// </summary>
        private void dg_statut_SelectionChanged(object sender, EventArgs e)
        {
            this.dg_statut.ClearSelection();
        }

        private void btn_refresh_Click(object sender, EventArgs e)
        {
            refresh();
        }
        /// <summary>
        /// Reloads the range selected in monthView1, so the calendar always shows that range after
        /// a status change.
        /// </summary>
        private void refresh()
        {
            this.reloadCalendar(this.monthView1.SelectionStart, this.monthView1.SelectionEnd);
        }

        /// <summary>
        /// Selected entries of list_toiletteur are drawn with white text on #FF0065.
        /// </summary>
        private void list_toiletteur_DrawItem(object sender, DrawItemEventArgs e)
        {
            this.setListBoxColor(e, "#FF0065", Color.White, list_toiletteur);
        }

        /// <summary>
        /// Owner-draw routine: a selected item gets HexbackColor behind FontColor text, and any
        /// other item gets black on white. Both brushes are disposed after each item.
        /// </summary>
        private void setListBoxColor(DrawItemEventArgs e, String HexbackColor, Color FontColor, ListBox lb)
        {
            e.DrawBackground();
            bool Selelected = (e.State & DrawItemState.Selected) == DrawItemState.Selected;

            int index = e.Index;
            // DrawItem can arrive with Index -1, for example on an empty list, so drawing is
            // skipped then; the background and focus rectangle are still drawn.
            if ((index >= 0) && (index < lb.Items.Count))
            {
                Graphics g = e.Graphics;
                // Background Color
                SolidBrush backgroundColorBrush = new SolidBrush(Selelected ? ColorTranslator.FromHtml(HexbackColor) : Color.White);
                g.FillRectangle(backgroundColorBrush, e.Bounds);
                // Set text color
                string text = lb.Items[index].ToString();
                SolidBrush itemTextColorBrush = (Selelected) ? new SolidBrush(FontColor) : new SolidBrush(Color.Black);
                g.DrawString(text, e.Font, itemTextColorBrush, lb.GetItemRectangle(index).Location);
                backgroundColorBrush.Dispose();
                itemTextColorBrush.Dispose();
            }
            e.DrawFocusRectangle();
        }
        /// <summary>
        /// Converts "HHhMM" or "HH:MM" text to decimal hours; for example, "09h30" becomes "09:30",
        /// giving 9 + 30/60 = 9.5. The hour must be two digits, because the code reads fixed
        /// positions 0–1 and 3–4: "9h30" throws instead of parsing.
        /// </summary>
        public float timeStrToFloat(string timeStr)
        {
            float _timeFloat = 0;
            timeStr = timeStr.Replace("h", ":").Replace("H", ":");
            float hour = float.Parse(timeStr.Substring(0, 2));
            float min = float.Parse(timeStr.Substring(3, 2));

            _timeFloat = hour + (min / 60);

            return _timeFloat;
        }
        /// <summary>
        /// Creates empty CaseHoraire cells from the template nomModele for every day from the
        /// calendar's selection start to its end, inclusive, for the calendar's idToiletteur. It
        /// then reloads that calendar's items.
        /// </summary>
        private void SetModeleHoraireOnCalendar(String nomModele)
        {
            Calendar _calendar = activeCalend;

            // The selection start becomes decimal hours; for example, 14:30 gives 14 + 30/60 =
            // 14.5, and the default slot ends half an hour later at 15.0.
            float min = (_calendar.SelectedElementStart.Date.Minute) / 60f;
            float hour = _calendar.SelectedElementStart.Date.Hour;
            float timeStart = hour + min;
            float timeEnd = timeStart + 0.5f;
            // A start of exactly 0, that is midnight or a selection with no time, becomes 12 to
            // 12.5.
            if (timeStart == 0)
            {
                timeStart = 12;
                timeEnd = 12.5f;
            }
            Cursor.Current = Cursors.WaitCursor;
            DateTime dateStart;
            // Only the Date parts are compared in the loop, so the time of the selection end does
            // not change how many days are covered.
            DateTime dateEnd = _calendar.SelectedElementEnd.Date;
            string queryString = "SELECT ModeleHoraire.idModeleHoraire, typeCase, hreDebut, hreFin, jourSemaine "
                               + "FROM ModeleHoraire INNER JOIN ModeleHoraireItem ON ModeleHoraire.idModeleHoraire = ModeleHoraireItem.idModeleHoraire "
                               + "WHERE nomModele = @nomModele";

            var dataTable = new DataTable();
            var AdapterModeleHoraire = new MySqlDataAdapter(queryString, MySQLConnectionStr);
            AdapterModeleHoraire.SelectCommand.Parameters.AddWithValue("@nomModele", nomModele);
            AdapterModeleHoraire.Fill(dataTable);

            float _hreDebut = 0, _hreFin = 0;
            int _typeCase = 0;
            int _jourSemaine = -1;
            // All rows from one call share this timestamp for both dateCreation and
            // dateChangementStatut.
            string _dateCreation = DateTime.Now.ToString("yyyy-MM-dd HH:mm");

            int i;
            int nbRows = dataTable.Rows.Count;
            int _idToiletteur = _calendar.idToiletteur;
            // One connection serves all inserts of the call and is closed after the loop.
            MySqlConnection conn = new MySqlConnection(MySQLConnectionStr);
            conn.Open();
            // Outer loop over days, inner loop over template items. For example, three selected
            // days and two matching items give six inserts.
            for (dateStart = _calendar.SelectedElementStart.Date; dateStart.Date <= dateEnd.Date; dateStart = dateStart.AddDays(1))
            {
                for (i = 0; i < nbRows; i++)
                {
                    _hreDebut = float.Parse(dataTable.Rows[i].ItemArray[2].ToString());
                    _hreFin = float.Parse(dataTable.Rows[i].ItemArray[3].ToString());
                    // A template item with both hours at 0 takes the time of the selected cell
                    // instead of fixed hours.
                    if (_hreDebut == 0 && _hreFin == 0)
                    {
                        _hreDebut = timeStart;
                        _hreFin = timeEnd;
                    }
                    _typeCase = int.Parse(dataTable.Rows[i].ItemArray[1].ToString());
                    _jourSemaine = int.Parse(dataTable.Rows[i].ItemArray[4].ToString());
                    // jourSemaine -1 matches every day. Any other value is compared with the
                    // DayOfWeek integer, where Sunday is 0 and Saturday is 6.
                    if (_jourSemaine == -1 || _jourSemaine == (int)dateStart.DayOfWeek)
                    {
                        MySqlCommand cmd = conn.CreateCommand();
                        // New cells have no client, animal or care (all 0) and status 0, with
                        // every confirmation flag at 0.
                        cmd.CommandText = "INSERT INTO CaseHoraire(idClient, idToiletteur, idAnimal, typeCase, dateJour, hreDebut, hreFin, idSoins, dateCreation, creePar, idStatut, dateChangementStatut, confirmationAjout, confirmationRappel, codeConfirmation, codeAnnulation, proprioPresent, modifiePar) " +
                                                          "VALUES(0, @idToiletteur, 0, @typeCase, @dateJour, @hreDebut, @hreFin, 0, @dateCreation, @creePar, 0, @dateChangementStatut, 0, 0, 0, 0, 0, @modifiePar)";

                        cmd.Parameters.AddWithValue("@idToiletteur", _idToiletteur);
                        cmd.Parameters.AddWithValue("@typeCase", _typeCase);
                        // The pattern begins with "yyyy-MM-dd", so the first ten characters are
                        // always the date part.
                        cmd.Parameters.AddWithValue("@dateJour", dateStart.ToString("yyyy-MM-dd HH:mm").Substring(0, 10));
                        cmd.Parameters.AddWithValue("@hreDebut", _hreDebut);
                        cmd.Parameters.AddWithValue("@hreFin", _hreFin);
                        cmd.Parameters.AddWithValue("@dateCreation", _dateCreation);
                        cmd.Parameters.AddWithValue("@creePar", "win");
                        cmd.Parameters.AddWithValue("@dateChangementStatut", _dateCreation);
                        cmd.Parameters.AddWithValue("@modifiePar", "win");
                        cmd.CommandTimeout = 120;
                        cmd.ExecuteNonQuery();
                    }
                }
            }

            conn.Close();
            // The calendar is reloaded only after all inserts, so it shows the whole batch at
            // once.
            fillCalendarItem(_calendar);
            Cursor.Current = Cursors.Default;
        }


        private void jourNormalToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Shows the month that most of the displayed week belongs to, by sampling days 0, 3 and 6.
        /// If days 0 and 3 share a month, that month is used; if the month changes between 0 and 3
        /// but not between 3 and 6, the later month is used; otherwise day 3's month is used.
        /// calendar1 must show at least seven days.
        /// </summary>
        private void btn_showMonth_Click(object sender, EventArgs e)
        {
            int monthS1 = this.calendar1.Days[0].Date.Month;
            int monthS2 = this.calendar1.Days[3].Date.Month;
            int monthS3 = this.calendar1.Days[6].Date.Month;
            if (monthS1 == monthS2)
            {
                this.SelectMonth(this.calendar1.Days[0].Date);
            }
            else
            {
                if (monthS2 == monthS3)
                {
                    this.SelectMonth(this.calendar1.Days[6].Date);
                }
                else
                {
                    this.SelectMonth(this.calendar1.Days[3].Date);
                }
            }
        }
        /// <summary>
        /// Fills dg_client with clients where the keyword from tx_clientTel appears anywhere in a
        /// phone, the note, a name or adresseDep, and where the animal filter matches. Grid columns
        /// 0–8 follow the SELECT order.
        /// </summary>
        private void rechercherClient()
        {
            // The grid is cleared first, so grid row i lines up with result row i in the loop.
            dg_client.Rows.Clear();

            // The animal filter runs before GROUP BY, so the animals column lists only the
            // matching animals, sorted and joined with ", ". A client with no animals matches only
            // while the animal box is empty.
            string queryClient = "SELECT Client.idClient, telMaison, telCell, prenomClient, nomClient,  Client.note," +
                                 "         CONVERT(GROUP_CONCAT(nomAnimal ORDER BY nomAnimal ASC SEPARATOR ', ') USING 'utf8') AS animals," +
                                 "        Client.actif, Client.adresseDep " +
                                 "FROM `Client` " +
                                 "LEFT OUTER JOIN Animal ON `Client`.idClient = Animal.idClient " +
                                 "WHERE ((telMaison like CONCAT('%',@motcle,'%') or telCell like CONCAT('%',@motcle,'%')) or " +
                                 "      `Client`.note like CONCAT('%',@motcle,'%') or prenomClient like CONCAT('%',@motcle,'%') or nomClient like CONCAT('%',@motcle,'%') or " +
                                 "       adresseDep like CONCAT('%',@motcle,'%')) " +
                                 "AND (nomAnimal like CONCAT('%',@nomAnimal,'%') OR (nomAnimal is null AND @nomAnimal=''))" +
                                 "GROUP BY Client.idClient, telMaison, telCell, prenomClient, nomClient,  Client.note, Client.actif ";
            var dataTable = new DataTable();
            var AdapterClientSearch = new MySqlDataAdapter(queryClient, MySQLConnectionStr);
            AdapterClientSearch.SelectCommand.Parameters.AddWithValue("@motcle", this.tx_clientTel.Text.Trim());
            AdapterClientSearch.SelectCommand.Parameters.AddWithValue("@nomAnimal", this.tx_clientNomAnimal.Text.Trim());
            AdapterClientSearch.Fill(dataTable);

            int nbClientFound = dataTable.Rows.Count;
            for (int i = 0; i < nbClientFound; i++)
            {
                this.dg_client.Rows.Add();
                this.dg_client.Rows[i].Cells[0].Value = dataTable.Rows[i].ItemArray[0].ToString();
                this.dg_client.Rows[i].Cells[1].Value = dataTable.Rows[i].ItemArray[1].ToString();
                this.dg_client.Rows[i].Cells[2].Value = dataTable.Rows[i].ItemArray[2].ToString();
                this.dg_client.Rows[i].Cells[3].Value = dataTable.Rows[i].ItemArray[3].ToString();
                this.dg_client.Rows[i].Cells[4].Value = dataTable.Rows[i].ItemArray[4].ToString();
                this.dg_client.Rows[i].Cells[5].Value = dataTable.Rows[i].ItemArray[5].ToString();
                this.dg_client.Rows[i].Cells[6].Value = dataTable.Rows[i].ItemArray[6].ToString();
                // actif becomes a checkbox value that is true only for the text "1".
                this.dg_client.Rows[i].Cells[7].Value = dataTable.Rows[i].ItemArray[7].ToString() == "1";
                this.dg_client.Rows[i].Cells[8].Value = dataTable.Rows[i].ItemArray[8].ToString();
            }

            // The label counts grouped rows, one per client, not one per animal.
            this.lbl_nbClientTrouve.Text = nbClientFound + " client(s)";
            doubleBuffered(this.dg_client, true);
        }

        private void btn_rechercheClient_Click(object sender, EventArgs e)
        {
            rechercherClient();
        }
        private void rechercherAnimal(long idClient)
        {
            this.dg_clientAnimal.Rows.Clear();
            string queryStatement = "SELECT idAnimal, nomAnimal, race, taille,  FROM Client WHERE (telMaison like CONCAT('%',@tel,'%') or telCell like CONCAT('%',@tel,'%')) and " +
                                    "      prenomClient like CONCAT('%',@prenom,'%') and nomClient like CONCAT('%',@nom,'%') ";

            var dataTable = new DataTable();
            var adapterClientSearch = new MySqlDataAdapter(queryStatement, MySQLConnectionStr);
            adapterClientSearch.SelectCommand.Parameters.AddWithValue("@tel", this.tx_clientTel.Text.Trim());
        }

        /// <summary>
        /// Opens FormClient with both ids at 0 for a new client. The client search reruns whatever
        /// the dialog returns, so a client added through it appears at once if it matches the
        /// current filters.
        /// </summary>
        private void btn_addClient_Click(object sender, EventArgs e)
        {
            var frm = new FormClient();
            frm.setIdClient(0);
            frm.setIdAnimal(0);
            frm.setListsToiletteur(_list_idToiletteur, _list_nomToiletteur);
            frm.setLabelNoteClient1(tx_noteClient1.Text);
            frm.setLabelNoteClient2(tx_noteClient2.Text);
            frm.setLabelNoteClient3(tx_noteClient3.Text);
            frm.setLabelNoteClient4(tx_noteClient4.Text);
            if (frm.ShowDialog() == DialogResult.OK)
            {
            }
            rechercherClient();
        }

        private void dg_client_DoubleClick(object sender, EventArgs e)
        {
            try
            {

            }
            catch
            {

            }
        }

        private void dg_client_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            // The id is read from the first column of the clicked row; a click on the header
            // (RowIndex -1) opens nothing.
            if (e.RowIndex < 0) return;
            var frm = new FormClient();
            // Cells[0] holds the idClient text written by rechercherClient.
            frm.setIdClient(long.Parse(this.dg_client.Rows[e.RowIndex].Cells[0].Value.ToString()));
            frm.setIdAnimal(0);
            frm.setListsToiletteur(_list_idToiletteur, _list_nomToiletteur);
            frm.setLabelNoteClient1(tx_noteClient1.Text);
            frm.setLabelNoteClient2(tx_noteClient2.Text);
            frm.setLabelNoteClient3(tx_noteClient3.Text);
            frm.setLabelNoteClient4(tx_noteClient4.Text);

            // Unlike the add button, the search is refreshed only on OK.
            if (frm.ShowDialog() == DialogResult.OK)
            {
                rechercherClient();
            }
        }

        /// <summary>
        /// Opens the appointment dialog for each selected appointment, passing the calendar's
        /// idToiletteur, the item's times and the two tax rates parsed from tx_tauxTPS and
        /// tx_tauxTVQ. On OK, calendar1 reloads its own items, while any other calendar is reloaded
        /// through loadMultiCalendar.
        /// </summary>
        private void itemFicheRDV_Click(object sender, EventArgs e)
        {
            Calendar calendar = activeCalend;
            foreach (CalendarItem item in calendar.GetSelectedItems())
            {
                if (item.TypeCase > 0)
                {
                    DialogResult dlgResult = calendar.openFormItem(item.IdItem, calendar.idToiletteur, "Modification du RDV", item.StartDate, item.EndDate, getFloatFromStr(tx_tauxTPS.Text), getFloatFromStr(tx_tauxTVQ.Text));

                    if (dlgResult == DialogResult.OK)
                    {
                        if (calendar == calendar1)
                        {
                            fillCalendarItem(calendar);
                        }
                        else
                        {
                            loadMultiCalendar();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// One-shot tick: stops the timer first so that it fires once, then removes every tooltip.
        /// </summary>
        private void TimerEventProcessor(Object myObject, EventArgs myEventArgs)
        {
            ToolTipTimer.Stop();
            ToolTip1.RemoveAll();
        }

        private void calendar1_MouseMove(object sender, MouseEventArgs e)
        {
            // The Tick handler is added once (removed before each add), and the tooltips clear
            // 150 ms after the last movement.
            ToolTipTimer.Interval = 150;
            ToolTipTimer.Start();
            ToolTipTimer.Tick -= new EventHandler(TimerEventProcessor);
            ToolTipTimer.Tick += new EventHandler(TimerEventProcessor);
        }

        /// <summary>
        /// Fills dg_toiletteur from the Toiletteur table, with blocHoraire converted from hours to
        /// whole minutes by round(blocHoraire*60); for example, 0.25 shows as 15.
        /// </summary>
        private void fillDGToiletteur()
        {
            dg_toiletteur.Rows.Clear();
            string queryStatement = "SELECT idToiletteur, prenomToiletteur, nomToiletteur, telCell, round(blocHoraire*60), actif, Tailles FROM Toiletteur ";

            var dataTable = new DataTable();
            var adapterSearch = new MySqlDataAdapter(queryStatement, MySQLConnectionStr);
            adapterSearch.Fill(dataTable);
            int nb = dataTable.Rows.Count;

            for (int i = 0; i < nb; i++)
            {
                dg_toiletteur.Rows.Add();
                // Every cell gets a leading space. int.Parse in dg_toiletteur_CellMouseDoubleClick
                // still reads " 3" as 3, because leading white space is allowed by default.
                dg_toiletteur.Rows[i].Cells[0].Value = " " + dataTable.Rows[i].ItemArray[0].ToString();
                dg_toiletteur.Rows[i].Cells[1].Value = " " + dataTable.Rows[i].ItemArray[1].ToString();
                dg_toiletteur.Rows[i].Cells[2].Value = " " + dataTable.Rows[i].ItemArray[2].ToString();
                dg_toiletteur.Rows[i].Cells[3].Value = " " + dataTable.Rows[i].ItemArray[3].ToString();
                dg_toiletteur.Rows[i].Cells[4].Value = " " + dataTable.Rows[i].ItemArray[4].ToString();
                dg_toiletteur.Rows[i].Cells[5].Value = " " + dataTable.Rows[i].ItemArray[5].ToString();
                dg_toiletteur.Rows[i].Cells[6].Value = " " + dataTable.Rows[i].ItemArray[6].ToString();
            }
            this.dg_toiletteur.ClearSelection();
            doubleBuffered(this.dg_toiletteur, true);
        }

        private void btn_fillListToiletteur_Click(object sender, EventArgs e)
        {
            fillDGToiletteur();
        }

        /// <summary>
        /// Opens FormToiletteur on the id in the first column and refills the grid only on OK.
        /// </summary>
        private void dg_toiletteur_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return; // column header
            var frm = new FormToiletteur();
            frm.SetIdToiletteur(int.Parse(dg_toiletteur.Rows[e.RowIndex].Cells[0].Value.ToString()));
            if (frm.ShowDialog() == DialogResult.OK)
            {
                fillDGToiletteur();
            }
        }
        /// <summary>
        /// Rebuilds _espece, _idEspece and list_espece together in idEspece order, so index k in
        /// each refers to the same Espece row. fillDGTaille uses _espece as a combo source, so this
        /// must run before it.
        /// </summary>
        private void fillEspece()
        {
            _espece.Clear();
            _idEspece.Clear();
            list_espece.Items.Clear();
            string queryStatement = "SELECT idEspece, nomCourt, nomCourtEn FROM Espece order by idEspece ";

            var dataTable = new DataTable();
            var adapterSearch = new MySqlDataAdapter(queryStatement, MySQLConnectionStr);
            adapterSearch.Fill(dataTable);
            int nb = dataTable.Rows.Count;
            for (int i = 0; i < nb; i++)
            {
                _espece.Add(dataTable.Rows[i].ItemArray[1].ToString());
                _idEspece.Add(int.Parse(dataTable.Rows[i].ItemArray[0].ToString()));
                this.list_espece.Items.Add(dataTable.Rows[i].ItemArray[1].ToString());
            }
        }
        /// <summary>
        /// Fills dg_race with the races of the species named in list_espece.Text, an exact match on
        /// Espece.nomCourt. An empty selection matches only an empty nomCourt.
        /// </summary>
        private void fillDGRace()
        {
            this.dg_race.Rows.Clear();

            // Column 5 is the extra time in minutes, and tempsTotal is the size time plus the
            // extra, in hours. For example, soinsTemps 1.5 and soinsTempsExtra 0.25 show 15 in
            // column 5 and pass 1.75 to floatToTime; tarifTotal is tarif plus tarifExtra.
            string queryStatement = "SELECT idRace, nomFr, nomEn, Taille.code, Espece.nomCourt, round(Race.soinsTempsExtra*60), Race.tarifExtra, soinsTemps + soinsTempsExtra as tempsTotal, tarifExtra + tarif as tarifTotal, " +
                                             "Taille.soinsTemps, Taille.tarif, Race.soins, Race.actif " +
                                    "FROM Race INNER JOIN Taille on Race.idTaille = Taille.idTaille INNER JOIN Espece on Taille.idEspece = Espece.idEspece " +
                                    " WHERE Espece.nomCourt = @nomEspece order by nomFr ";
            var dataTable = new DataTable();
            var adapterRace = new MySqlDataAdapter(queryStatement, MySQLConnectionStr);
            adapterRace.SelectCommand.Parameters.AddWithValue("@nomEspece", this.list_espece.Text);
            adapterRace.Fill(dataTable);

            int nbElement = dataTable.Rows.Count;
            (this.dg_race.Columns[3] as DataGridViewComboBoxColumn).DataSource = _codeTaille;

            for (int i = 0; i < nbElement; i++)
            {
                this.dg_race.Rows.Add();
                this.dg_race.Rows[i].Cells[0].Value = dataTable.Rows[i].ItemArray[0].ToString();
                this.dg_race.Rows[i].Cells[1].Value = dataTable.Rows[i].ItemArray[1].ToString();
                this.dg_race.Rows[i].Cells[2].Value = dataTable.Rows[i].ItemArray[2].ToString();
                this.dg_race.Rows[i].Cells[3].Value = dataTable.Rows[i].ItemArray[3].ToString();
                this.dg_race.Rows[i].Cells[4].Value = dataTable.Rows[i].ItemArray[4].ToString();
                this.dg_race.Rows[i].Cells[5].Value = dataTable.Rows[i].ItemArray[5].ToString();
                this.dg_race.Rows[i].Cells[6].Value = dataTable.Rows[i].ItemArray[6].ToString();
                this.dg_race.Rows[i].Cells[7].Value = floatToTime(dataTable.Rows[i].ItemArray[7].ToString());
                this.dg_race.Rows[i].Cells[8].Value = dataTable.Rows[i].ItemArray[8].ToString();
                this.dg_race.Rows[i].Cells[9].Value = dataTable.Rows[i].ItemArray[9].ToString();
                this.dg_race.Rows[i].Cells[10].Value = dataTable.Rows[i].ItemArray[10].ToString();
                this.dg_race.Rows[i].Cells[11].Value = dataTable.Rows[i].ItemArray[11].ToString();
                this.dg_race.Rows[i].Cells[12].Value = dataTable.Rows[i].ItemArray[12].ToString() == "1";
            }
            this.dg_race.ClearSelection();
            doubleBuffered(this.dg_race, true);
        }

        /// <summary>
        /// Fills dg_taille and rebuilds the five size lists from one query ordered by species, then
        /// idTaille.
        /// </summary>
        private void fillDGTaille()
        {
            this.dg_taille.Rows.Clear();
            string queryStatement = "SELECT idTaille, Espece.nomCourt, descTaille, Taille.code, round(soinsTemps*60), tarif, Espece.idEspece, Taille.actif " +
                                    "FROM Taille INNER JOIN Espece on Taille.idEspece = Espece.idEspece ORDER BY Taille.idEspece, idTaille ";

            var dataTable = new DataTable();
            var adapterTaille = new MySqlDataAdapter(queryStatement, MySQLConnectionStr);
            adapterTaille.Fill(dataTable);
            int nbElement = dataTable.Rows.Count;
            // The five size lists are cleared and rebuilt in matching order.
            _idTaille.Clear();
            _codeTaille.Clear();
            _idEspeceTaille.Clear();
            _tailleTempsTotal.Clear();
            _tailleTarifTotal.Clear();

            for (int i = 0; i < nbElement; i++)
            {
                this.dg_taille.Rows.Add();
                this.dg_taille.Rows[i].Cells[0].Value = dataTable.Rows[i].ItemArray[0].ToString();
                this.dg_taille.Rows[i].Cells[1].Value = dataTable.Rows[i].ItemArray[1].ToString();
                this.dg_taille.Rows[i].Cells[2].Value = dataTable.Rows[i].ItemArray[2].ToString();
                this.dg_taille.Rows[i].Cells[3].Value = dataTable.Rows[i].ItemArray[3].ToString();
                this.dg_taille.Rows[i].Cells[4].Value = dataTable.Rows[i].ItemArray[4].ToString();
                this.dg_taille.Rows[i].Cells[5].Value = dataTable.Rows[i].ItemArray[5].ToString();
                // Grid column 6 gets actif from item 7, while item 6 (idEspece) goes only into
                // _idEspeceTaille.
                this.dg_taille.Rows[i].Cells[6].Value = dataTable.Rows[i].ItemArray[7].ToString()=="1";
                _idTaille.Add(int.Parse(dataTable.Rows[i].ItemArray[0].ToString()));
                _codeTaille.Add(dataTable.Rows[i].ItemArray[3].ToString());
                _idEspeceTaille.Add(int.Parse(dataTable.Rows[i].ItemArray[6].ToString()));
                // _tailleTempsTotal holds minutes, not hours, because the query returns
                // round(soinsTemps*60); for example, 1.5 hours is stored as 90.
                _tailleTempsTotal.Add(float.Parse(dataTable.Rows[i].ItemArray[4].ToString()));
                _tailleTarifTotal.Add(float.Parse(dataTable.Rows[i].ItemArray[5].ToString()));
                (this.dg_taille.Columns[1] as DataGridViewComboBoxColumn).DataSource = _espece;
            }
            this.dg_taille.ClearSelection();
            doubleBuffered(this.dg_taille, true);
        }

        private void btn_rechercherRace_Click(object sender, EventArgs e)
        {
            fillDGRace();
        }

        private void btn_rechercherTailles_Click(object sender, EventArgs e)
        {
            fillDGTaille();
        }

        /// <summary>
        /// Refills list_modeleHoraire and _idModeleHoraire in step, so a list index maps to its id,
        /// then locks the editing controls until a model is chosen.
        /// </summary>
        private void fillListModeleHoraire()
        {
            list_modeleHoraire.Items.Clear();
            _idModeleHoraire.Clear();
            string queryModeleHoraire = "SELECT idModeleHoraire, nomModele FROM ModeleHoraire ";

            var dataTable = new DataTable();
            var AdapterModeleHoraire = new MySqlDataAdapter(queryModeleHoraire, MySQLConnectionStr);
            AdapterModeleHoraire.Fill(dataTable);
            int nb = dataTable.Rows.Count;

            for (int i = 0; i < nb; i++)
            {
                list_modeleHoraire.Items.Add(dataTable.Rows[i].ItemArray[1].ToString());
                _idModeleHoraire.Add(int.Parse(dataTable.Rows[i].ItemArray[0].ToString()));
            }
            enableModelHoraireItem(false);
        }
        /// <summary>
        /// Shows or hides the model buttons and enables or disables the edit fields together.
        /// Disabling also clears dg_horaireItem, so no item rows stay on screen without a chosen
        /// model.
        /// </summary>
        private void enableModelHoraireItem(bool enable)
        {
            this.btn_deleteModeleHoraire.Visible = enable;
            this.btn_saveModeleHoraire.Visible = enable;
            this.btn_deleteHoraireItem.Visible = enable;
            this.btn_refreshHoraireItem.Visible = enable;
            this.btn_addHoraireItem.Visible = enable;
            this.list_horaireToiletteur.Enabled = enable;
            this.tx_nomModele.Enabled = enable;
            this.list_horaireType.Enabled = enable;
            this.list_horaireTypeCase.Enabled = enable;
            this.tx_horaireHreDebut.Enabled = enable;
            this.tx_horaireHreFin.Enabled = enable;
            this.list_horaireJour.Enabled = enable;
            if (!enable)
            {
                this.dg_horaireItem.Rows.Clear();
            }

        }

        private void btn_rechercherModeleHoraire_Click(object sender, EventArgs e)
        {
            fillListModeleHoraire();
        }

        /// <summary>
        /// On any tab other than index 1, every tick calls previousClick and then nextClick, both
        /// with true; on tab 1, it reloads the multi-calendar view.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (tab_main.SelectedIndex != 1)
            {
               this.previousClick(true);
               this.nextClick(true);
            }
            else
            {
                loadMultiCalendar();

            }

        }
    }
}
