/*
 * Event handlers and helpers of the main form that read and write a MySQL database through
 * MySQLConnectionStr, opening a new connection or data adapter for each operation. One group
 * queues SMS reminder rows for selected calendar appointments. A second group saves edits to the
 * race and size grids straight back to their tables. A third keeps the scroll offsets of several
 * calendars in step. A fourth loads, creates, renames and deletes schedule templates and adds
 * their time items. Much of the code relies on parallel lists such as _espece/_idEspece or
 * _idTypeCase/list_horaireTypeCase, where the same index holds a display text and its database id,
 * so the fill methods must run before any handler that reads those lists by SelectedIndex.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Net.Sockets;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

using System.Windows.Forms.Calendar;
using System.DirectoryServices;

using MySql.Data;
using MySql.Data.MySqlClient;


namespace AlleRex
{
  public partial class MainForm : System.Windows.Forms.Form
  {
    

    /// <summary>
    /// Queues one SMS row per selected calendar item whose TypeCase is above zero; items with zero
    /// or negative types are skipped. The rows are only inserted with sent = 0 here; nothing in
    /// this method sends them.
    /// </summary>
    private void itemSMSAjout_Click(object sender, System.EventArgs e)
    {
      Cursor.Current = Cursors.WaitCursor;
      MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
      connection.Open();
      MySqlCommand cmd = connection.CreateCommand();

      string telCell = "";
      string msg = "";
      string[] tbRet;

      foreach (CalendarItem item in activeCalend.GetSelectedItems())
      {
        if (item.TypeCase > 0)
        {
          // The returned array is read by position: index 4 is the mobile number, 6 a date string,
          // 7 a further text line and 8 a text that is upper-cased after "pour".
          tbRet = getInfoByIdCaseHoraire(item.IdItem);
          telCell = tbRet[4];

          // "Le" is copied literally by the custom date format, and the day and month names come
          // from the current culture.
          msg = _nomSalon + Environment.NewLine + DateTime.Parse(tbRet[6]).ToString("Le dddd d MMMM") + Environment.NewLine + tbRet[7] + Environment.NewLine + "pour " + tbRet[8].ToUpper() + Environment.NewLine + Environment.NewLine +
                "En tout temps," + Environment.NewLine + "'9' pour ANNULER le RDV" + Environment.NewLine;

          cmd = connection.CreateCommand();
          cmd.Parameters.AddWithValue("@idCaseHoraire", item.IdItem);
          cmd.Parameters.AddWithValue("@telCell", telCell);
          cmd.Parameters.AddWithValue("@message", msg);
          // New rows start unsent, with a '1900-01-01' date placeholder, an empty messageId and
          // type 0.
          cmd.CommandText = "INSERT INTO SendSms (idCaseHoraire, telCell, message, sent, dateSent,messageId,type) " +
                            "VALUES (@idCaseHoraire, @telCell, @message, 0, '1900-01-01', '', 0) ";
          cmd.CommandTimeout = 120;
          cmd.ExecuteNonQuery();
        }
      }
      connection.Close();
    }
    
    
    #region Tab Race et Taille

    private void list_espece_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      fillDGRace();
    }

    /// <summary>
    /// Writes the selected dg_race row back to the Race table. Any exception, including an empty
    /// selection or a cell that will not parse, ends in the same failure message, and nothing is
    /// saved.
    /// </summary>
    private void updateRaceById()
    {
      Cursor.Current = Cursors.WaitCursor;
      try
      {
        int row = dg_race.SelectedRows[0].Index;

        long idRace = Int64.Parse(dg_race.Rows[row].Cells[0].Value.ToString());
        string nomFr = dg_race.Rows[row].Cells[1].Value.ToString();
        string nomEn = dg_race.Rows[row].Cells[2].Value.ToString();
        string code = dg_race.Rows[row].Cells[3].Value.ToString();
        string espece = dg_race.Rows[row].Cells[4].Value.ToString();
        // Dots are turned into commas before float.Parse, which reads the text with the current
        // culture. The grid value is divided by 60 before saving, so 30 in the cell is stored as
        // 0.5.
        float tempsExtra = (float.Parse(dg_race.Rows[row].Cells[5].Value.ToString().Replace(".", ","))) / 60;
        float tarifExtra = float.Parse(dg_race.Rows[row].Cells[6].Value.ToString().Replace(".", ","));

        // The active flag is true only when the cell text equals "true" in any letter case.
        bool actif = dg_race.Rows[row].Cells[12].Value.ToString().ToUpper() == "TRUE";

        int nb = _idEspece.Count;
        int idEspece = 0;

        // Linear scan of the parallel species lists. When several entries match, the last one
        // wins, and when none match, idEspece stays 0.
        for (int i = 0; i < nb; i++)
        {
          if (espece == _espece[i])
          {
            idEspece = _idEspece[i];
          }
        }

        nb = _idTaille.Count;
        int idTaille = 0;

        // The size is found by its code text in _codeTaille, with the same last-match and
        // default-0 rules as the species lookup.
        for (int i = 0; i < nb; i++)
        {
          if (code == _codeTaille[i])
          {
            idTaille = _idTaille[i];
          }
        }


        using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
        {
          connection.Open();

          MySqlCommand cmd = connection.CreateCommand();
          cmd.Parameters.AddWithValue("@idRace", idRace);
          cmd.Parameters.AddWithValue("@nomFr", nomFr);
          cmd.Parameters.AddWithValue("@nomEn", nomEn);
          cmd.Parameters.AddWithValue("@idTaille", idTaille);
          cmd.Parameters.AddWithValue("@idEspece", idEspece);
          cmd.Parameters.AddWithValue("@tempsExtra", tempsExtra);
          cmd.Parameters.AddWithValue("@tarifExtra", tarifExtra);
          cmd.Parameters.AddWithValue("@actif", actif);

          cmd.CommandText = "UPDATE Race SET nomFr=@nomFr, nomEn=@nomEn, idTaille=@idTaille, idEspece=@idEspece, " +
                            "soinsTempsExtra=@tempsExtra, tarifExtra=@tarifExtra, actif=@actif WHERE idRace=@idRace";
          cmd.CommandTimeout = 120;
          cmd.ExecuteNonQuery();
        }

      }
      catch
      {
        MessageBox.Show("Échec de sauvegarde");
      }

      Cursor.Current = Cursors.Default;
    }

    private void dg_race_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
    {
      // Saves when the current cell's edit is committed (no longer dirty), so the new value is
      // written straight to the database.
      if (!dg_race.IsCurrentCellDirty) updateRaceById();
    }

    private void vsb1_Scroll(object sender, System.Windows.Forms.ScrollEventArgs e)
    {

    }

    /// <summary>
    /// Maps the scroll bar value to a negative calendar offset: a value of 5 gives an offset of -7.
    /// </summary>
    private void vsb1_ValueChanged(object sender, EventArgs e)
    {
      calendar1.TimeUnitsOffset = vsb1.Value * -1 - 2;
    }

    /// <summary>
    /// Wheel up moves the scroll bar back and wheel down moves it forward, within
    /// _minScrollBarOffset and _maxScrollBarOffset. Changing vsb1.Value raises ValueChanged, which
    /// then moves calendar1.
    /// </summary>
    private void calendar1_OnMouseWheel(object sender, MouseEventArgs e)
    {
      if (e.Delta > 0)
      {
        if (vsb1.Value > _minScrollBarOffset)
        {
          vsb1.Value--;
        }
      }
      if (e.Delta < 0)
      {
        if (vsb1.Value < _maxScrollBarOffset)
        {
          vsb1.Value++;
        }
      }
    }

    /// <summary>
    /// Spreads one calendar's wheel movement to calendar2 through calendar10, except the calendar
    /// that raised the event. calendar1 is not on that list.
    /// </summary>
    private void onMouseWheel(Calendar calend, MouseEventArgs e)
    {
      int offset = calend.TimeUnitsOffset;

      // lastCalendarOffset is shared by all nine calendars, so the comparison is against the last
      // offset seen from any of them.
      bool samePreviousOffset = (lastCalendarOffset == offset);

      lastCalendarOffset = offset;

      // Wheel up raises the offset by one unless it is already 0. From -3 it goes to -2.
      if (e.Delta > 0)
      {
        if (offset != 0)
          offset++;
      }
      else if (e.Delta < 0)
      {
        // Wheel down lowers the offset only if it changed since the previous wheel event. With an
        // offset of -3 and a previous value of -2 the result is -4. When both are -3, the offset
        // stays at -3.
        if (!samePreviousOffset)
          offset--;
      }


      if (calend != calendar2)
        calendar2.TimeUnitsOffset = offset;
      if (calend != calendar3)
        calendar3.TimeUnitsOffset = offset;
      if (calend != calendar4)
        calendar4.TimeUnitsOffset = offset;
      if (calend != calendar5)
        calendar5.TimeUnitsOffset = offset;
      if (calend != calendar6)
        calendar6.TimeUnitsOffset = offset;
      if (calend != calendar7)
        calendar7.TimeUnitsOffset = offset;
      if (calend != calendar8)
        calendar8.TimeUnitsOffset = offset;
      if (calend != calendar9)
        calendar9.TimeUnitsOffset = offset;
      if (calend != calendar10)
        calendar10.TimeUnitsOffset = offset;


    }
    
    
    private void calendar2_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar2, e);
    }

    private void calendar3_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar3, e);
    }

    private void calendar4_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar4, e);
    }

    private void calendar5_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar5, e);
    }

    private void calendar6_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar6, e);
    }

    private void calendar7_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar7, e);
    }

    private void calendar8_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar8, e);
    }

    private void calendar9_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar9, e);
    }

    private void calendar10_OnMouseWheel(object sender, MouseEventArgs e)
    {
      onMouseWheel(calendar10, e);
    }

    /// <summary>
    /// FormRace gets the size lists so it can offer sizes and their totals. After an OK, the grid
    /// is reloaded and the new race row is selected and scrolled into view.
    /// </summary>
    private void btn_addRace_Click(object sender, System.EventArgs e)
    {
      FormRace frmRace = new FormRace();

      frmRace.SetListCodeTaille(_codeTaille);
      frmRace.SetListIdTaille(_idTaille);
      frmRace.SetListIdEspeceTaille(_idEspeceTaille);
      frmRace.SetListTailleTempsTotal(_tailleTempsTotal);
      frmRace.SetListTailleTarifTotal(_tailleTarifTotal);

      if (frmRace.ShowDialog() == DialogResult.OK)
      {
        int lastID = 0;
        lastID = frmRace.GetLastId();
        fillDGRace();

        int count = dg_race.Rows.Count;

        for (int i = 0; i < count; i++)
        {
          // Ids are matched as strings, so the row's first cell must hold the id in plain integer
          // form.
          if (dg_race.Rows[i].Cells[0].Value.ToString() == lastID.ToString())
          {
            dg_race.Rows[i].Selected = true;
            dg_race.FirstDisplayedScrollingRowIndex = i;
          }
        }
      }
    }
    
    
    /// <summary>
    /// Keeps the value from before the edit for the two numeric columns, the extra time and the
    /// rate, so CellEndEdit can restore it if the new text does not parse.
    /// </summary>
    private void dg_taille_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
    {
      if (e.ColumnIndex == 5 || e.ColumnIndex == 4)
      {
        _oldValue = dg_taille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
      }
    }
    
    
    private void dg_taille_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 5 || e.ColumnIndex == 4)
      {
        try
        {
          // The dot-to-comma text is written back into the cell before the parse test, so the grid
          // shows the comma form.
          dg_taille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dg_taille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(".", ",");
          float.Parse(dg_taille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString().Replace(".", ","));
        }
        catch
        {
          MessageBox.Show("Format invalide");
          // A bad number is replaced by the saved old value, and the save after this block still
          // runs with that restored value.
          dg_taille.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = _oldValue;
        }
      }
      // Mono's DataGridView never raises CurrentCellDirtyStateChanged: the edit is saved here.
      updateTailleById();
    }
    
    
    private void dg_taille_CurrentCellDirtyStateChanged(object sender, System.EventArgs e)
    {
      if (!dg_taille.IsCurrentCellDirty) updateTailleById();
    }

    /// <summary>
    /// Writes the selected dg_taille row back to the Taille table. Column 4 is divided by 60 as in
    /// the race update, and the species name is mapped to its id in the same way, defaulting to 0.
    /// </summary>
    private void updateTailleById()
    {
      Cursor.Current = Cursors.WaitCursor;

      // As in the race update, an empty selection or an unparsable cell shows a failure message.
      try
      {
        int row = dg_taille.SelectedRows[0].Index;

        long idTaille = Int64.Parse(dg_taille.Rows[row].Cells[0].Value.ToString());
        string espece = dg_taille.Rows[row].Cells[1].Value.ToString();
        string desc = dg_taille.Rows[row].Cells[2].Value.ToString();
        string code = dg_taille.Rows[row].Cells[3].Value.ToString();
        float tempsExtra = (float.Parse(dg_taille.Rows[row].Cells[4].Value.ToString().Replace(".", ","))) / 60;
        float tarifExtra = float.Parse(dg_taille.Rows[row].Cells[5].Value.ToString().Replace(".", ","));
        bool actif = dg_taille.Rows[row].Cells[6].Value.ToString().ToUpper() == "TRUE";

        int nb = _idEspece.Count;
        int idEspece = 0;

        for (int i = 0; i < nb; i++)
        {
          if (espece == _espece[i])
          {
            idEspece = _idEspece[i];
          }
        }

        using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
        {
          connection.Open();

          MySqlCommand cmd = connection.CreateCommand();
          cmd.Parameters.AddWithValue("@idTaille", idTaille);
          cmd.Parameters.AddWithValue("@descTaille", desc);
          cmd.Parameters.AddWithValue("@code", code);
          cmd.Parameters.AddWithValue("@idEspece", idEspece);
          cmd.Parameters.AddWithValue("@soinsTemps", tempsExtra);
          cmd.Parameters.AddWithValue("@tarif", tarifExtra);
          cmd.Parameters.AddWithValue("@actif", actif);

          cmd.CommandText = "UPDATE Taille SET descTaille=@descTaille, code=@code, idEspece=@idEspece, soinsTemps=@soinsTemps, tarif=@tarif, actif=@actif WHERE idTaille=@idTaille";
          cmd.CommandTimeout = 120;
          cmd.ExecuteNonQuery();
        }
      }
      catch
      {
        MessageBox.Show("Échec de sauvegarde");
      }

      Cursor.Current = Cursors.Default;
    }
    
    
    private void btn_addTaille_Click(object sender, System.EventArgs e)
    {
      FormTaille frmTaille = new FormTaille();
      frmTaille.SetListIdEspece(_idEspece);
      frmTaille.SetListEspece(_espece);

      if (frmTaille.ShowDialog() == DialogResult.OK)
      {
        int lastID = 0;
        lastID = frmTaille.GetLastId();
        fillDGTaille();

        int count = dg_taille.Rows.Count;

        for (int i = 0; i < count; i++)
        {
          if (dg_taille.Rows[i].Cells[0].Value.ToString() == lastID.ToString())
          {
            dg_taille.Rows[i].Selected = true;
            dg_taille.FirstDisplayedScrollingRowIndex = i;
          }
        }
      }
    }
    #endregion

    #region Horaires

    /// <summary>
    /// Fills list_horaireType and _idTypeModeleHoraire in the same order, so list index i matches
    /// id i.
    /// </summary>
    private void fillListTypeModeleHoraire()
    {
      list_horaireType.Items.Clear();
      _idTypeModeleHoraire.Clear();

      string requete = "SELECT idTypeModeleHoraire, descModeleFr, descModeleEn " +
                       " FROM TypeModeleHoraire " +
                       "ORDER BY idTypeModeleHoraire ";

      DataTable myDataTableFr = new DataTable();
      MySqlDataAdapter mySQLClientFr = new MySqlDataAdapter(requete, MySQLConnectionStr);
      mySQLClientFr.Fill(myDataTableFr);

      int count = myDataTableFr.Rows.Count;

      for (int i = 0; i < count; i++)
      {
        {
          list_horaireType.Items.Add(myDataTableFr.Rows[i].ItemArray[1].ToString());
          _idTypeModeleHoraire.Add(Int32.Parse(myDataTableFr.Rows[i].ItemArray[0].ToString()));
        }
      }
    }

    /// <summary>
    /// Builds _typeCase, _idTypeCase and the type combo items in one pass, sorted by French
    /// description, so the three share indexes. Only types with typeCaseHoraire below zero are read
    /// by the query.
    /// </summary>
    private void fillTypeCaseHoraire()
    {


      _typeCase.Clear();
      _idTypeCase.Clear();

      string requete = "SELECT typeCaseHoraire, descFr, descEn " +
                       " FROM TypeCaseHoraire WHERE typeCaseHoraire < 0 " +
                       "ORDER BY descFr ";

      DataTable myDataTableFr = new DataTable();
      MySqlDataAdapter mySQLClientFr = new MySqlDataAdapter(requete, MySQLConnectionStr);
      mySQLClientFr.Fill(myDataTableFr);

      int count = myDataTableFr.Rows.Count;

      for (int i = 0; i < count; i++)
      {
        if (Int32.Parse(myDataTableFr.Rows[i].ItemArray[0].ToString()) >= -2 || true)
        {
          _typeCase.Add(myDataTableFr.Rows[i].ItemArray[1].ToString());
          _idTypeCase.Add(Int32.Parse(myDataTableFr.Rows[i].ItemArray[0].ToString()));
          list_horaireTypeCase.Items.Add(myDataTableFr.Rows[i].ItemArray[1].ToString());
        }
      }
    }
    
    
    /// <summary>
    /// Fills the weekday texts, their ids and the day combo in idJour order, keeping their indexes
    /// aligned.
    /// </summary>
    private void fillJourSemaine()
    {
      _idJour.Clear();
      _descJour.Clear();
      list_horaireJour.Items.Clear();

      string requete = "SELECT idJour, jourFr, jourEn " +
                       " FROM JourSemaine " +
                       "ORDER BY idJour ";

      DataTable myDataTableFr = new DataTable();
      MySqlDataAdapter mySQLClientFr = new MySqlDataAdapter(requete, MySQLConnectionStr);
      mySQLClientFr.Fill(myDataTableFr);

      int count = myDataTableFr.Rows.Count;

      for (int i = 0; i < count; i++)
      {
        _descJour.Add(myDataTableFr.Rows[i].ItemArray[1].ToString());
        _idJour.Add(Int32.Parse(myDataTableFr.Rows[i].ItemArray[0].ToString()));
        list_horaireJour.Items.Add(myDataTableFr.Rows[i].ItemArray[1].ToString());
      }
    }

    /// <summary>
    /// Loads one schedule template into the editing controls and fills dg_horaireItem with its
    /// items, ordered by day, start time and type.
    /// </summary>
    private void loadModeleHoraire(int idModeleHoraire)
    {

      Cursor.Current = Cursors.WaitCursor;

      // The outer joins return one row even for a template with no items. Its header columns hold
      // values while its item columns are empty.
      string requete = "SELECT ModeleHoraire.idModeleHoraire, idModeleHoraireItem, idToiletteur, typeModele, typeCase, " +
                       "hreDebut, hreFin, jourSemaine, descFr, descEn, jourFr, jourEn, ModeleHoraire.nomModele " +
                       " FROM ModeleHoraire LEFT OUTER JOIN ModeleHoraireItem on ModeleHoraire.idModeleHoraire = ModeleHoraireItem.idModeleHoraire " +
                       "      LEFT OUTER JOIN TypeCaseHoraire ON TypeCaseHoraire.typeCaseHoraire = ModeleHoraireItem.typeCase " +
                       "      LEFT OUTER JOIN JourSemaine ON ModeleHoraireItem.jourSemaine = JourSemaine.idJour" +
                       " WHERE ModeleHoraire.idModeleHoraire = @idModeleHoraire ORDER BY JourSemaine.idJour, hreDebut, typeCase ";

      DataTable myDataTableFr = new DataTable();

      MySqlDataAdapter mySQLClientFr = new MySqlDataAdapter(requete, MySQLConnectionStr);
      mySQLClientFr.SelectCommand.Parameters.AddWithValue("@idModeleHoraire", idModeleHoraire);
      mySQLClientFr.Fill(myDataTableFr);

      int count = myDataTableFr.Rows.Count;
      int i;
      int idToiletteur = 0;
      int idTypeModele = 0;

      if (count > 0)
      {
        // Header fields come from the first row. In the toiletteur combo, index 0 stands for id
        // -1, and every other id sits one place after its index in _list_idToiletteur.
        idToiletteur = Int32.Parse(myDataTableFr.Rows[0].ItemArray[2].ToString());
        count = _list_idToiletteur.Count;
        for (i = 0; i < count; i++)
        {
          if (idToiletteur == _list_idToiletteur[i])
          {
            list_horaireToiletteur.SelectedIndex = i + 1;
          }
          else if (idToiletteur == -1)
          {
            list_horaireToiletteur.SelectedIndex = 0;
          }
        }

        idTypeModele = Int32.Parse(myDataTableFr.Rows[0].ItemArray[3].ToString());
        count = _idTypeModeleHoraire.Count;
        for (i = 0; i < count; i++)
        {
          if (idTypeModele == _idTypeModeleHoraire[i])
          {
            list_horaireType.SelectedIndex = i;
          }
        }

        // Column 12 holds the template name, taken from ModeleHoraire.
        tx_nomModele.Text = myDataTableFr.Rows[0].ItemArray[12].ToString();

        enableModelHoraireItem(true);

        doubleBuffered(dg_horaireItem, true);

      }

      string jourPrecedent = "";
      Color color1 = Color.White;
      Color color2 = Color.LemonChiffon;

      Color oldColor = color1;
      Color newColor = color1;

      int idTypeCase = 0;

      dg_horaireItem.Rows.Clear();
      // The combo columns take their texts from _typeCase and _descJour, so the cell values set
      // below must match those strings.
      int row = 0;
      (dg_horaireItem.Columns[1] as DataGridViewComboBoxColumn).DataSource = _typeCase;
      (dg_horaireItem.Columns[4] as DataGridViewComboBoxColumn).DataSource = _descJour;
      try
      {
        for (i = 0; i < myDataTableFr.Rows.Count; i++)
        {

          // For a template without items this column is empty, so the parse throws before any row
          // is added. The empty catch then leaves the grid cleared.
          idTypeCase = Int32.Parse(myDataTableFr.Rows[i].ItemArray[4].ToString());

          dg_horaireItem.Rows.Add();
          // Grid columns are the item id, the French type text, the start hour, the end hour and
          // the French day name.
          dg_horaireItem.Rows[row].Cells[0].Value = myDataTableFr.Rows[i].ItemArray[1].ToString();
          dg_horaireItem.Rows[row].Cells[1].Value = myDataTableFr.Rows[i].ItemArray[8].ToString();
          dg_horaireItem.Rows[row].Cells[2].Value = myDataTableFr.Rows[i].ItemArray[5].ToString();
          dg_horaireItem.Rows[row].Cells[3].Value = myDataTableFr.Rows[i].ItemArray[6].ToString();
          dg_horaireItem.Rows[row].Cells[4].Value = myDataTableFr.Rows[i].ItemArray[10].ToString();

          // The background colour switches each time the day changes, so days form alternating
          // bands. The first day gets LemonChiffon, the next White, and so on.
          if (jourPrecedent != myDataTableFr.Rows[i].ItemArray[10].ToString())
          {
            if (oldColor == color1)
            {
              newColor = color2;
            }
            else
            {
              newColor = color1;
            }
          }
          else
          {
            newColor = oldColor;
          }

          dg_horaireItem.Rows[row].DefaultCellStyle.BackColor = newColor;

          oldColor = newColor;

          jourPrecedent = myDataTableFr.Rows[i].ItemArray[10].ToString();

          row++;

        }
      }
      catch
      {
      }

      dg_horaireItem.ClearSelection();

      Cursor.Current = Cursors.Default;
    }
    
    
    private void list_modeleHoraire_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      // _idModeleHoraire is indexed in step with the template list, so the selected index gives
      // the template id.
      loadModeleHoraire(_idModeleHoraire[list_modeleHoraire.SelectedIndex]);
    }
    
    
    private void btn_saveModeleHoraire_Click(object sender, System.EventArgs e)
    {
      // After saving, the list is rebuilt and the earlier index is put back so the same position
      // stays selected.
      saveModeleHoraire();
      int current = list_modeleHoraire.SelectedIndex;
      fillListModeleHoraire();
      list_modeleHoraire.SelectedIndex = current;
    }

    /// <summary>
    /// Updates the selected template's name, type and toiletteur. Every exception in this block
    /// ends in the duplicate-name message.
    /// </summary>
    private void saveModeleHoraire()
    {
      try
      {
        int idToiletteur = 0;

        // Combo index 0 is stored as toiletteur -1. Any other index is shifted down by one into
        // _list_idToiletteur.
        if (list_horaireToiletteur.SelectedIndex == 0)
        {
          idToiletteur = -1;
        }
        else
        {
          idToiletteur = _list_idToiletteur[list_horaireToiletteur.SelectedIndex - 1];
        }

        using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
        {
          connection.Open();

          MySqlCommand cmd = connection.CreateCommand();

          cmd.Parameters.AddWithValue("@idModeleHoraire", _idModeleHoraire[list_modeleHoraire.SelectedIndex]);
          cmd.Parameters.AddWithValue("@nomModele", tx_nomModele.Text);
          cmd.Parameters.AddWithValue("@typeModele", _idTypeModeleHoraire[list_horaireType.SelectedIndex]);
          cmd.Parameters.AddWithValue("@idToiletteur", idToiletteur);

          cmd.CommandText = "UPDATE ModeleHoraire SET nomModele=@nomModele, typeModele=@typeModele, idToiletteur=@idToiletteur WHERE idModeleHoraire=@idModeleHoraire";
          cmd.CommandTimeout = 120;
          cmd.ExecuteNonQuery();
        }
      }
      catch
      {
        MessageBox.Show("Un modèle a déjà ce nom. Veuillez en choisir un autre.");
      }
    }    
    
    private void list_modeleHoraire_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
    {
      setListBoxColor(e, "#FF0065", Color.White, list_modeleHoraire);
    }
    
    
    /// <summary>
    /// Inserts a default template, rebuilds the list, selects its last entry and puts focus on the
    /// name box for renaming.
    /// </summary>
    private void btn_addModeleHoraire_Click(object sender, System.EventArgs e)
    {
      insertModeleHoraire();
      fillListModeleHoraire();
      list_modeleHoraire.SelectedIndex = list_modeleHoraire.Items.Count - 1;
      tx_nomModele.Focus();
    }

    /// <summary>
    /// A new template is always named "Nouveau modèle", with type 2 and toiletteur -1. Any insert
    /// failure is reported as an existing new template.
    /// </summary>
    private void insertModeleHoraire()
    {
      try
      {

        using (MySqlConnection connection = new MySqlConnection(MySQLConnectionStr))
        {
          connection.Open();

          MySqlCommand cmd = connection.CreateCommand();
          cmd.Parameters.AddWithValue("@nomModele", "Nouveau modèle");
          cmd.Parameters.AddWithValue("@typeModele", 2);
          cmd.Parameters.AddWithValue("@idToiletteur", -1);

          cmd.CommandText = "INSERT INTO ModeleHoraire (nomModele, typeModele, idToiletteur) VALUES (@nomModele, @typeModele, @idToiletteur) ";
          cmd.CommandTimeout = 120;
          cmd.ExecuteNonQuery();
        }
      }
      catch
      {
        MessageBox.Show("Un nouveau modèle existe déjà, veuillez le modifier/renommer plutôt que d'en créer un nouveau.");
      }
    }
    
    /// <summary>
    /// Deletes the template row first and then its items, as two separate commands on one
    /// connection.
    /// </summary>
    private void deleteModeleHoraire(int idModele)
    {
      MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
      connection.Open();

      MySqlCommand cmd = connection.CreateCommand();

      cmd.Parameters.AddWithValue("@idModeleHoraire", idModele);
      cmd.CommandText = "DELETE FROM ModeleHoraire WHERE idModeleHoraire=@idModeleHoraire ";
      cmd.CommandTimeout = 120;
      cmd.ExecuteNonQuery();

      cmd = connection.CreateCommand();

      cmd.Parameters.AddWithValue("@idModeleHoraire", idModele);
      cmd.CommandText = "DELETE FROM ModeleHoraireItem WHERE idModeleHoraire=@idModeleHoraire ";
      cmd.CommandTimeout = 120;
      cmd.ExecuteNonQuery();
      connection.Close();
    }
    
    
    private void btn_deleteModeleHoraire_Click(object sender, System.EventArgs e)
    {
      DialogResult dr = MessageBox.Show("Êtes-vous sûr(e) de vouloir supprimer ce modèle? ", " SUPPRESSION D'UN MODÈLE", MessageBoxButtons.YesNo);
      // Deletion uses the selected list index: with no template selected, nothing is deleted.
      if (dr == DialogResult.Yes && list_modeleHoraire.SelectedIndex >= 0)
      {
        // The id is read before the list is rebuilt, because fillListModeleHoraire can change what
        // the index points to.
        deleteModeleHoraire(_idModeleHoraire[list_modeleHoraire.SelectedIndex]);
        fillListModeleHoraire();
        clearModeleHoraire();
      }
    }

    /// <summary>
    /// Empties the item grid and the header fields, leaving the lists and their parallel id lists
    /// as they are.
    /// </summary>
    private void clearModeleHoraire()
    {
      dg_horaireItem.Rows.Clear();
      list_horaireToiletteur.Text = "";
      list_horaireType.Text = "";
      tx_nomModele.Text = "";
    }
    

    /// <summary>
    /// Collects every problem into one message instead of stopping at the first. The type and day
    /// are checked only for empty combo text, and each hour must parse with the current culture and
    /// lie between 0 and 24 inclusive.
    /// </summary>
    private bool ValidateHoraireItem()
    {

      string err = "";
      bool valid = true;

      if (list_horaireTypeCase.Text == "")
      {
        err = err + "- Le type de case horaire est invalide" + Environment.NewLine + Environment.NewLine;
        valid = false;
      }

      try
      {
        float hreDebut = 0;
        hreDebut = float.Parse(tx_horaireHreDebut.Text);

        if (hreDebut < 0 || hreDebut > 24)
        {
          err = err + "- L'heure de début est invalide."+ Environment.NewLine + "  L'heure doit être un nombre décimal entre 0 et 24. " +
                       Environment.NewLine + "  Ex.: 18,5 équivaut à 18h30"+ Environment.NewLine + Environment.NewLine;
          valid = false;
        }
      }
      catch
      {
        err = err + "- L'heure de début est invalide." + Environment.NewLine + "  L'heure doit être un nombre décimal entre 0 et 24. " +
                     Environment.NewLine + "  Ex.: 18,5 équivaut à 18h30" + Environment.NewLine + Environment.NewLine;
        valid = false;
      }

      try
      {
        float hreFin = 0;
        hreFin = float.Parse(tx_horaireHreFin.Text);

        if (hreFin < 0 || hreFin > 24)
        {
          err = err + "- L'heure de fin est invalide." + Environment.NewLine + "  L'heure doit être un nombre décimal entre 0 et 24. " +
                       Environment.NewLine + "  Ex.: 18,5 équivaut à 18h30" + Environment.NewLine + Environment.NewLine;
          valid = false;
        }
      }
      catch
      {
        err = err + "- L'heure de fin est invalide." + Environment.NewLine + "  L'heure doit être un nombre décimal entre 0 et 24. " +
                     Environment.NewLine + "  Ex.: 18,5 équivaut à 18h30" + Environment.NewLine + Environment.NewLine;
        valid = false;
      }

      if (list_horaireJour.Text == "")
      {
        valid = false;
        err = err + "- Le jour de la semaine est invalide" + Environment.NewLine + Environment.NewLine;
      }

      if (!valid)
      {
        MessageBox.Show("  ERREUR D'AJOUT" + Environment.NewLine + "-------------------------" + Environment.NewLine + Environment.NewLine + err);
      }

      return valid;

    }
    

    /// <summary>
    /// Adds an item only after validation passes. It then rebuilds the template list, restores the
    /// selected index and selects the grid row whose first cell equals the new item id.
    /// </summary>
    private void btn_addHoraireItem_Click(object sender, System.EventArgs e)
    {
      if (ValidateHoraireItem())
      {
        int lastID = 0;
        int current = list_modeleHoraire.SelectedIndex;

        lastID = insertModeleHoraireItem();
        fillListModeleHoraire();
        list_modeleHoraire.SelectedIndex = current;

        int count = dg_horaireItem.Rows.Count;

        for (int i = 0; i < count; i++)
        {
          if (lastID == Int32.Parse(dg_horaireItem.Rows[i].Cells[0].Value.ToString()))
          {
            dg_horaireItem.Rows[i].Selected = true;
          }
        }

      }
    }
    
    
    /// <summary>
    /// List indexes are turned into ids through the parallel lists. The hours are parsed again from
    /// the text boxes that ValidateHoraireItem has already checked.
    /// </summary>
    private int insertModeleHoraireItem()
    {
      MySqlConnection connection = new MySqlConnection(MySQLConnectionStr);
      connection.Open();

      MySqlCommand cmd = connection.CreateCommand();

      int jourSemaine = _idJour[list_horaireJour.SelectedIndex];
      int typeCase = _idTypeCase[list_horaireTypeCase.SelectedIndex];

      cmd.Parameters.AddWithValue("@idModeleHoraire", _idModeleHoraire[list_modeleHoraire.SelectedIndex]);
      cmd.Parameters.AddWithValue("@hreDebut", float.Parse(tx_horaireHreDebut.Text));
      cmd.Parameters.AddWithValue("@hreFin", float.Parse(tx_horaireHreFin.Text));
      cmd.Parameters.AddWithValue("@jourSemaine", jourSemaine);
      cmd.Parameters.AddWithValue("@typeCase", typeCase);

      cmd.CommandText = "INSERT INTO ModeleHoraireItem (idModeleHoraire, hreDebut, hreFin, jourSemaine, typeCase) " +
                        "VALUES (@idModeleHoraire, @hreDebut, @hreFin, @jourSemaine, @typeCase) ";
      cmd.CommandTimeout = 120;
      cmd.ExecuteNonQuery();
      connection.Close();

      // LastInsertedId is read from the command after the connection closes, and holds the
      // auto-increment id of the new item.
      return Int32.Parse(cmd.LastInsertedId.ToString());
    }
    
    
    /// <summary>
    /// Type -1 fixes the start at 0 and locks that box. Type -2 fixes the end at 24 and locks that
    /// box. Any other type clears only those exact fixed values ("0" start, "24" end) and unlocks
    /// both boxes, so "8" or "17,5" stay as typed.
    /// </summary>
    private void list_horaireTypeCase_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      int typeCase = _idTypeCase[list_horaireTypeCase.SelectedIndex];
      if (typeCase == -1)
      {
        tx_horaireHreDebut.Text = "0";
        tx_horaireHreFin.Text = "";
        tx_horaireHreDebut.Enabled = false;
        tx_horaireHreFin.Enabled = true;
      }
      else if (typeCase == -2)
      {
        tx_horaireHreFin.Text = "24";
        tx_horaireHreDebut.Text = "";
        tx_horaireHreFin.Enabled = false;
        tx_horaireHreDebut.Enabled = true;
      }
      else
      {
        if (tx_horaireHreFin.Text == "24")
        {
          tx_horaireHreFin.Text = "";
        }
        if (tx_horaireHreDebut.Text == "0")
        {
          tx_horaireHreDebut.Text = "";
        }

        tx_horaireHreDebut.Enabled = true;
        tx_horaireHreFin.Enabled = true;
      }
    }
    
    
    private void list_horaireToiletteur_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      // Key presses are dropped, so the combo text cannot be typed and comes only from choosing an
      // item.
      e.SuppressKeyPress = true;
    }
    
    
    private void list_horaireType_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      e.SuppressKeyPress = true;
    }
    
    
    private void list_horaireTypeCase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      e.SuppressKeyPress = true;
    }
    
    
    private void list_horaireJour_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      e.SuppressKeyPress = true;
    }


    #endregion
  }
}
