/*
 * Manages the weekly schedule-template grid, the application parameters, the breed grid, the
 * calendar time scale, licence entry, the update check, and a few number and phone formatting
 * helpers. Hour edits in dg_horaireItem go through the same path: the text before the edit is kept
 * in _oldValue, the new text has dots turned into commas, it is parsed and range-checked, and then
 * updateModeleHoraireItem writes the row to ModeleHoraireItem. Display labels are turned into ids
 * through the parallel lists _typeCase/_idTypeCase and _descJour/_idJour, where the same index
 * pairs a label with its id. loadParam fills the parameter controls from the first ParamApp row,
 * and updateParam writes most of those controls back in one UPDATE.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using MySql.Data.MySqlClient;
using Microsoft.VisualBasic;

namespace AlleRex
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Keeps the text of an hour cell (column 2 is the start hour and column 3 is the end hour)
        /// before the user edits it, so CellEndEdit can put it back if the new input is rejected.
        /// </summary>
        private void dg_horaireItem_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                _oldValue = dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
            }
        }

        /// <summary>
        /// Runs for every column, but only hour columns are checked; the save after the check
        /// always runs, so a type or day change is also written to the database.
        /// </summary>
        private void dg_horaireItem_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 3)
            {
                // The message says the hour must be a decimal between 0 and 24, for example 18,5
                // for 18h30.
                String msgFormatInvalide = "Format invalide. L'heure doit être un nombre décimal entre 0 et 24." + Environment.NewLine + Environment.NewLine + "ex.: 18,5 équivaut à 18h30";

                try
                {
                    float valeur = 0;
                    string itemTypeCase;
                    int itemIdTypeCase;

                    // float.Parse uses the current culture, so the dot is rewritten as a comma
                    // first, e.g. "18.5" becomes "18,5"; the rewritten text is also what stays in
                    // the cell.
                    dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(".", ",");
                    valeur = float.Parse(dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString());


                    // Finds the id of the row's type from its label in column 1; the last matching
                    // label wins, and an unknown label leaves the id at 0.
                    itemTypeCase = dg_horaireItem.Rows[e.RowIndex].Cells[1].Value.ToString();
                    int nbTypeCase = _idTypeCase.Count;

                    itemIdTypeCase = 0;
                    for (int i = 0; i < nbTypeCase; i++)
                        if (itemTypeCase == _typeCase[i]) itemIdTypeCase = _idTypeCase[i];

                    // Type -1 always starts at 0 and type -2 always ends at 24, so any value typed
                    // into those cells is overwritten rather than checked.
                    if (itemIdTypeCase == -1 && e.ColumnIndex == 2) dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 0;
                    else if (itemIdTypeCase == -2 && e.ColumnIndex == 3) dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = 24;
                    else
                    {
                        // Both ends are accepted, so 0 and 24 pass while 24,5 or -1 brings back
                        // the previous text.
                        if (valeur < 0 || valeur > 24)
                        {
                            // invalid hour                    
                            MessageBox.Show(msgFormatInvalide);
                            dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldValue;
                        }

                    }
                }
                catch
                {
                    // Reached when the text does not parse or a cell value is null; the cell gets
                    // back the text saved in _oldValue.
                    MessageBox.Show(msgFormatInvalide);
                    dg_horaireItem.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldValue;
                }
            }
            // Mono's DataGridView never raises CurrentCellDirtyStateChanged: the edit is saved here.
            updateModeleHoraireItem(int.Parse(dg_horaireItem.Rows[e.RowIndex].Cells[0].Value.ToString()));
        }

        /// <summary>
        /// Only normalises the decimal separator; the value itself is not checked here.
        /// </summary>
        private void tx_horaireHreDebut_Validated(object sender, EventArgs e)
        {

            tx_horaireHreDebut.Text = tx_horaireHreDebut.Text.Replace(".", ",");
        }

        private void tx_horaireHreFin_Validated(object sender, EventArgs e)
        {

            tx_horaireHreFin.Text = tx_horaireHreFin.Text.Replace(".", ",");
        }

        /// <summary>
        /// Deletes the selected schedule item after a Yes/No confirmation, then reloads the
        /// template chosen in list_modeleHoraire so the grid matches the database.
        /// </summary>
        private void btn_deleteHoraireItem_Click(object sender, EventArgs e)
        {
            if (this.dg_horaireItem.SelectedRows.Count < 1)
            {
                // no row selected
                MessageBox.Show("Aucune ligne n'est sélectionnée");
            }
            else
            {
                DialogResult dr = MessageBox.Show("Êtes-vous sûr(e) de vouloir supprimer cette ligne? ", " SUPPRESSION D'UNE LIGNE", MessageBoxButtons.YesNo);


                if (dr == DialogResult.Yes)
                {
                    // Only the first selected row is deleted, even if several rows are selected.
                    int current_row = dg_horaireItem.SelectedRows[0].Index;
                    int selected_row_modele;

                    selected_row_modele = list_modeleHoraire.SelectedIndex;

                    // Column 0 holds the item id used as the database key.
                    deleteHoraireItem(int.Parse(dg_horaireItem.Rows[current_row].Cells[0].Value.ToString()));



                    // The template id comes from _idModeleHoraire at the list's current index, so
                    // a template must be selected for the reload to work.
                    loadModeleHoraire(_idModeleHoraire[selected_row_modele]);
                }

            }
        }


        /// <summary>
        /// Removes one ModeleHoraireItem row by id with a parameterized DELETE; there is no catch
        /// here, so errors go to the caller.
        /// </summary>
        private void deleteHoraireItem(int id)
        {
            MySqlConnection mysqlCon = new MySqlConnection(MySQLConnectionStr);
            mysqlCon.Open();

            MySqlCommand mysqlCmd = mysqlCon.CreateCommand();
            mysqlCmd.Parameters.AddWithValue("@idModeleHoraireItem", id);
            mysqlCmd.CommandText = "DELETE FROM ModeleHoraireItem WHERE idModeleHoraireItem=@idModeleHoraireItem ";
            mysqlCmd.CommandTimeout = 120;
            mysqlCmd.ExecuteNonQuery();
            mysqlCon.Close();



        }

        private void dg_horaireItem_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // Saves once the edit is committed (no longer dirty), so the new value is read.
            if (dg_horaireItem.IsCurrentCellDirty) return;
            try
            {
                // Works on the first selected row, not necessarily the row of the current cell.
                int current_row = dg_horaireItem.SelectedRows[0].Index;


                int itemId = int.Parse(dg_horaireItem.Rows[current_row].Cells[0].Value.ToString());
                updateModeleHoraireItem(itemId);

                int count = dg_horaireItem.Rows.Count;
                // Reselects every row whose id matches the saved item, so the selection stays on
                // that item.
                for (int i = 0; i < count; i++)
                {
                    if (itemId == int.Parse(dg_horaireItem.Rows[i].Cells[0].Value.ToString()))
                        dg_horaireItem.Rows[i].Selected = true;
                }

            }
            catch
            {
            }

        }

        /// <summary>
        /// Reads the type, day and hours from the first selected row, while the id argument only
        /// chooses which database row is updated. Both hours are parsed after dots become commas,
        /// and labels become ids through the lists. Any failure, such as no selected row or bad
        /// number text, shows one save-failure message and leaves the database unchanged.
        /// </summary>
        private void updateModeleHoraireItem(int idModeleHoraireItem)
        {
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                int current_row = dg_horaireItem.SelectedRows[0].Index;
                string itemTypeCase = dg_horaireItem.Rows[current_row].Cells[1].Value.ToString();
                string itemJourSemaine = dg_horaireItem.Rows[current_row].Cells[4].Value.ToString();
                float itemHreDebut = float.Parse(dg_horaireItem.Rows[current_row].Cells[2].Value.ToString().Replace(".", ","));
                float itemHreFin = float.Parse(dg_horaireItem.Rows[current_row].Cells[3].Value.ToString().Replace(".", ","));
                int itemIdTypeCase;
                int itemIdJourSemaine;


                int nbTypeCase = _idTypeCase.Count;

                // An unknown type or day label is saved as id 0.
                itemIdTypeCase = 0;
                for (int i = 0; i < nbTypeCase; i++)
                    if (itemTypeCase == _typeCase[i]) itemIdTypeCase = _idTypeCase[i];


                int nbJour = _idJour.Count;

                itemIdJourSemaine = 0;
                for (int i = 0; i < nbJour; i++)
                    if (itemJourSemaine == _descJour[i]) itemIdJourSemaine = _idJour[i];




                // Applies the same rule as the grid edit: type -1 is stored from 0 and type -2
                // until 24, e.g. type -2 with 18,5 to 20 is saved as 18,5 to 24.
                if (itemIdTypeCase == -1) itemHreDebut = 0;
                if (itemIdTypeCase == -2) itemHreFin = 24;





                // The using block closes the connection even when the UPDATE throws; the catch
                // below then reports the error.
                using (MySqlConnection mysqlCon = new MySqlConnection(MySQLConnectionStr))
                {
                    mysqlCon.Open();
                    MySqlCommand mysqlCmd = mysqlCon.CreateCommand();

                    mysqlCmd.Parameters.AddWithValue("@idModeleHoraireItem", idModeleHoraireItem);
                    mysqlCmd.Parameters.AddWithValue("@hreDebut", itemHreDebut);
                    mysqlCmd.Parameters.AddWithValue("@hreFin", itemHreFin);
                    mysqlCmd.Parameters.AddWithValue("@typeCase", itemIdTypeCase);
                    mysqlCmd.Parameters.AddWithValue("@jourSemaine", itemIdJourSemaine);

                    mysqlCmd.CommandText = "UPDATE ModeleHoraireItem SET hreDebut=@hreDebut, hreFin=@hreFin, typeCase=@typeCase, jourSemaine=@jourSemaine WHERE idModeleHoraireItem=@idModeleHoraireItem";
                    mysqlCmd.CommandTimeout = 120;
                    mysqlCmd.ExecuteNonQuery();
                }






            }
            catch
            {
                MessageBox.Show("Échec de sauvegarde");
            }
            // Put back after both success and failure, since the catch does not rethrow.
            Cursor.Current = Cursors.Default;

        }

        private void btn_refreshHoraireItem_Click(object sender, EventArgs e)
        {
            // Reloads the selected template from the database, dropping anything shown in the grid
            // that was not saved.
            loadModeleHoraire(_idModeleHoraire[list_modeleHoraire.SelectedIndex]);
        }

        private void dt_24h_1_Validated(object sender, EventArgs e)
        {
            // Leaving the reminder time control saves every parameter and shows a result message
            // each time.
            updateParam();
        }

        private void dt_24h_2_Validated(object sender, EventArgs e)
        {

        }

        private void dt_24h_3_Validated(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Saves all parameter controls into ParamApp only if each of the three messages has fewer
        /// than 130 characters; a message of exactly 130 blocks the whole save. Any database or
        /// conversion error shows one failure message.
        /// </summary>
        private void updateParam()
        {
            try
            {


                if (this.tx_msgRappel.Text.Length < 130 && this.tx_msgSoinsTermine.Text.Length < 130 && this.tx_msgConfirmation.Text.Length < 130)
                {
                    string heureRappel = "";
                    string heureOuvert = "";
                    string heureFermer = "";
                    string Pnotvq;
                    string Pnotps;
                    string Ptpstaux;
                    string Ptvqtaux;

                    // Takes characters 11 to 15 of the date-time text as the HH:mm time; with a
                    // format like "2018-01-01 14:30:00" this gives "14:30", so it depends on the
                    // culture's date format.
                    heureRappel = dt_24h_1.Value.ToString().Substring(11, 5);
                    heureOuvert = dt_heureOuverture.Value.ToString().Substring(11, 5);
                    heureFermer = dt_heureFermeture.Value.ToString().Substring(11, 5);

                    Pnotvq = tx_noTVQ.Text;
                    Pnotps = tx_noTPS.Text;
                    // Tax rates are sent as the text typed in the boxes; their Validated handlers
                    // have already changed them to a dot-decimal form.
                    Ptpstaux = tx_tauxTPS.Text;
                    Ptvqtaux = tx_tauxTVQ.Text;



                    using (MySqlConnection mysqlCon = new MySqlConnection(MySQLConnectionStr))
                    {
                        mysqlCon.Open();
                        MySqlCommand mysqlCmd = mysqlCon.CreateCommand();
                        mysqlCmd.Parameters.AddWithValue("@rappel_24h_1", heureRappel);
                        mysqlCmd.Parameters.AddWithValue("@noTPS", Pnotps);
                        mysqlCmd.Parameters.AddWithValue("@tauxTPS", Ptpstaux);
                        mysqlCmd.Parameters.AddWithValue("@noTVQ", Pnotvq);
                        mysqlCmd.Parameters.AddWithValue("@tauxTVQ", Ptvqtaux);
                        mysqlCmd.Parameters.AddWithValue("@nomSalon", tx_nomSalon.Text);
                        mysqlCmd.Parameters.AddWithValue("@URL", tx_URL.Text);
                        mysqlCmd.Parameters.AddWithValue("@msgRappel", tx_msgRappel.Text);
                        mysqlCmd.Parameters.AddWithValue("@nbJourRetro", tx_nbJourRetro.Text);
                        mysqlCmd.Parameters.AddWithValue("@msgSoinsTermine", tx_msgSoinsTermine.Text);
                        mysqlCmd.Parameters.AddWithValue("@msgConfirmation", tx_msgConfirmation.Text);
                        mysqlCmd.Parameters.AddWithValue("@heureOuverture", heureOuvert);
                        mysqlCmd.Parameters.AddWithValue("@heureFermeture", heureFermer);
                        mysqlCmd.Parameters.AddWithValue("@adresseSalon", this.tx_adresseSalon.Text);
                        mysqlCmd.Parameters.AddWithValue("@noteClient1", this.tx_noteClient1.Text);
                        mysqlCmd.Parameters.AddWithValue("@noteClient2", this.tx_noteClient2.Text);
                        mysqlCmd.Parameters.AddWithValue("@noteClient3", this.tx_noteClient3.Text);
                        mysqlCmd.Parameters.AddWithValue("@noteClient4", this.tx_noteClient4.Text);
                        mysqlCmd.Parameters.AddWithValue("@password", this.tx_password.Text);

                        // The UPDATE has no WHERE clause, so it sets every ParamApp row, while
                        // loadParam reads only the first one.
                        mysqlCmd.CommandText = "UPDATE ParamApp SET p1=@rappel_24h_1, p2=@noTPS, p17=@tauxTPS, p4=@noTVQ, p18=@tauxTVQ, p6=@nomSalon, p7=@URL, p9=@nbJourRetro, p12=@msgRappel, p13=@msgSoinsTermine, p14=@msgConfirmation,  p19=@heureOuverture, p20=@heureFermeture, p23=@adresseSalon, p24=@noteClient1,  p25=@noteClient2,  p26=@noteClient3,  p27=@noteClient4, p28=@password ";
                        mysqlCmd.CommandTimeout = 120;
                        mysqlCmd.ExecuteNonQuery();
                    }

                    MessageBox.Show("Sauvegarde réussi");
                }
                else
                {
                    MessageBox.Show("Les messages ne doit pas contenir plus de 130 caractères.");
                }
            }
            catch
            {
                MessageBox.Show("Échec de sauvegarde");
            }

        }

        /// <summary>
        /// Fills the parameter controls from the first ParamApp row; when the table is empty no
        /// control changes. The ItemArray indexes follow the column order of the SELECT, so the two
        /// must change together. p21 and p22 are loaded into the HTML boxes but are not written by
        /// updateParam.
        /// </summary>
        private void loadParam()
        {
            string SqlRequete = "SELECT p1, p2, p17, p4, p18, p6, p7, p9, p12, p13, p14, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28  FROM ParamApp ";


            System.Data.DataTable dataTable = new System.Data.DataTable();
            // The adapter opens and closes its own connection during Fill.
            MySqlDataAdapter mysqlDA_p = new MySqlDataAdapter(SqlRequete, MySQLConnectionStr);
            mysqlDA_p.Fill(dataTable);

            int paramCount = dataTable.Rows.Count;
            if (paramCount > 0)
            {
                int y = 2018;
                int m = 1;
                int d = 1;
                // Stored times are "HH:mm" text, e.g. "14:30" splits into hour 14 and minute 30;
                // the fixed 2018-01-01 date only exists so the time can go into a DateTime.
                int hr = int.Parse(dataTable.Rows[0].ItemArray[0].ToString().Split(':')[0]);
                int min = int.Parse(dataTable.Rows[0].ItemArray[0].ToString().Split(':')[1]);
                dt_24h_1.Value = new DateTime(y, m, d, hr, min, 0);

                tx_noTPS.Text = dataTable.Rows[0].ItemArray[1].ToString();
                tx_tauxTPS.Text = dataTable.Rows[0].ItemArray[2].ToString();
                tx_noTVQ.Text = dataTable.Rows[0].ItemArray[3].ToString();
                tx_tauxTVQ.Text = dataTable.Rows[0].ItemArray[4].ToString();


                tx_nomSalon.Text = dataTable.Rows[0].ItemArray[5].ToString();

                tx_URL.Text = dataTable.Rows[0].ItemArray[6].ToString();

                tx_nbJourRetro.Text = dataTable.Rows[0].ItemArray[7].ToString();

                tx_msgRappel.Text = dataTable.Rows[0].ItemArray[8].ToString();

                tx_msgSoinsTermine.Text = dataTable.Rows[0].ItemArray[9].ToString();

                tx_msgConfirmation.Text = dataTable.Rows[0].ItemArray[10].ToString();

                hr = int.Parse(dataTable.Rows[0].ItemArray[11].ToString().Split(':')[0]);
                min = int.Parse(dataTable.Rows[0].ItemArray[11].ToString().Split(':')[1]);
                dt_heureOuverture.Value = new DateTime(y, m, d, hr, min, 0);

                hr = int.Parse(dataTable.Rows[0].ItemArray[12].ToString().Split(':')[0]);
                min = int.Parse(dataTable.Rows[0].ItemArray[12].ToString().Split(':')[1]);
                dt_heureFermeture.Value = new DateTime(y, m, d, hr, min, 0);


                tx_htmlReceipt.Text = dataTable.Rows[0].ItemArray[13].ToString();
                tx_htmlLogo.Text = dataTable.Rows[0].ItemArray[14].ToString();

                this.tx_adresseSalon.Text = dataTable.Rows[0].ItemArray[15].ToString();
                this.tx_noteClient1.Text = dataTable.Rows[0].ItemArray[16].ToString();
                this.tx_noteClient2.Text = dataTable.Rows[0].ItemArray[17].ToString();
                this.tx_noteClient3.Text = dataTable.Rows[0].ItemArray[18].ToString();
                this.tx_noteClient4.Text = dataTable.Rows[0].ItemArray[19].ToString();

                this.tx_password.Text = dataTable.Rows[0].ItemArray[20].ToString();

            }
        }

        private void list_echelle_KeyDown(object sender, KeyEventArgs e)
        {
            // Every key is marked suppressed, so typing does not change the selected scale.
            e.SuppressKeyPress = true;
        }


        /// <summary>
        /// Maps the list index to a time scale: 0 is 15 minutes, 1 is 30, 2 is 5 and 3 is 10. Each
        /// change recenters the scroll bar because the number of time rows changes, then redraws
        /// the items.
        /// </summary>
        private void list_echelle_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalendarDaysMode oldMode = calendar1.DaysMode;


            if (list_echelle.SelectedIndex == 0)
            {
                calendar1.TimeScale = CalendarTimeScale.FifteenMinutes;
                setMaxScrollBar();

            }
            else if (list_echelle.SelectedIndex == 1)
            {
                calendar1.TimeScale = CalendarTimeScale.ThirtyMinutes;
                setMaxScrollBar();

            }
            else if (list_echelle.SelectedIndex == 2)
            {
                calendar1.TimeScale = CalendarTimeScale.FiveMinutes;
                setMaxScrollBar();
            }
            else if (list_echelle.SelectedIndex == 3)
            {
                calendar1.TimeScale = CalendarTimeScale.TenMinutes;
                setMaxScrollBar();
            }


            // Runs for any index, even one that changed no scale.
            fillCalendarItem(calendar1);


        }

        /// <summary>
        /// Pressing Enter in any client search field starts the same search.
        /// </summary>
        private void tx_clientTel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                rechercherClient();
            }
        }

        private void tx_clientPrenom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                rechercherClient();
            }
        }

        private void tx_clientNom_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {

                rechercherClient();
            }
        }

        /// <summary>
        /// Asks for a licence key and looks it up in the global database, where both the user and
        /// its salon must be active. On a match the key replaces key.licx, a relative path under
        /// the current working directory, and the application closes so the key is read again at
        /// start. No match shows an error and writes nothing.
        /// </summary>
        private void btn_license_Click(object sender, EventArgs e)
        {

            string appPath = @"key.licx";

            _license = Interaction.InputBox("Entrez votre clé de licence", "Clé de licence", "", -1, -1).Trim();

            string SqlRequete = "SELECT dbName FROM Salon inner join User on User.idSalon = Salon.idSalon WHERE User.license  = @userLicenseKey and User.actif=1 and Salon.actif=1 ";
            System.Data.DataTable dt = new System.Data.DataTable();
            MySqlDataAdapter msda = new MySqlDataAdapter(SqlRequete, MySQLConnectionStrGlobal);
            msda.SelectCommand.Parameters.AddWithValue("@userLicenseKey", _license);
            msda.Fill(dt);



            int resultCount = dt.Rows.Count;
            if (resultCount == 0)
            {
                // error : license not valid
                MessageBox.Show("Cette clé est invalide. Contactez Jean Tremblay pour l'activation de votre licence / licence@fournisseur.example / 555-010-0199");
            }
            else
            {
                if (File.Exists(appPath)) { File.Delete(appPath); }
                File.WriteAllText(appPath, _license);

                MessageBox.Show("Clé de licence valide. Veuillez redémarrer le logiciel.");
                Application.Exit();
            }

        }

        private void tx_clientNomAnimal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == System.Windows.Forms.Keys.Return)
            {
                rechercherClient();
            }
        }

        /// <summary>
        /// Type -1 fixes the start at 0 and locks that box; type -2 fixes the end at 24 and locks
        /// that box; other types unlock both. This matches the values updateModeleHoraireItem
        /// stores.
        /// </summary>
        private void list_horaireTypeCase_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            int typeDispo = _idTypeCase[list_horaireTypeCase.SelectedIndex];

            if (typeDispo == -1)
            {
                // case type "ok Avant" de 0 à xh
                tx_horaireHreDebut.Text = "0";
                tx_horaireHreDebut.Enabled = false;
                tx_horaireHreFin.Enabled = true;
            }
            else if (typeDispo == -2)
            {
                // case type "ok Après" de x à 24h
                tx_horaireHreFin.Text = "24";
                tx_horaireHreFin.Enabled = false;
                tx_horaireHreDebut.Enabled = true;
            }
            else
            {
                tx_horaireHreFin.Enabled = true;
                tx_horaireHreDebut.Enabled = true;
            }
        }

        private void list_horaireTypeCase_KeyDown_1(object sender, KeyEventArgs e)
        {
            // Every key is suppressed, so typing does not change the type list.
            e.SuppressKeyPress = true;
        }

        private void dg_race_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {

            // Only a double-click on column 11 of a data row (not the header, row -1) opens the
            // breed care dialog.
            if (e.ColumnIndex == 11 && e.RowIndex >= 0)
            {
                //race
                FormSoinsRace f1 = new FormSoinsRace();

                int idrace = int.Parse(dg_race.Rows[e.RowIndex].Cells[0].Value.ToString());
                f1.SetIdRace(idrace);



                // The grid is rebuilt only when the dialog ends with OK.
                DialogResult dr = f1.ShowDialog();
                if (dr == DialogResult.OK)
                {
                    int firstDisplayedRowIndex = 0;

                    // FirstDisplayedCell is null when no cell is visible, so the scroll position
                    // stays 0.
                    if (dg_race.Rows.Count > 0 && dg_race.FirstDisplayedCell != null)
                        firstDisplayedRowIndex = dg_race.FirstDisplayedCell.RowIndex;

                    DataGridViewColumn oldColumn = new DataGridViewColumn();
                    ListSortDirection direction = ListSortDirection.Ascending;

                    try
                    {
                        // SortedColumn is null when the grid is not sorted; the later Name access
                        // then throws and its catch skips re-sorting.
                        oldColumn = dg_race.SortedColumn;

                        if (dg_race.SortOrder == System.Windows.Forms.SortOrder.Ascending)
                            direction = System.ComponentModel.ListSortDirection.Ascending;
                        else
                            direction = System.ComponentModel.ListSortDirection.Descending;
                    }
                    catch
                    {
                    }



                    // Rebuilding the grid loses the scroll position and sort order, which is why
                    // both were saved above.
                    fillDGRace();



                    // Index 0 is already the default after the reload, and an index past the new
                    // row count is skipped.
                    if (firstDisplayedRowIndex != 0 && firstDisplayedRowIndex < dg_race.Rows.Count)
                        dg_race.FirstDisplayedScrollingRowIndex = firstDisplayedRowIndex;



                    try
                    {
                        DataGridViewColumn newColumn =
                   dg_race.Columns[oldColumn.Name.ToString()];
                        // The column is found again by name, since the rebuilt grid may hold new
                        // column objects.
                        dg_race.Sort(newColumn, direction);
                        newColumn.HeaderCell.SortGlyphDirection = direction == ListSortDirection.Ascending ?
                           System.Windows.Forms.SortOrder.Ascending : System.Windows.Forms.SortOrder.Descending;
                    }
                    catch
                    {
                    }

                    // Selects the row at the clicked index in the refreshed grid.
                    this.dg_race.Rows[e.RowIndex].Selected = true;

                }
            }
        }

        private void noteDuRDVToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Calendar activeCal = activeCalend;
            foreach (CalendarItem item in activeCal.GetSelectedItems())
            {
                // Only items with a positive TypeCase get a note dialog; one dialog opens per
                // selected item, and the calendar is redrawn after each OK.
                if (item.TypeCase > 0)
                {
                    FormRDVnote f1 = new FormRDVnote();
                    f1.idCaseHoraire = item.IdItem;
                    DialogResult dr = f1.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        fillCalendarItem(activeCal);
                    }
                }
            }
        }


        /// <summary>
        /// Reads the latest version from the global database and offers the update whenever its
        /// text differs from lbl_version, not only when it is newer. Each ';' in the details
        /// becomes a line break, and the first row is read without checking that one exists.
        /// </summary>
        private void btn_maj_Click(object sender, EventArgs e)
        {

            string ver = "";
            string sqlReqVersion = "SELECT version, detail FROM Windows where isLatestVersion=1";
            System.Data.DataTable dataVersion = new System.Data.DataTable();
            MySqlDataAdapter mysqlDA_version = new MySqlDataAdapter(sqlReqVersion, this.MySQLConnectionStrGlobal);
            mysqlDA_version.Fill(dataVersion);
            ver = dataVersion.Rows[0].ItemArray[0].ToString();
            string detail = Environment.NewLine + Environment.NewLine + dataVersion.Rows[0].ItemArray[1].ToString().Replace(";", Environment.NewLine);
            if (ver != lbl_version.Text)
            {
                // maj dispo
                DialogResult dr = MessageBox.Show("Voulez-vous installer la version " + ver + "? " + detail, " MISE-A-JOUR DISPONIBLE", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // Starts the updater program from the working directory, then closes this
                    // application.
                    Process.Start("SeltetoUpdater.exe");
                    Application.Exit();
                }
                else
                {
                }

            }
            else
            {
                MessageBox.Show("Aucune mise-à-jour n'est disponible");
                // déjà à jour
            }



        }

        private void MainForm_MouseClick(object sender, MouseEventArgs e)
        {
            if (lbl_offline.Visible)
            {
            }
        }


        /// <summary>
        /// Sets the scroll bar range from 0 to the calendar's maximum offset and starts both in the
        /// middle. For example, a maximum of 48 gives a time offset of -24 and a scroll value of
        /// 24; with 49, integer division gives -24 and 24.
        /// </summary>
        private void setMaxScrollBar()
        {
            int calcOffset = calendar1.getMaxOffset();

            _maxScrollBarOffset = calcOffset;
            _minScrollBarOffset = 0;
            calendar1.TimeUnitsOffset = calcOffset * -1 / 2;
            vsb1.Maximum = _maxScrollBarOffset;
            vsb1.Minimum = _minScrollBarOffset;
            vsb1.Value = calcOffset / 2;
        }

        private void calendar1_SizeChanged(object sender, EventArgs e)
        {
            // The maximum offset depends on the calendar size, so the range is computed again on
            // every resize.
            setMaxScrollBar();
        }

        private void btn_ok_rappel24h_Click(object sender, EventArgs e)
        {
            // Reloads right after saving so the controls show what is stored, such as the trimmed
            // HH:mm times.
            this.updateParam();
            this.loadParam();
        }

        /// <summary>
        /// After a breed cell edit, recomputes the derived cells and saves the row. Columns 5 and 6
        /// are added to the size values in columns 9 and 10: column 7 gets floatToTime of column 5
        /// / 60 + column 9, and column 8 gets column 6 + column 10.
        /// </summary>
        private void dg_race_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
            {
                try
                {

                    dg_race.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dg_race.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(".", ",");
                    float newValue = float.Parse(dg_race.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(".", ","));

                    // Example: column 5 at 30 and column 9 at 0,5 give 30/60 + 0,5 = 1, which is
                    // passed to floatToTime as "1".
                    dg_race.Rows[e.RowIndex].Cells[7].Value = floatToTime((float.Parse(dg_race.Rows[e.RowIndex].Cells[5].Value.ToString()) / 60 + float.Parse(dg_race.Rows[e.RowIndex].Cells[9].Value.ToString())).ToString());
                    dg_race.Rows[e.RowIndex].Cells[8].Value = (float.Parse(dg_race.Rows[e.RowIndex].Cells[6].Value.ToString()) + float.Parse(dg_race.Rows[e.RowIndex].Cells[10].Value.ToString())).ToString();


                }
                catch
                {
                    MessageBox.Show("Format invalide");
                    // Any parse error puts _oldValue back into the edited cell.
                    dg_race.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = this._oldValue;
                }
            }

            //taille
            else if (e.ColumnIndex == 3)
            {
                string newTaille = dg_race.Rows[e.RowIndex].Cells[3].Value.ToString();

                // Looks up the chosen size code in _codeTaille; the last match wins, and an
                // unknown code gives totals of 0.
                int nbTaille = _idTaille.Count;
                float tempsTotal = 0;
                float tarifTotal = 0;
                for (int i = 0; i < nbTaille; i++)
                {
                    if (newTaille == _codeTaille[i])
                    {
                        tarifTotal = _tailleTarifTotal[i];
                        tempsTotal = _tailleTempsTotal[i];

                    }

                }


                // The size time is stored in hours, e.g. 45 minutes becomes 0,75, so it can be
                // added to column 5 / 60 below.
                dg_race.Rows[e.RowIndex].Cells[9].Value = (tempsTotal / 60).ToString();
                dg_race.Rows[e.RowIndex].Cells[10].Value = tarifTotal.ToString();
                dg_race.Rows[e.RowIndex].Cells[7].Value = floatToTime((float.Parse(dg_race.Rows[e.RowIndex].Cells[5].Value.ToString()) / 60 + float.Parse(dg_race.Rows[e.RowIndex].Cells[9].Value.ToString())).ToString());
                dg_race.Rows[e.RowIndex].Cells[8].Value = (float.Parse(dg_race.Rows[e.RowIndex].Cells[6].Value.ToString()) + float.Parse(dg_race.Rows[e.RowIndex].Cells[10].Value.ToString())).ToString();
            }
            else { }
            // Mono's DataGridView never raises CurrentCellDirtyStateChanged: the edit is saved here.
            updateRaceById();
        }

        private void tx_tauxTPS_Validated(object sender, EventArgs e)
        {
            // Rewrites the rate with a dot decimal, e.g. "5,5" becomes "5.5", and text that does
            // not parse becomes "0".
            tx_tauxTPS.Text = getValidFloatFormat(tx_tauxTPS.Text);
        }


        /// <summary>
        /// Parses first after turning commas into dots, then, if that throws, after turning dots
        /// into commas, so either separator is accepted in the current culture. If both attempts
        /// fail, 0 is returned and no error is raised.
        /// </summary>
        public float getFloatFromStr(string strFloat)
        {
            float fl_out = 0;
            bool error = false;
            // try to cast string to float
            try
            {
                fl_out = float.Parse(strFloat.Replace(",", "."));
            }
            catch
            {
                error = true;
            }

            if (error)
            {
                try
                {
                    fl_out = float.Parse(strFloat.Replace(".", ","));
                }
                catch
                {
                    error = true;
                }
            }
            return fl_out;
        }

        /// <summary>
        /// Returns the parsed value as text with a dot decimal. In money format it is rounded to
        /// two places and padded, e.g. "7,4" becomes "7.40"; text that does not parse gives "0" or
        /// "0.00".
        /// </summary>
        public string getValidFloatFormat(string strfloat, bool isMoneyFormat = false)
        {
            string result = "0.00";
            float fl_input = 0;


            fl_input = getFloatFromStr(strfloat);

            if (!isMoneyFormat)
            {
                return fl_input.ToString().Replace(",", ".");
            }
            else
            {
                // The "." in "0.00" is printed as the culture's decimal separator, so the replace
                // turns it back into a dot.
                return (Math.Round(fl_input, 2)).ToString("0.00").Replace(",", ".");
            }

        }

        private void tx_tauxTVQ_Validated(object sender, EventArgs e)
        {
            tx_tauxTVQ.Text = getValidFloatFormat(tx_tauxTVQ.Text);
        }

        private void btn_searchRappel_Click(object sender, EventArgs e)
        {
            fillDGRappel();
        }

        /// <summary>
        /// Returns the index of the last element equal to valeur, e.g. "a" in ["a","b","a"] gives
        /// 2. When nothing matches it returns 0 by default, or -1 when notFoundReturnZero is false.
        /// </summary>
        public int getIdxListValue(string[] maListe, string valeur, bool notFoundReturnZero = true)
        {
            int idx;
            if (notFoundReturnZero)
                idx = 0;
            else
                idx = -1;
            for (int i = 0; i < maListe.Length; i++)
            {
                if (valeur == maListe[i])
                {
                    idx = i; //represente l'idx de la string valeur
                }
            }
            return idx;
        }

        /// <summary>
        /// Cuts a digit string into 3-3-4 groups with dashes, e.g. "1234567890" becomes
        /// "123-456-7890", and an empty string becomes twelve dashes. Characters after the tenth
        /// are dropped; a string shorter than ten makes Substring throw, and the input is then
        /// returned unchanged.
        /// </summary>
        public string phoneFormat(string strPhone)
        {
            //123 456 7890
            string result = strPhone;
            try
            {
                if (strPhone == "")
                    result = "------------";
                else
                    result = strPhone.Substring(0, 3) + "-" + strPhone.Substring(3, 3) + "-" + strPhone.Substring(6, 4);
            }
            catch
            {

            }


            return result;
        }
    }
}
