/*
 * Edits one CaseHoraire appointment, either loading an existing row or starting a new one from the
 * smart-searched animal, and saves it back. The caller sets the id, dates, tax rates, smart-search
 * choice and toiletteur lists through the setters before the form is shown, because FormItem_Load
 * reads them all. Load fills the breed list, then the client, animal and appointment fields;
 * choosing a breed refills the services. Save checks the entries, inserts a new client and then a
 * new animal when their ids are zero, and then inserts or updates the CaseHoraire row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormItem : Form
    {
        /// <summary>
        /// Zero means a new appointment, which save inserts. Any other value loads that
        /// CaseHoraire row and save updates it.
        /// </summary>
        long _idItem = 0;
        /// <summary>
        /// Fallback toiletteur when nothing is selected in list_toiletteur at save; a loaded row
        /// overwrites it with the stored one.
        /// </summary>
        int _idToiletteur = 0;
        /// <summary>
        /// Tax rates as fractions (0.05 adds 5%); getPrixFinal adds them to 1, and save stores them
        /// with the row.
        /// </summary>
        float _tps = 0;
        float _tvq = 0;
        /// <summary>
        /// The smart search's choice for a new appointment: an animal id, or 0 with the typed phone
        /// for the "Nouveau" entry (a new client and animal entered in the form).
        /// </summary>
        int _smartSearchIdAnimal = 0;
        string _smartSearchTel = "";
        /// <summary>Zero while the client (or animal) is a new one typed in the form.</summary>
        long _idClient = 0;
        long _idAnimal = 0;
        /// <summary>
        /// Index-aligned with _list_nomToiletteur and so with list_toiletteur.Items: item i has id
        /// _list_idToiletteur[i].
        /// </summary>
        List<int> _list_idToiletteur = new List<int>();
        List<string> _list_nomToiletteur = new List<string>();
        /// <summary>_idRace runs parallel to list_race.Items, _idSoins to list_soins.Items.</summary>
        List<string> _idRace = new List<string>();
        List<string> _idSoins = new List<string>();
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormItem()
        {
            InitializeComponent();
        }

        public void setIdItem(long idItem)
        {
            _idItem = idItem;
        }

        public void setIdToiletteur(int idToiletteur)
        {
            _idToiletteur = idToiletteur;
        }

        public void setTitre(string titre)
        {
            Text = titre;
        }

        /// <summary>The selected cells of a new appointment; a loaded row replaces them.</summary>
        public void setDates(DateTime debut, DateTime fin)
        {
            dt_date.Value = debut.Date;
            dt_hreDebut.Value = debut;
            dt_hreFin.Value = fin;
        }

        public void setTaux(float tps, float tvq)
        {
            _tps = tps;
            _tvq = tvq;
        }

        public void setSmartSearch(int idAnimal, string tel)
        {
            _smartSearchIdAnimal = idAnimal;
            _smartSearchTel = tel;
        }

        public void setListsToiletteur(List<int> ids, List<string> noms)
        {
            // The caller's lists are kept by reference, not copied, so both must stay the same
            // length and order.
            _list_idToiletteur = ids;
            _list_nomToiletteur = noms;
        }

        private void FormItem_Load(object sender, EventArgs e)
        {
            list_toiletteur.Items.Clear();
            // Names go in list order, which keeps list_toiletteur.Items aligned with
            // _list_idToiletteur.
            list_toiletteur.Items.AddRange(_list_nomToiletteur.ToArray());

            string sqlString = "SELECT idRace, nomFr FROM Race ORDER BY idEspece, nomFr ";
            DataTable dt = new DataTable();
            new MySqlDataAdapter(sqlString, MySQLConnectionStr).Fill(dt);
            list_race.Items.Clear();
            // Both lists are cleared together so that _idRace stays index-aligned with
            // list_race.Items.
            _idRace.Clear();
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // Ids are kept as strings so that Load can find a row's breed with
                // IndexOf(r[5].ToString()).
                _idRace.Add(dt.Rows[i].ItemArray[0].ToString());
                list_race.Items.Add(dt.Rows[i].ItemArray[1].ToString());
            }

            // Fields are read by position: 0-2 client, 3-5 animal and its breed, 6 phone; the
            // appointment's own fields follow only when an existing row is loaded. A new
            // appointment loads the smart-searched animal; "Nouveau" (animal 0) finds no row and
            // leaves the fields open for a new client and animal.
            string idSoins = "";
            dt = new DataTable();
            MySqlDataAdapter command;
            if (_idItem > 0)
            {
                command = new MySqlDataAdapter("SELECT CaseHoraire.idClient, prenomClient, nomClient, CaseHoraire.idAnimal, nomAnimal, idRace, " +
                    "SUBSTR(CONCAT(telCell,telMaison),1,10), idSoins, idToiletteur, dateJour, hreDebut, hreFin, proprioPresent, noteRDV, prixAvTx " +
                    "FROM CaseHoraire LEFT OUTER JOIN `Client` ON CaseHoraire.idClient = `Client`.idClient " +
                    "LEFT OUTER JOIN Animal ON CaseHoraire.idAnimal = Animal.idAnimal WHERE idCaseHoraire=@id ", MySQLConnectionStr);
                command.SelectCommand.Parameters.AddWithValue("@id", _idItem);
            }
            else
            {
                // The INNER JOIN returns nothing for animal 0 or for an animal with no client,
                // which leaves the fields empty and editable.
                command = new MySqlDataAdapter("SELECT `Client`.idClient, prenomClient, nomClient, idAnimal, nomAnimal, idRace, SUBSTR(CONCAT(telCell,telMaison),1,10) " +
                    "FROM Animal INNER JOIN `Client` ON Animal.idClient = `Client`.idClient WHERE idAnimal=@id ", MySQLConnectionStr);
                command.SelectCommand.Parameters.AddWithValue("@id", _smartSearchIdAnimal);
                // Set before the query so that "Nouveau" keeps the typed phone; a found animal
                // replaces it with the client's stored phone.
                tx_tel.Text = _smartSearchTel;
            }
            command.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                DataRow r = dt.Rows[0];
                // The ids are kept in fields so that save knows not to insert this client or
                // animal again.
                _idClient = long.Parse(r[0].ToString());
                tx_prenom.Text = r[1].ToString();
                tx_nom.Text = r[2].ToString();
                _idAnimal = long.Parse(r[3].ToString());
                tx_nomAnimal.Text = r[4].ToString();
                // Setting SelectedIndex fires list_race_SelectedIndexChanged, which fills
                // list_soins and _idSoins; this must happen before the service is selected at the
                // end of Load. An unknown breed gives -1, which leaves no breed and no services.
                list_race.SelectedIndex = _idRace.IndexOf(r[5].ToString());
                tx_tel.Text = r[6].ToString();
                if (_idItem > 0)
                {
                    idSoins = r[7].ToString();
                    // The stored toiletteur replaces the one the caller set.
                    _idToiletteur = int.Parse(r[8].ToString());
                    DateTime jour = Convert.ToDateTime(r[9]).Date;
                    dt_date.Value = jour;
                    // Hours are stored as decimal hours: 9.5 is 9:30.
                    dt_hreDebut.Value = jour.AddMinutes(Math.Round(Convert.ToDouble(r[10]) * 60));
                    dt_hreFin.Value = jour.AddMinutes(Math.Round(Convert.ToDouble(r[11]) * 60));
                    // Stored as 1 or 0, the same values that save writes.
                    cb_proprioPresent.Checked = r[12].ToString() == "1";
                    tx_noteRDV.Text = r[13].ToString();
                    // Setting Text fires tx_prixAvTx_TextChanged, which shows the price after
                    // taxes.
                    tx_prixAvTx.Text = Convert.ToDecimal(r[14]).ToString("0.00");
                }
            }

            // An existing client and animal are shown but not edited here; a new one is typed in.
            tx_prenom.Enabled = tx_nom.Enabled = tx_tel.Enabled = _idClient == 0;
            tx_nomAnimal.Enabled = list_race.Enabled = _idAnimal == 0;
            // A toiletteur missing from the list gives -1, so nothing is selected and save falls
            // back to _idToiletteur.
            list_toiletteur.SelectedIndex = _list_idToiletteur.IndexOf(_idToiletteur);
            // A new appointment has idSoins "", which matches no service id, so no service starts
            // selected.
            list_soins.SelectedIndex = _idSoins.IndexOf(idSoins);
        }

        /// <summary>The services offered are those of the breed's species.</summary>
        private void list_race_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing comes before the early return, so a breed selection of -1 leaves no
            // services.
            list_soins.Items.Clear();
            _idSoins.Clear();
            if (list_race.SelectedIndex < 0)
                return;

            string sqlString = "SELECT idSoins, descSoins FROM Soins INNER JOIN Race ON Race.idEspece = Soins.idEspece " +
                               "WHERE Race.idRace=@idRace AND nonUtilise=0 ORDER BY descSoins ";
            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            // _idRace is aligned with list_race.Items, so the selected index gives the breed's id.
            command.SelectCommand.Parameters.AddWithValue("@idRace", _idRace[list_race.SelectedIndex]);
            command.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                _idSoins.Add(dt.Rows[i].ItemArray[0].ToString());
                list_soins.Items.Add(dt.Rows[i].ItemArray[1].ToString());
            }
        }

        /// <summary>The price before taxes accepts a comma or a dot; an empty or bad one gives false.</summary>
        private bool getPrixAvTx(out float prixAvTx)
        {
            // "12,50" becomes "12.50" and parses as 12.5; "1,234.50" becomes "1.234.50" and fails.
            return float.TryParse(tx_prixAvTx.Text.Trim().Replace(",", "."), NumberStyles.Float, CultureInfo.InvariantCulture, out prixAvTx);
        }

        /// <summary>
        /// Computed in decimal so that 100 with rates 0.05 and 0.09975 gives 114.98, not the
        /// 114.97 of float arithmetic.
        /// </summary>
        private decimal getPrixFinal(float prixAvTx)
        {
            // Math.Round would default to banker's rounding: 60 gives 68.985, which rounds to
            // 68.99 here but 68.98 with the default.
            return Math.Round((decimal)prixAvTx * (1 + (decimal)_tps + (decimal)_tvq), 2, MidpointRounding.AwayFromZero);
        }

        private void tx_prixAvTx_TextChanged(object sender, EventArgs e)
        {
            float prixAvTx;
            // An unparsable price blanks the label rather than showing a stale total.
            lbl_prixFinal.Text = getPrixAvTx(out prixAvTx) ? getPrixFinal(prixAvTx).ToString("0.00") + " $" : "";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            float prixAvTx;
            // Only a new client needs a name, and either the first or the last name is enough.
            if (_idClient == 0 && tx_nom.Text.Trim() == "" && tx_prenom.Text.Trim() == "")
            {
                MessageBox.Show("Client non spécifié");
                return;
            }
            if (_idAnimal == 0 && tx_nomAnimal.Text.Trim() == "")
            {
                MessageBox.Show("Animal non spécifié");
                return;
            }
            // The price is the last check, and it leaves prixAvTx set for the insert or update.
            if (!getPrixAvTx(out prixAvTx))
            {
                MessageBox.Show("Prix non spécifié");
                return;
            }

            // Reset at the end of a successful save.
            Cursor.Current = Cursors.WaitCursor;
            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command;

            // The client goes in first because the animal insert needs _idClient. The new ids are
            // kept in the fields, so a save that fails later and is retried skips these inserts.
            if (_idClient == 0)
            {
                command = connection.CreateCommand();
                command.Parameters.AddWithValue("@prenomClient", tx_prenom.Text.Trim());
                command.Parameters.AddWithValue("@nomClient", tx_nom.Text.Trim());
                command.Parameters.AddWithValue("@telCell", tx_tel.Text.Trim());
                // The typed phone is stored as the cell number, and the home number is left empty.
                command.CommandText = "INSERT INTO `Client` (prenomClient, nomClient, telMaison, telCell, actif) VALUES (@prenomClient, @nomClient, '', @telCell, 1) ";
                command.ExecuteNonQuery();
                _idClient = command.LastInsertedId;
            }
            if (_idAnimal == 0)
            {
                command = connection.CreateCommand();
                command.Parameters.AddWithValue("@idClient", _idClient);
                command.Parameters.AddWithValue("@nomAnimal", tx_nomAnimal.Text.Trim());
                // With no breed selected, "0" is stored.
                command.Parameters.AddWithValue("@idRace", list_race.SelectedIndex < 0 ? "0" : _idRace[list_race.SelectedIndex]);
                command.CommandText = "INSERT INTO Animal (idClient, nomAnimal, idRace, actif) VALUES (@idClient, @nomAnimal, @idRace, 1) ";
                command.ExecuteNonQuery();
                _idAnimal = command.LastInsertedId;
            }

            command = connection.CreateCommand();
            // Only the UPDATE uses @idCaseHoraire; the INSERT ignores it.
            command.Parameters.AddWithValue("@idCaseHoraire", _idItem);
            command.Parameters.AddWithValue("@idClient", _idClient);
            command.Parameters.AddWithValue("@idAnimal", _idAnimal);
            command.Parameters.AddWithValue("@idToiletteur", list_toiletteur.SelectedIndex < 0 ? _idToiletteur : _list_idToiletteur[list_toiletteur.SelectedIndex]);
            command.Parameters.AddWithValue("@idSoins", list_soins.SelectedIndex < 0 ? "0" : _idSoins[list_soins.SelectedIndex]);
            command.Parameters.AddWithValue("@dateJour", dt_date.Value.Date);
            // Stored in decimal hours: 14:45 gives 14 + 45/60.0 = 14.75. The 60.0 keeps the
            // division out of integers, where 45/60 would be 0. Seconds are dropped.
            command.Parameters.AddWithValue("@hreDebut", dt_hreDebut.Value.Hour + dt_hreDebut.Value.Minute / 60.0);
            command.Parameters.AddWithValue("@hreFin", dt_hreFin.Value.Hour + dt_hreFin.Value.Minute / 60.0);
            command.Parameters.AddWithValue("@proprioPresent", cb_proprioPresent.Checked ? 1 : 0);
            command.Parameters.AddWithValue("@noteRDV", tx_noteRDV.Text.Trim());
            command.Parameters.AddWithValue("@prixAvTx", prixAvTx);
            command.Parameters.AddWithValue("@prixFinal", getPrixFinal(prixAvTx));
            // The rates in force at save time are stored with the row, next to the prices computed
            // from them.
            command.Parameters.AddWithValue("@tauxTPS", _tps);
            command.Parameters.AddWithValue("@tauxTVQ", _tvq);

            // A new row gets typeCase 1, idStatut 1 and NOW() for creation and status change; the
            // UPDATE leaves those columns alone.
            if (_idItem == 0)
                command.CommandText = "INSERT INTO CaseHoraire (typeCase, idStatut, idClient, idAnimal, idToiletteur, idSoins, dateJour, hreDebut, hreFin, proprioPresent, noteRDV, " +
                                      "prixAvTx, prixFinal, tauxTPS, tauxTVQ, dateCreation, creePar, modifiePar, dateChangementStatut) " +
                                      "VALUES (1, 1, @idClient, @idAnimal, @idToiletteur, @idSoins, @dateJour, @hreDebut, @hreFin, @proprioPresent, @noteRDV, " +
                                      "@prixAvTx, @prixFinal, @tauxTPS, @tauxTVQ, NOW(), 'win', 'win', NOW()) ";
            else
                command.CommandText = "UPDATE CaseHoraire SET idClient=@idClient, idAnimal=@idAnimal, idToiletteur=@idToiletteur, idSoins=@idSoins, dateJour=@dateJour, " +
                                      "hreDebut=@hreDebut, hreFin=@hreFin, proprioPresent=@proprioPresent, noteRDV=@noteRDV, prixAvTx=@prixAvTx, prixFinal=@prixFinal, " +
                                      "tauxTPS=@tauxTPS, tauxTVQ=@tauxTVQ, modifiePar='win' WHERE idCaseHoraire=@idCaseHoraire ";
            // Timeout in seconds for this statement.
            command.CommandTimeout = 120;
            command.ExecuteNonQuery();
            connection.Close();

            // A caller using ShowDialog gets OK only when the row was written; the checks that
            // fail return with no result set.
            DialogResult = DialogResult.OK;
            Cursor.Current = Cursors.Default;
            Close();
        }
    }
}
