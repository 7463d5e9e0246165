using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormClient : Form
    {
        /// <summary>
        /// Zero means a new client, which save inserts. Any other value loads that client and its
        /// animals, and save updates them.
        /// </summary>
        long _idClient = 0;
        /// <summary>The animal shown first when the form opens (0: the first by name).</summary>
        long _idAnimal = 0;

        /// <summary>
        /// Parallel lists given by MainForm: the name at index i belongs to the groomer id at
        /// index i. They name the groomers of the appointment history.
        /// </summary>
        List<int> _list_idToiletteur = new List<int>();
        List<string> _list_nomToiletteur = new List<string>();

        /// <summary>_idRace runs parallel to list_race.Items.</summary>
        List<string> _idRace = new List<string>();

        /// <summary>
        /// The client's animals as read from Animal, one row per entry of list_animal, plus the
        /// rows added with btn_addAnimal (idAnimal 0). The shown animal is written back into its
        /// row when another one is selected and on save.
        /// </summary>
        DataTable _animaux = new DataTable();
        int _indexAnimal = -1;
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormClient()
        {
            InitializeComponent();
        }

        public void setIdClient(long idClient)
        {
            _idClient = idClient;
        }

        public void setIdAnimal(long idAnimal)
        {
            _idAnimal = idAnimal;
        }

        public void setListsToiletteur(List<int> idToiletteur, List<string> nomToiletteur)
        {
            _list_idToiletteur = idToiletteur;
            _list_nomToiletteur = nomToiletteur;
        }

        // The labels of the four free notes are the texts of the settings tab.
        public void setLabelNoteClient1(string label)
        {
            lbl_noteClient1.Text = label;
        }

        public void setLabelNoteClient2(string label)
        {
            lbl_noteClient2.Text = label;
        }

        public void setLabelNoteClient3(string label)
        {
            lbl_noteClient3.Text = label;
        }

        public void setLabelNoteClient4(string label)
        {
            lbl_noteClient4.Text = label;
        }

        private void FormClient_Load(object sender, EventArgs e)
        {
            fillRace();
            if (_idClient != 0)
            {
                fillClient();
                fillHistorique();
            }
            fillAnimaux();
        }

        private void fillRace()
        {
            string sqlString = "SELECT idRace, nomFr FROM Race ORDER BY idEspece, nomFr ";
            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.Fill(dt);
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                _idRace.Add(dt.Rows[i].ItemArray[0].ToString());
                list_race.Items.Add(dt.Rows[i].ItemArray[1].ToString());
            }
        }

        private void fillClient()
        {
            string sqlString = "SELECT prenomClient, nomClient, telMaison, telCell, courriel, adresseDep, note, actif, " +
                               "noteClient1, noteClient2, noteClient3, noteClient4 FROM `Client` WHERE idClient=@idClient ";
            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idClient", _idClient);
            command.Fill(dt);

            if (dt.Rows.Count > 0)
            {
                tx_prenom.Text = dt.Rows[0].ItemArray[0].ToString();
                tx_nom.Text = dt.Rows[0].ItemArray[1].ToString();
                tx_telMaison.Text = dt.Rows[0].ItemArray[2].ToString();
                tx_telCell.Text = dt.Rows[0].ItemArray[3].ToString();
                tx_courriel.Text = dt.Rows[0].ItemArray[4].ToString();
                tx_adresse.Text = dt.Rows[0].ItemArray[5].ToString();
                tx_note.Text = dt.Rows[0].ItemArray[6].ToString();
                // Flags are "1" when set, as rechercherClient reads them.
                cb_actif.Checked = dt.Rows[0].ItemArray[7].ToString() == "1";
                tx_noteClient1.Text = dt.Rows[0].ItemArray[8].ToString();
                tx_noteClient2.Text = dt.Rows[0].ItemArray[9].ToString();
                tx_noteClient3.Text = dt.Rows[0].ItemArray[10].ToString();
                tx_noteClient4.Text = dt.Rows[0].ItemArray[11].ToString();
            }
            else
            {
                // An unknown id falls back to a new client, so saving inserts it.
                _idClient = 0;
            }
        }

        private void fillAnimaux()
        {
            // Fields are read by position in afficherAnimal, garderAnimal and updateClient. The
            // ORDER BY puts the animal given by setIdAnimal first. With a new client the query
            // finds no row but still gives the columns of the table.
            // soinsTempsExtra is stored in hours and shown in minutes.
            string sqlString = "SELECT idAnimal, nomAnimal, idRace, note, codeDifficulte, codeDegriffe, round(soinsTempsExtra*60) as tempsExtra, " +
                               "dateRappel, rappelAutorise, rappelAEnvoyer, actif FROM Animal WHERE idClient=@idClient " +
                               "ORDER BY idAnimal=@idAnimal DESC, nomAnimal ";
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idClient", _idClient);
            command.SelectCommand.Parameters.AddWithValue("@idAnimal", _idAnimal);
            command.Fill(_animaux);

            for (int i = 0; i < _animaux.Rows.Count; i++)
                list_animal.Items.Add(_animaux.Rows[i].ItemArray[1].ToString());

            if (_animaux.Rows.Count == 0)
                btn_addAnimal_Click(this, EventArgs.Empty);
            else
                list_animal.SelectedIndex = 0;
        }

        private void fillHistorique()
        {
            string sqlString = "SELECT DATE_FORMAT(DATE_ADD(dateJour, INTERVAL hreDebut * 60 MINUTE), '%Y-%m-%d %H:%i'), CaseHoraire.idToiletteur, " +
                               "nomAnimal, descSoins, Statut.descFr FROM CaseHoraire " +
                               "LEFT OUTER JOIN Animal ON CaseHoraire.idAnimal = Animal.idAnimal " +
                               "LEFT OUTER JOIN Soins ON CaseHoraire.idSoins = Soins.idSoins " +
                               "LEFT OUTER JOIN Statut ON CaseHoraire.idStatut = Statut.idStatut " +
                               "WHERE CaseHoraire.idClient=@idClient AND typeCase=1 ORDER BY dateJour DESC, hreDebut DESC ";
            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idClient", _idClient);
            command.Fill(dt);

            for (int i = 0; i < dt.Rows.Count; i++)
            {
                // A groomer missing from the lists shows no name.
                int index = _list_idToiletteur.IndexOf(int.Parse(dt.Rows[i].ItemArray[1].ToString()));
                dg_historique.Rows.Add(dt.Rows[i].ItemArray[0].ToString(),
                                       index >= 0 ? _list_nomToiletteur[index] : "",
                                       dt.Rows[i].ItemArray[2].ToString(),
                                       dt.Rows[i].ItemArray[3].ToString(),
                                       dt.Rows[i].ItemArray[4].ToString());
            }
        }

        private void list_animal_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The fields still hold the animal selected before; they are kept in its row first.
            if (_indexAnimal >= 0 && _indexAnimal != list_animal.SelectedIndex)
            {
                garderAnimal();
                list_animal.Items[_indexAnimal] = tx_nomAnimal.Text.Trim();
            }
            _indexAnimal = list_animal.SelectedIndex;
            afficherAnimal();
        }

        private void afficherAnimal()
        {
            DataRow r = _animaux.Rows[_indexAnimal];
            tx_nomAnimal.Text = r[1].ToString();
            list_race.SelectedIndex = _idRace.IndexOf(r[2].ToString());
            tx_noteAnimal.Text = r[3].ToString();
            tx_codeDifficulte.Text = r[4].ToString();
            tx_codeDegriffe.Text = r[5].ToString();
            tx_tempsExtra.Value = r[6] == DBNull.Value ? 0 : Convert.ToDecimal(r[6]);
            dt_dateRappel.Value = r[7] == DBNull.Value ? DateTime.Today : (DateTime)r[7];
            cb_rappelAutorise.Checked = r[8].ToString() == "1";
            cb_rappelAEnvoyer.Checked = r[9].ToString() == "1";
            cb_actifAnimal.Checked = r[10].ToString() == "1";
        }

        private void garderAnimal()
        {
            DataRow r = _animaux.Rows[_indexAnimal];
            r[1] = tx_nomAnimal.Text.Trim();
            // idRace stays 0 when no breed is selected.
            r[2] = list_race.SelectedIndex < 0 ? "0" : _idRace[list_race.SelectedIndex];
            r[3] = tx_noteAnimal.Text.Trim();
            r[4] = tx_codeDifficulte.Text.Trim();
            r[5] = tx_codeDegriffe.Text.Trim();
            r[6] = tx_tempsExtra.Value;
            r[7] = dt_dateRappel.Value.Date;
            r[8] = cb_rappelAutorise.Checked ? 1 : 0;
            r[9] = cb_rappelAEnvoyer.Checked ? 1 : 0;
            r[10] = cb_actifAnimal.Checked ? 1 : 0;
        }

        private void btn_addAnimal_Click(object sender, EventArgs e)
        {
            // A new animal is active, with reminders allowed from today and none to send.
            DataRow r = _animaux.NewRow();
            r[0] = 0;
            r[1] = "";
            r[7] = DateTime.Today;
            r[8] = 1;
            r[9] = 0;
            r[10] = 1;
            _animaux.Rows.Add(r);
            list_animal.Items.Add("");
            list_animal.SelectedIndex = list_animal.Items.Count - 1;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            // As in FormToiletteur: an empty number is accepted, any other must be 10 digits
            // long (the key filter lets only digits in). One number at least is needed: the smart
            // search reads 10 digits of every client.
            if ((tx_telMaison.Text.Length != 10 && tx_telMaison.Text != "") || (tx_telCell.Text.Length != 10 && tx_telCell.Text != ""))
            {
                MessageBox.Show("téléphone invalide");
            }
            else if (tx_telMaison.Text == "" && tx_telCell.Text == "")
            {
                MessageBox.Show("téléphone requis");
            }
            else
            {
                updateClient();
            }
        }

        private void updateClient()
        {
            Cursor.Current = Cursors.WaitCursor;
            garderAnimal();

            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command = connection.CreateCommand();
            command.Parameters.AddWithValue("@idClient", _idClient);
            command.Parameters.AddWithValue("@prenomClient", tx_prenom.Text.Trim());
            command.Parameters.AddWithValue("@nomClient", tx_nom.Text.Trim());
            command.Parameters.AddWithValue("@telMaison", tx_telMaison.Text);
            command.Parameters.AddWithValue("@telCell", tx_telCell.Text);
            command.Parameters.AddWithValue("@courriel", tx_courriel.Text.Trim());
            command.Parameters.AddWithValue("@adresseDep", tx_adresse.Text.Trim());
            command.Parameters.AddWithValue("@note", tx_note.Text.Trim());
            command.Parameters.AddWithValue("@actif", cb_actif.Checked ? 1 : 0);
            command.Parameters.AddWithValue("@noteClient1", tx_noteClient1.Text.Trim());
            command.Parameters.AddWithValue("@noteClient2", tx_noteClient2.Text.Trim());
            command.Parameters.AddWithValue("@noteClient3", tx_noteClient3.Text.Trim());
            command.Parameters.AddWithValue("@noteClient4", tx_noteClient4.Text.Trim());

            if (_idClient == 0)
            {
                command.CommandText = "INSERT INTO `Client` (prenomClient, nomClient, telMaison, telCell, courriel, adresseDep, note, actif, noteClient1, noteClient2, noteClient3, noteClient4) " +
                                      "VALUES (@prenomClient, @nomClient, @telMaison, @telCell, @courriel, @adresseDep, @note, @actif, @noteClient1, @noteClient2, @noteClient3, @noteClient4) ";
                command.ExecuteNonQuery();
                _idClient = command.LastInsertedId;
            }
            else
            {
                command.CommandText = "UPDATE `Client` SET prenomClient=@prenomClient, nomClient=@nomClient, telMaison=@telMaison, telCell=@telCell, courriel=@courriel, " +
                                      "adresseDep=@adresseDep, note=@note, actif=@actif, noteClient1=@noteClient1, noteClient2=@noteClient2, noteClient3=@noteClient3, noteClient4=@noteClient4 WHERE idClient=@idClient ";
                command.ExecuteNonQuery();
            }

            foreach (DataRow r in _animaux.Rows)
            {
                long idAnimal = long.Parse(r[0].ToString());
                // Animals never shown are left as they are, and a new animal left without a name
                // is not created.
                if (r.RowState == DataRowState.Unchanged || (idAnimal == 0 && r[1].ToString() == ""))
                    continue;

                MySqlCommand cmd = connection.CreateCommand();
                cmd.Parameters.AddWithValue("@idAnimal", idAnimal);
                cmd.Parameters.AddWithValue("@idClient", _idClient);
                cmd.Parameters.AddWithValue("@nomAnimal", r[1]);
                cmd.Parameters.AddWithValue("@idRace", r[2]);
                cmd.Parameters.AddWithValue("@note", r[3]);
                cmd.Parameters.AddWithValue("@codeDifficulte", r[4]);
                cmd.Parameters.AddWithValue("@codeDegriffe", r[5]);
                // Minutes are stored as hours: 30 becomes 0.5.
                cmd.Parameters.AddWithValue("@soinsTempsExtra", float.Parse(r[6].ToString()) / (float)60);
                cmd.Parameters.AddWithValue("@dateRappel", r[7]);
                cmd.Parameters.AddWithValue("@rappelAutorise", r[8]);
                cmd.Parameters.AddWithValue("@rappelAEnvoyer", r[9]);
                cmd.Parameters.AddWithValue("@actif", r[10]);

                if (idAnimal == 0)
                    cmd.CommandText = "INSERT INTO Animal (idClient, nomAnimal, idRace, note, codeDifficulte, codeDegriffe, soinsTempsExtra, dateRappel, rappelAutorise, rappelAEnvoyer, actif) " +
                                      "VALUES (@idClient, @nomAnimal, @idRace, @note, @codeDifficulte, @codeDegriffe, @soinsTempsExtra, @dateRappel, @rappelAutorise, @rappelAEnvoyer, @actif) ";
                else
                    cmd.CommandText = "UPDATE Animal SET nomAnimal=@nomAnimal, idRace=@idRace, note=@note, codeDifficulte=@codeDifficulte, codeDegriffe=@codeDegriffe, soinsTempsExtra=@soinsTempsExtra, " +
                                      "dateRappel=@dateRappel, rappelAutorise=@rappelAutorise, rappelAEnvoyer=@rappelAEnvoyer, actif=@actif WHERE idAnimal=@idAnimal ";
                cmd.ExecuteNonQuery();
            }
            connection.Close();

            DialogResult = DialogResult.OK;
            Cursor.Current = Cursors.Default;
            Close();
        }

        // Only digits and Backspace reach the phone boxes, as in FormToiletteur.
        private void tx_tel_KeyDown(object sender, KeyEventArgs e)
        {
            if (!((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Modifiers != Keys.Shift) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9) || e.KeyCode == Keys.Back))
                e.SuppressKeyPress = true;
        }
    }
}
