/*
 * Creates or edits one care record (Soins) tied to a species. The caller sets _idSoins through
 * setIdSoins, using 0 for a new record, and passes parallel species name and id lists through
 * SetListEspece and SetListIdEspece before showing the form. On load, a nonzero id fills the
 * controls from the Soins row joined to its Espece row. An id of zero, or an id with no matching
 * row, leaves a blank form. Save turns the controls into query parameters, runs an INSERT or an
 * UPDATE depending on the id, and closes the form with DialogResult OK.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;


namespace AlleRex
{
    public partial class FormSoins : Form
    {
        /// <summary>
        /// A value of zero means a new record: load clears the form and save inserts. Any other
        /// value loads that row on open, and save updates it.
        /// </summary>
        public int _idSoins = 0;

        /// <summary>
        /// These two lists are parallel: the name at an index in _espece matches the id at the same
        /// index in _idEspece. updateSoins relies on this to turn the selected species name into
        /// its id.
        /// </summary>
        List<string> _espece = new List<string>();
        List<int> _idEspece = new List<int>();
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormSoins()
        {
            InitializeComponent();
        }

        private void FormSoins_Load(object sender, EventArgs e)
        {
            if(_idSoins == 0)
            {
                clearForm();
                try
                {
                    // Any exception from selecting the first species is ignored, so the form still
                    // opens.
                    list_espece.SelectedIndex = 0;
                }
                catch
                { }
            }
            else
                fillSoins(_idSoins);
        }

        private void clearForm()
        {
            cb_nonUtilise.Checked = false;
            cb_tarifAbsolu.Checked = false;
            cb_tempsAbsolu.Checked = false;
            cb_rdvWeb.Checked = true;
            cb_allRace.Checked = true;

            tx_descSoins.Text = "";
            tx_codeSoinsDisplay.Text = "";
            tx_codeSoins.Text = "";
            tx_tarifExtra.Text = "0";
            tx_tempsExtra.Text = "0,00";
        }

        private void fillSoins( int idSoins )
        {
            // soinsTempsExtra is multiplied by 60 so the minutes control shows minutes, and
            // updateSoins divides by 60 on save; for example, 0.5 stored shows as 30. Column 1 is
            // the species short name from Espece.
            string sqlString = "SELECT idSoins, nomCourt, descSoins, codeSoins, codeDisplay, soinsTempsExtra*60, tarifExtra, tempsAbsolu, tarifAbsolu, dispoWeb, nonUtilise, allRaces FROM Soins " +
                                    "INNER JOIN Espece on Soins.idEspece = Espece.idEspece " +
                                    "wHERE idSoins=@idSoins ORDER BY descSoins ";

            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idSoins", _idSoins.ToString().Trim());
            command.Fill(dt);

            int nbRows = dt.Rows.Count;

            if (nbRows > 0)
            {
                // The combo text is set to the species short name, and updateSoins later matches
                // that text against _espece to find the id.
                list_espece.Text = dt.Rows[0].ItemArray[1].ToString();
                tx_descSoins.Text = dt.Rows[0].ItemArray[2].ToString();
                tx_codeSoins.Text = dt.Rows[0].ItemArray[3].ToString();
                tx_codeSoinsDisplay.Text = dt.Rows[0].ItemArray[4].ToString();
                tx_tempsExtra.Text = dt.Rows[0].ItemArray[5].ToString();
                tx_tarifExtra.Text = dt.Rows[0].ItemArray[6].ToString();

                // Flag columns are compared as text to "1". Any other value, including an empty or
                // null column, leaves the box unchecked.
                if( dt.Rows[0].ItemArray[7].ToString() == "1" )
                    cb_tempsAbsolu.Checked = true;
                else
                    cb_tempsAbsolu.Checked = false;

                if( dt.Rows[0].ItemArray[8].ToString() == "1" )
                    cb_tarifAbsolu.Checked = true;
                else
                    cb_tarifAbsolu.Checked = false;

                if( dt.Rows[0].ItemArray[9].ToString() == "1" )
                    cb_rdvWeb.Checked = true;
                else
                    cb_rdvWeb.Checked = false;

                // A '*' anywhere in the stored code also ticks all-races, which mirrors
                // updateSoins appending '*' when that box is checked.
                if (dt.Rows[0].ItemArray[3].ToString().Contains("*") || dt.Rows[0].ItemArray[11].ToString() == "1")
                    cb_allRace.Checked = true;
                else
                    cb_allRace.Checked = false;

                if (dt.Rows[0].ItemArray[10].ToString() == "1")
                    cb_nonUtilise.Checked = true;
                else
                    cb_nonUtilise.Checked = false;
            }
            else
            {
                // No row exists for this id, so it is reset to 0 and a later save inserts a new
                // record instead of updating.
                _idSoins = 0;
                clearForm();
            }
        }

        /// <summary>
        /// This must be called before the form loads, because FormSoins_Load reads _idSoins only
        /// once.
        /// </summary>
        public void setIdSoins( int idSoins )
        {
            _idSoins = idSoins;
        }

        /// <summary>
        /// Pair this with SetListEspece in the same order. The save loop runs to this list's count
        /// and indexes _espece with the same index, so _espece must be at least as long.
        /// </summary>
        public void SetListIdEspece( List<int> idEspece )
        {
            _idEspece = idEspece;
        }

        public void SetListEspece( List<string> espece )
        {
            _espece = espece;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            updateSoins(_idSoins);
        }

        private void updateSoins( int idSoins )
        { 
             Cursor.Current = Cursors.WaitCursor; 

            string codeSoinsDisplay = tx_codeSoinsDisplay.Text.Trim();
            // Every '*' is removed from the typed code, and one is appended only when all-races is
            // checked: "AB*" unchecked gives "AB", and "AB" checked gives "AB*". The display code
            // keeps exactly what was typed.
            string codeSoins = codeSoinsDisplay.Replace("*", "");
            codeSoins = cb_allRace.Checked ? codeSoins + "*" : codeSoins;
            // Minutes are divided by 60 before storage, so 30 becomes 0.5, and fillSoins
            // multiplies back. float.Parse uses the current culture's decimal separator.
            float soinsTempsExtra = float.Parse(tx_tempsExtra.Text) / 60;
            float tarifExtra = float.Parse(tx_tarifExtra.Text);
            string tempsAbsolu = "0";
            string tarifAbsolu = "0";
            string dispoWeb = "0";
            string nonUtilise = "0";
            string allRaces = "0";

            allRaces = cb_allRace.Checked ? "1" : "0";
            tempsAbsolu = cb_tempsAbsolu.Checked ? "1" : "0";
            tarifAbsolu = cb_tarifAbsolu.Checked ? "1" : "0";
            dispoWeb = cb_rdvWeb.Checked ? "1" : "0";
            nonUtilise = cb_nonUtilise.Checked ? "1" : "0";

            int nbEspece = _idEspece.Count;
            int idEspece = 0;

            // This is a linear search for the selected name. If names repeat, the last match wins;
            // if none matches, idEspece stays 0 and is saved as 0.
            for(int i=0; i<nbEspece; i++)
            {
                if (list_espece.Text == _espece[i])
                    idEspece = _idEspece[i];
            }

            using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
            {
                connection.Open();
                MySqlCommand command = connection.CreateCommand();

                command.Parameters.AddWithValue("@idSoins", idSoins);
                command.Parameters.AddWithValue("@codeSoinsDisplay", codeSoinsDisplay);
                command.Parameters.AddWithValue("@codeSoins", codeSoins);
                command.Parameters.AddWithValue("@idEspece", idEspece);
                command.Parameters.AddWithValue("@descSoins", tx_descSoins.Text.Trim());
                command.Parameters.AddWithValue("@soinsTempsExtra", soinsTempsExtra);
                command.Parameters.AddWithValue("@tarifExtra", tarifExtra);
                command.Parameters.AddWithValue("@tempsAbsolu",tempsAbsolu);
                command.Parameters.AddWithValue("@tarifAbsolu", tarifAbsolu );
                command.Parameters.AddWithValue("@rdvWeb", dispoWeb );
                command.Parameters.AddWithValue("@nonUtilise", nonUtilise);
                command.Parameters.AddWithValue("@allRaces", allRaces);

                //Soins ajout
                if (idSoins == 0)
                {
                    // descSoinsWeb receives the same description, and toiletteurs is set to an
                    // empty string.
                    command.CommandText = "INSERT INTO Soins (codeDisplay,codeSoins,idEspece,descSoins,soinsTempsExtra,tarifExtra,tempsAbsolu,tarifAbsolu,dispoWeb,nonUtilise,descSoinsWeb,toiletteurs,allRaces) " +
                                          "      VALUES (@codeSoinsDisplay,@codeSoins,@idEspece,@descSoins,@soinsTempsExtra,@tarifExtra, @tempsAbsolu,@tarifAbsolu,@rdvWeb,@nonUtilise,@descSoins,'',@allRaces) ";
                }

                //Soins update
                else
                {
                    // The UPDATE also overwrites descSoinsWeb with the description and resets
                    // toiletteurs to an empty string.
                    command.CommandText = "UPDATE Soins SET codeDisplay=@codeSoinsDisplay, codeSoins=@codeSoins, idEspece=@idEspece, descSoins=@descSoins, soinsTempsExtra=@soinsTempsExtra, tarifExtra=@tarifExtra, " +
                                             " tempsAbsolu=@tempsAbsolu, tarifAbsolu=@tarifAbsolu, dispoWeb=@rdvWeb, nonUtilise=@nonUtilise, descSoinsWeb=@descSoins, toiletteurs='', allRaces=@allRaces WHERE idSoins=@idSoins";
                }

                command.CommandTimeout = 120;
                command.ExecuteNonQuery();
            }

            // The OK result tells the caller a row was written, and it is set only after
            // ExecuteNonQuery returns.
            DialogResult = System.Windows.Forms.DialogResult.OK;

            Cursor.Current = Cursors.Default; 
            Close();

        }
    }
}
