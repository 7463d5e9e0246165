// The author's fork of the calendar control (stubs/Calendar): the groomer shown, the smart-searched
// client, the appointment form opened by a double-click, the scroll bound.
using System.Collections.Generic;
using System.Data;
using AlleRex;
using MySql.Data.MySqlClient;

namespace System.Windows.Forms.Calendar
{
    public partial class Calendar
    {
        public int idToiletteur;
        public string nomToiletteur;
        public string codeToiletteur;
        public List<int> list_idToiletteur;
        public List<string> list_nomToiletteur;
        /// <summary>Set when an appointment form closed with OK: the owner reloads.</summary>
        public bool NeedsRefresh;

        string _smartSearchTel = "";
        int _smartSearchIdAnimal;

        /// <summary>Phone (10 digits) of the smart-searched client; its items are drawn highlighted.</summary>
        public string smartSearchTel
        {
            get { return _smartSearchTel; }
            set { _smartSearchTel = value ?? ""; Invalidate(); }
        }

        /// <summary>Animal of the smart-searched client: 0 with a 10-digit phone is a new client,
        /// 1 with no phone means no client.</summary>
        public int smartSearchIdAnimal
        {
            get { return _smartSearchIdAnimal; }
            set { _smartSearchIdAnimal = value; Invalidate(); }
        }

        /// <summary>Largest scroll offset: the time units of a day less the rows that fit.</summary>
        public int getMaxOffset()
        {
            int visibleRows = (ClientSize.Height - GridTop) / RowHeight;
            return Math.Max(0, 1440 / (int)TimeScale - visibleRows);
        }

        public DialogResult openFormItem(long idItem, int idToiletteur, string titre, DateTime start, DateTime end, float tps, float tvq)
        {
            FormItem frm = new FormItem();
            frm.setIdItem(idItem);
            frm.setIdToiletteur(idToiletteur);
            frm.setTitre(titre);
            frm.setDates(start, end);
            frm.setTaux(tps, tvq);
            frm.setSmartSearch(smartSearchIdAnimal, smartSearchTel);
            frm.setListsToiletteur(list_idToiletteur, list_nomToiletteur);
            DialogResult r = frm.ShowDialog();
            if (r == DialogResult.OK)
                NeedsRefresh = true;
            return r;
        }

        /// <summary>A double-click on an appointment opens it; on the cell selection, it opens a new
        /// one for the smart-searched client (an animal found, or "Nouveau" with a 10-digit phone).</summary>
        partial void OnDoubleClickFork(CalendarItem item)
        {
            if (item != null && item.TypeCase <= 0) return;
            if (item == null && !(smartSearchIdAnimal > 1 || smartSearchTel.Length == 10)) return;

            DataTable table = new DataTable();
            MySqlDataAdapter da = new MySqlDataAdapter("SELECT p17, p18 FROM ParamApp", MainForm.MySQLConnectionStr);
            // Hors connexion (base du salon injoignable), le double-clic n'ouvre rien.
            try { da.Fill(table); } catch (MySqlException) { return; }
            MainForm mainForm = (MainForm)FindForm();
            float tps = mainForm.getFloatFromStr(table.Rows[0].ItemArray[0].ToString());
            float tvq = mainForm.getFloatFromStr(table.Rows[0].ItemArray[1].ToString());

            if (item != null)
                openFormItem(item.IdItem, idToiletteur, "Modification du RDV", item.StartDate, item.EndDate, tps, tvq);
            else
                openFormItem(0, idToiletteur, "Nouveau RDV", SelectedElementStart.Date, SelectionEndTime, tps, tvq);
        }

        /// <summary>Items whose text holds the smart-searched phone as 999.999.9999.</summary>
        partial void IsItemHighlighted(CalendarItem item, ref bool highlighted)
        {
            string t = smartSearchTel;
            if (t.Length != 10 || item.Text == null) return;
            highlighted = item.Text.Contains(t.Substring(0, 3) + "." + t.Substring(3, 3) + "." + t.Substring(6, 4));
        }
    }
}
