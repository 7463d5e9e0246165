/*
 * Lets the user choose which care items apply to one breed and stores the choice in Race.soins as
 * a string of bracketed codes. The caller sets _idRace with SetIdRace before showing the form. On
 * load, fill_list_soins lists the active care items of the breed's species, then fillSoinsAnimal
 * checks those whose code appears in the stored string. Save rebuilds the string from the checked
 * items only and overwrites the column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class FormSoinsRace : Form
    {
        public int _idRace = 0;

        string MySQLConnectionStr = MainForm.MySQLConnectionStr;
        /// <summary>
        /// This list runs parallel to list_soins.Items: index i holds "[code]" for item i, so
        /// checking and saving map by position. The brackets stop one code from matching inside a
        /// longer one; for example, "[A]" is not found in "[AB]".
        /// </summary>
        List<string> _list_codeSoins = new List<string>();

        public FormSoinsRace()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Items flagged nonUtilise are left out, as are items whose code ends in '*' while
        /// allRaces is 1. Rows are sorted by display code.
        /// </summary>
        private void fill_list_soins()
        {
            // Liste des soins par espèce
            string sqlString = "SELECT codeSoins, descSoins, Soins.tarifExtra, Soins.soinsTempsExtra, toiletteurs " +
                               " FROM Soins " +
                               "INNER JOIN Race on Race.idEspece = Soins.idEspece WHERE Race.idRace = @idRace and nonUtilise=0 and not(codeSoins like '%*' and allRaces=1)" +
                               "ORDER BY codeDisplay, codeSoins, idSoins  ";

            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idRace", _idRace);
            command.Fill(dt);

            int nbRows = dt.Rows.Count;
            list_soins.Items.Clear();
            _list_codeSoins.Clear();

            string descItem = "";
            string signeDecoutPlus = "+";
            string signeDecoutTempsPlus = "+";


            for( int i=0; i<nbRows; i++ )
            {
                // Both signs are reset on every row so a '-' from the previous row does not carry
                // over.
                signeDecoutPlus = "+";
                signeDecoutTempsPlus = "+";

                if (float.Parse(dt.Rows[i].ItemArray[2].ToString()) < 0)
                    signeDecoutPlus = "-";

                // The minus of the price and of the time is stripped, and the sign is prefixed
                // instead: -0.5 shows as "-" plus floatToTime("0.5").
                if (float.Parse(dt.Rows[i].ItemArray[3].ToString()) < 0)
                    signeDecoutTempsPlus = "-";


                descItem = dt.Rows[i].ItemArray[1].ToString() +
                           "\t(" + signeDecoutPlus + dt.Rows[i].ItemArray[2].ToString().Replace("-","") + "$ / " + signeDecoutTempsPlus + MainForm.floatToTime(dt.Rows[i].ItemArray[3].ToString().Replace("-","")) + ")  " +
                           dt.Rows[i].ItemArray[4].ToString();


                // The item text starts with the code and a tab. The code list gets an entry for
                // the same row, which keeps the indices aligned.
                list_soins.Items.Add(dt.Rows[i].ItemArray[0].ToString() + "\t " + descItem);
                _list_codeSoins.Add("[" + dt.Rows[i].ItemArray[0].ToString() + "]");
            }

        }

        public void SetIdRace(int idRace)
        {
            _idRace = idRace;
        }

        private void FormSoinsRace_Load(object sender, EventArgs e)
        {
            // Order matters here: fillSoinsAnimal matches against _list_codeSoins, and
            // fill_list_soins is what builds it.
            fill_list_soins();
            fillSoinsAnimal();
        }

        private void fillSoinsAnimal( )
        {
            string sqlString = "SELECT  soins FROM Race WHERE idRace = @idRace ";


            DataTable dt = new DataTable();
            MySqlDataAdapter command = new MySqlDataAdapter(sqlString, MySQLConnectionStr);
            command.SelectCommand.Parameters.AddWithValue("@idRace", _idRace );
            command.Fill(dt);

            int nbRows = dt.Rows.Count;
            string soins = "";

            if( nbRows > 0 )
            {
                // This is a substring test on the stored string: "[A][C]" checks items A and C,
                // and codes with no listed item are ignored.
                soins = dt.Rows[0].ItemArray[0].ToString();

                int nbItems = list_soins.Items.Count;

                for( int i=0; i<nbItems; i++)
                {
                    if (soins.Contains(_list_codeSoins[i]))
                        list_soins.SetItemChecked(i, true);
                }



            }

        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            string soins = "";

            int nbItems = _list_codeSoins.Count;

            for( int i=0; i<nbItems; i++ )
            {
                // Only checked items are concatenated, so checking A and C gives "[A][C]", and
                // checking none gives an empty string.
                if (list_soins.GetItemChecked(i))
                    soins += _list_codeSoins[i];
            }

            using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
            {
                connection.Open();
                MySqlCommand command = connection.CreateCommand();
                // This replaces the whole soins column, so codes that had no item in the list are
                // not kept.
                command.CommandText = "UPDATE Race SET soins=@soins WHERE idRace=@idRace ";
                command.Parameters.AddWithValue("@idRace", _idRace);
                command.Parameters.AddWithValue("@soins", soins );


                command.CommandTimeout = 120;
                command.ExecuteNonQuery();
            }

            Cursor.Current = Cursors.Default;
            DialogResult = System.Windows.Forms.DialogResult.OK;
            Close();
        }
    }
}
