using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormRace : Form
    {
        /// <summary>
        /// Parallel size lists from MainForm.fillDGTaille: index i of each list belongs to the
        /// size code at index i (its id, species, base time in minutes and base price).
        /// </summary>
        List<string> _codeTaille = new List<string>();
        List<int> _idTaille = new List<int>();
        List<int> _idEspeceTaille = new List<int>();
        List<float> _tailleTempsTotal = new List<float>();
        List<float> _tailleTarifTotal = new List<float>();
        int _lastId = 0;
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormRace()
        {
            InitializeComponent();
        }

        private void FormRace_Load(object sender, EventArgs e)
        {
            list_taille.Items.Clear();
            foreach (string code in _codeTaille)
                list_taille.Items.Add(code);
            try
            {
                // The try keeps Load going when there is no size yet.
                list_taille.SelectedIndex = 0;
            }
            catch
            { }
        }

        public void SetListCodeTaille(List<string> codeTaille)
        {
            _codeTaille = codeTaille;
        }

        public void SetListIdTaille(List<int> idTaille)
        {
            _idTaille = idTaille;
        }

        public void SetListIdEspeceTaille(List<int> idEspeceTaille)
        {
            _idEspeceTaille = idEspeceTaille;
        }

        public void SetListTailleTempsTotal(List<float> tailleTempsTotal)
        {
            _tailleTempsTotal = tailleTempsTotal;
        }

        public void SetListTailleTarifTotal(List<float> tailleTarifTotal)
        {
            _tailleTarifTotal = tailleTarifTotal;
        }

        /// <summary>
        /// The idRace of the breed inserted by the last save.
        /// </summary>
        public int GetLastId()
        {
            return _lastId;
        }

        /// <summary>
        /// Total time and price are the chosen size's base values plus the extras typed in,
        /// shown as the grid shows them (time as "1h45").
        /// </summary>
        private void calculerTotaux(object sender, EventArgs e)
        {
            int i = list_taille.SelectedIndex;
            if (i < 0)
                return;

            float tempsTotal = (_tailleTempsTotal[i] + (float)tx_tempsExtra.Value) / 60;
            float tarifTotal = _tailleTarifTotal[i] + (float)tx_tarifExtra.Value;

            lbl_tempsTotal.Text = MainForm.floatToTime(tempsTotal.ToString());
            lbl_tarifTotal.Text = tarifTotal.ToString("0.00") + " $";
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            int i = list_taille.SelectedIndex;

            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command = connection.CreateCommand();

            command.Parameters.AddWithValue("@nomFr", tx_nomFr.Text.Trim());
            command.Parameters.AddWithValue("@nomEn", tx_nomEn.Text.Trim());
            command.Parameters.AddWithValue("@idTaille", _idTaille[i]);
            command.Parameters.AddWithValue("@idEspece", _idEspeceTaille[i]);
            // Minutes typed in the form are stored as hours: 30 becomes 0.5.
            command.Parameters.AddWithValue("@tempsExtra", (float)tx_tempsExtra.Value / 60);
            command.Parameters.AddWithValue("@tarifExtra", (float)tx_tarifExtra.Value);

            command.CommandText = "INSERT INTO Race (nomFr, nomEn, idTaille, idEspece, soinsTempsExtra, tarifExtra, actif) " +
                                  "      VALUES (@nomFr, @nomEn, @idTaille, @idEspece, @tempsExtra, @tarifExtra, 1) ";
            command.CommandTimeout = 120;
            command.ExecuteNonQuery();
            _lastId = (int)command.LastInsertedId;
            connection.Close();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
