/*
 * Edits one animal's grooming reminder. On load it reads the name, reminder date and send flag
 * from the Animal row matching both idAnimal and idClient; on save it writes the date and flag
 * back to that row and closes with DialogResult.OK. The caller must set idAnimal and idClient
 * before showing the form, because the Load handler queries with them.
 */
using System;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormRappel : Form
    {
        /// <summary>
        /// The client and animal of the appointment the menu was opened on. The reminder belongs
        /// to that Animal row (Animal.dateRappel, Animal.rappelAEnvoyer).
        /// </summary>
        public long idClient = 0;
        public long idAnimal = 0;
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormRappel()
        {
            InitializeComponent();
        }

        private void FormRappel_Load(object sender, EventArgs e)
        {
            string sqlString = "SELECT nomAnimal, dateRappel, rappelAEnvoyer FROM Animal WHERE idAnimal=@idAnimal AND idClient=@idClient ";

            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idAnimal", idAnimal);
            command.SelectCommand.Parameters.AddWithValue("@idClient", idClient);
            command.Fill(dt);

            // If no row matches, for example with both ids left at 0, the controls keep their
            // defaults and a later save updates no row.
            if (dt.Rows.Count > 0)
            {
                lbl_nomAnimal.Text = dt.Rows[0].ItemArray[0].ToString();
                // A null dateRappel arrives as DBNull, which Convert.ToDateTime cannot convert.
                dt_dateRappel.Value = Convert.ToDateTime(dt.Rows[0].ItemArray[1]);
                // Only the exact text "1" checks the box; null or any other value leaves it
                // unchecked.
                cb_rappelAEnvoyer.Checked = dt.Rows[0].ItemArray[2].ToString() == "1";
            }
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command = connection.CreateCommand();

            command.Parameters.AddWithValue("@idAnimal", idAnimal);
            command.Parameters.AddWithValue("@idClient", idClient);
            // Date drops the picker's time of day, so only the calendar day is stored.
            command.Parameters.AddWithValue("@dateRappel", dt_dateRappel.Value.Date);
            // Written as 1/0, the text fillDGRappel compares with "1".
            command.Parameters.AddWithValue("@rappelAEnvoyer", cb_rappelAEnvoyer.Checked ? 1 : 0);

            command.CommandText = "UPDATE Animal SET dateRappel=@dateRappel, rappelAEnvoyer=@rappelAEnvoyer WHERE idAnimal=@idAnimal AND idClient=@idClient";
            command.CommandTimeout = 120;
            command.ExecuteNonQuery();
            connection.Close();

            // OK tells the caller the update ran; closing the window without saving returns a
            // different result.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
