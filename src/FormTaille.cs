using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormTaille : Form
    {
        /// <summary>
        /// _espece and _idEspece are parallel lists: the name at index i belongs to the id at index
        /// i, and list_espece shows the names in the same order.
        /// </summary>
        List<string> _espece = new List<string>();
        List<int> _idEspece = new List<int>();
        int _lastId = 0;
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormTaille()
        {
            InitializeComponent();
        }

        private void FormTaille_Load(object sender, EventArgs e)
        {
            list_espece.Items.Clear();
            foreach (string espece in _espece)
                list_espece.Items.Add(espece);
            try
            {
                // The try keeps Load going when the species list has no items.
                list_espece.SelectedIndex = 0;
            }
            catch
            { }
        }

        public void SetListIdEspece(List<int> idEspece)
        {
            _idEspece = idEspece;
        }

        public void SetListEspece(List<string> espece)
        {
            _espece = espece;
        }

        /// <summary>
        /// The idTaille of the size inserted by the last save.
        /// </summary>
        public int GetLastId()
        {
            return _lastId;
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command = connection.CreateCommand();

            command.Parameters.AddWithValue("@idEspece", _idEspece[list_espece.SelectedIndex]);
            command.Parameters.AddWithValue("@descTaille", tx_descTaille.Text.Trim());
            command.Parameters.AddWithValue("@code", tx_code.Text.Trim());
            // Minutes typed in the form are stored as hours: 45 becomes 0.75.
            command.Parameters.AddWithValue("@soinsTemps", (float)tx_soinsTemps.Value / 60);
            command.Parameters.AddWithValue("@tarif", (float)tx_tarif.Value);

            command.CommandText = "INSERT INTO Taille (idEspece, descTaille, code, soinsTemps, tarif, actif) " +
                                  "      VALUES (@idEspece, @descTaille, @code, @soinsTemps, @tarif, 1) ";
            command.CommandTimeout = 120;
            command.ExecuteNonQuery();
            _lastId = (int)command.LastInsertedId;
            connection.Close();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
