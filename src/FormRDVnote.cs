/*
 * Shows and edits the noteRDV text of one CaseHoraire row. The caller sets the public fields
 * before showing the form; Load uses them for the title, label and background, then fetches the
 * note. Save writes the trimmed text back to the same row and closes with OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormRDVnote : Form
    {
        /// <summary>
        /// The calendar cell whose CaseHoraire.noteRDV is edited. The day note and the extra note
        /// menus set titre, couleur and label; the appointment note keeps these defaults.
        /// </summary>
        public long idCaseHoraire = 0;
        public string titre = "Note du RDV";
        public string couleur = "#ffffff";
        public string label = "Note du rendez-vous.";
        string MySQLConnectionStr = MainForm.MySQLConnectionStr;

        public FormRDVnote()
        {
            InitializeComponent();
        }

        private void FormRDVnote_Load(object sender, EventArgs e)
        {
            Text = titre;
            lbl_note.Text = label;
            // couleur is an HTML colour string such as "#ffffff".
            BackColor = ColorTranslator.FromHtml(couleur);

            string sqlString = "SELECT noteRDV FROM CaseHoraire WHERE idCaseHoraire=@idCaseHoraire ";

            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", idCaseHoraire);
            command.Fill(dt);

            // No matching row leaves the box empty, and a later save then updates no rows.
            if (dt.Rows.Count > 0)
                tx_noteRDV.Text = dt.Rows[0].ItemArray[0].ToString();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
            connection.Open();
            MySqlCommand command = connection.CreateCommand();

            command.Parameters.AddWithValue("@idCaseHoraire", idCaseHoraire);
            // Surrounding spaces and blank lines are trimmed before storing.
            command.Parameters.AddWithValue("@noteRDV", tx_noteRDV.Text.Trim());

            command.CommandText = "UPDATE CaseHoraire SET noteRDV=@noteRDV WHERE idCaseHoraire=@idCaseHoraire";
            command.CommandTimeout = 120;
            command.ExecuteNonQuery();
            connection.Close();

            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
