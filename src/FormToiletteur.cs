/*
 * Edits one row of the MySQL Toiletteur table, the row chosen by _idToiletteur. On load,
 * fill_list_taille puts every Taille description into the checked list and its code into a
 * parallel list, and fillToiletteur then copies the row into the inputs and checks each size named
 * in its Tailles field. Saving checks the phone length, rebuilds Tailles from the checked items,
 * turns minutes back into hours and runs one UPDATE. SetIdToiletteur has to be called before the
 * form loads, because with the id still 0 nothing is read and the size list stays empty.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace AlleRex
{
    public partial class FormToiletteur : Form
    {
        /// <summary>
        /// Read from MainForm's static field once, when this form is constructed.
        /// </summary>
        private string MySQLConnectionStr = MainForm.MySQLConnectionStr;
        /// <summary>
        /// Zero makes the Load handler skip all database reads.
        /// </summary>
        public int _idToiletteur;
        /// <summary>
        /// Parallel to list_taille.Items, so index i in both refers to the same Taille row; both
        /// are cleared and refilled together.
        /// </summary>
        private List<string> _list_codeTaille = new List<string>();

        /// <summary>
        /// Form for configuration of a gromomer
        /// </summary>
        public FormToiletteur()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Function for receiving the id of the selected worker
        /// </summary>
        /// <param name="idToiletteur"></param>
        public void SetIdToiletteur(int idToiletteur)
        {
            // Only takes effect if called before the Load event fires, since FormToiletteur_Load
            // reads the id then.
            _idToiletteur = idToiletteur;
        }

        /// <summary>
        /// Function to start the form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormToiletteur_Load(object sender, EventArgs e)
        {
            if (_idToiletteur == 0)
            {
            }
            else
            {
                // Must run before fillToiletteur, which checks items by index using
                // _list_codeTaille.
                fill_list_taille();
                fillToiletteur();
            }
        }

        /// <summary>
        /// Function to fill the list of sizes that the grommer can serve
        /// </summary>
        private void fill_list_taille()
        {
            // The sort order fixes each size's position in the checked list and in
            // _list_codeTaille.
            string query_selTaille = "SELECT descTaille, code FROM Taille ORDER BY idEspece, idTaille";
            DataTable nT_taille = new DataTable();
            MySqlDataAdapter cmd2 = new MySqlDataAdapter(query_selTaille, MySQLConnectionStr);
            cmd2.Fill(nT_taille);
            int nbrL = nT_taille.Rows.Count;
            list_taille.Items.Clear();
            _list_codeTaille.Clear();
            for (int i = 0; i < nbrL; i++)
            {
                list_taille.Items.Add(nT_taille.Rows[i].ItemArray[0].ToString());
                _list_codeTaille.Add(nT_taille.Rows[i].ItemArray[1].ToString());
            }
        }

        /// <summary>
        /// Function to fill the text box
        /// </summary>
        private void fillToiletteur()
        {
            // blocHoraire is stored in hours and is returned here as rounded minutes, e.g. 0.75
            // becomes 45.
            string query_selGr = "SELECT idToiletteur, prenomToiletteur, nomToiletteur, telCell, round(blocHoraire*60), actif, Tailles FROM Toiletteur WHERE idToiletteur = @idToiletteur ";
            DataTable nT_Gr = new DataTable();
            MySqlDataAdapter cmd_Gr = new MySqlDataAdapter(query_selGr, MySQLConnectionStr);
            cmd_Gr.SelectCommand.Parameters.AddWithValue("@idToiletteur", _idToiletteur);
            cmd_Gr.Fill(nT_Gr);
            int nbrL = nT_Gr.Rows.Count;
            if (nbrL > 0)
            {
                // Column 6 is Tailles, the seventh column of the SELECT.
                string tailles = nT_Gr.Rows[0].ItemArray[6].ToString();
                tx_prenom.Text = nT_Gr.Rows[0].ItemArray[1].ToString();
                tx_nom.Text = nT_Gr.Rows[0].ItemArray[2].ToString();
                tx_telCell.Text = nT_Gr.Rows[0].ItemArray[3].ToString();
                tx_blocHoraire.Text = nT_Gr.Rows[0].ItemArray[4].ToString();
                // The box is checked only when the value's string form is exactly "True".
                cb_actifToiletteur.Checked = (nT_Gr.Rows[0].ItemArray[5].ToString() == "True");
                // With no matching row, every input keeps its designer default.
                int count = _list_codeTaille.Count;
                for (int i = 0; i < count; i++)
                {
                    // Tailles holds each accepted size code followed by ";", for example "P;M;". A
                    // code is checked when ";" plus that code plus ";" appears in ";" + Tailles.
                    if ((";" + tailles).Contains(";" + _list_codeTaille[i] + ";"))
                    {
                        list_taille.SetItemChecked(i, true);
                    }
                }
            }
        }

        /// <summary>
        /// Function to save modifications made to the grommer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_save_Click(object sender, EventArgs e)
        {
            // An empty phone number is accepted; any other value must be exactly 10 characters, so
            // 9 digits are rejected.
            if (tx_telCell.Text.Length != 10 && tx_telCell.Text != "")
            {
                MessageBox.Show("téléphone invalide");
            }
            else
            {
                Cursor.Current = Cursors.WaitCursor;
                // Rebuilt from scratch in list order: with codes P and M checked it becomes
                // "P;M;", and with none checked it stays empty.
                string tailles = "";
                int count = _list_codeTaille.Count;
                for (int i = 0; i < count; i++)
                {
                    if (list_taille.GetItemChecked(i))
                    {
                        tailles = tailles + _list_codeTaille[i] + ";";
                    }
                }
                using (MySqlConnection cnn = new MySqlConnection(MySQLConnectionStr))
                {
                    cnn.Open();
                    MySqlCommand cmd = cnn.CreateCommand();
                    cmd.CommandText = "UPDATE Toiletteur SET prenomToiletteur=@prenom, nomToiletteur=@nom, telCell=@telCell, blocHoraire=@blocHoraire, actif=@actif, Tailles=@tailles WHERE idToiletteur=@idToiletteur";
                    cmd.Parameters.AddWithValue("@idToiletteur", _idToiletteur);
                    cmd.Parameters.AddWithValue("@prenom", tx_prenom.Text);
                    cmd.Parameters.AddWithValue("@nom", tx_nom.Text);
                    cmd.Parameters.AddWithValue("@telCell", tx_telCell.Text);
                    // Converts the minutes shown back into hours, e.g. 45 becomes 0.75;
                    // float.Parse uses the current culture.
                    cmd.Parameters.AddWithValue("@blocHoraire", float.Parse(tx_blocHoraire.Text) / 60);
                    cmd.Parameters.AddWithValue("@actif", cb_actifToiletteur.Checked);
                    cmd.Parameters.AddWithValue("@tailles", tailles);
                    cmd.CommandTimeout = 120;
                    cmd.ExecuteNonQuery();
                }
                Cursor.Current = Cursors.Default;
                // Lets the caller of ShowDialog tell a completed save apart from the form being
                // closed another way.
                DialogResult = DialogResult.OK;
                Close();
            }
        }

        private void list_taille_MouseClick(object sender, MouseEventArgs e)
        {
        }

        // keypress control test : if valid char then allow keypress, else ignore keypress
        private void tx_telCell_KeyDown(object sender, KeyEventArgs e)
        {
            // keycodes 48 through 57 are the number keys across the top of the keyboard
            // (0-9 respectively)
            if ((e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9 && e.Modifiers != Keys.Shift) || (e.KeyCode >= Keys.NumPad0 && e.KeyCode <= Keys.NumPad9))
            {
            }
            else
            {
                // check for delete key
                if (e.KeyCode == Keys.Back)
                {
                }
                else
                {
                    // Blocks every key except unshifted top-row digits, keypad digits and
                    // Backspace, so shifted digit keys are blocked too.
                    e.SuppressKeyPress = true;
                }
            }
        }
    }
}
