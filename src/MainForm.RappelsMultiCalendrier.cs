/*
 * Builds the reminder grid, the care grid and the nine-calendar multi view (calendar2 to
 * calendar10), and handles the calendar context-menu actions and the twin smart-search panels.
 * Reminder and care rows come from one MySQL query each and are rebuilt from scratch on every
 * refresh; reminder rows are then filtered in memory against the form's checkboxes, date pickers
 * and search box. In the multi view the shared field _idToiletteur is assigned from a calendar's
 * own groomer list just before that calendar is filled or double-clicked, so each fill and dialog
 * starts with the right id. The two smart-search text boxes and the two animal lists mirror each
 * other, and a search touches calendar1 as well as the nine multi calendars.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace AlleRex
{
	public partial class MainForm : Form
	{
				
		/// <summary>
		/// Reloads dg_rappel. Query columns by index: 0 idClient, 1 idAnimal, 2 prenomClient, 3
		/// nomClient, 4 display phone, 5 nomAnimal, 6 nomFr, 7 lastRdv, 8 dateRappel, 9
		/// rappelAEnvoyer, 10 telCell, 11 telMaison, 12 adresseDep. It runs when tab 3 is selected,
		/// on Enter in tx_rappelRecherche and after FormClient closes with OK.
		/// </summary>
		void fillDGRappel()
		{
			dg_rappel.Rows.Clear();
			
			
			// Column 4 is the first 10 characters of telCell followed by telMaison, so an empty
			// telCell yields the home number. For example telCell '' and telMaison '5550001111'
			// give '5550001111', which equals column 11. Rows whose idStatut is 99 are left out,
			// the same value toolStripMenuItem6_Click passes to SetStatutItem. MAX(dateJour) over
			// the left join is NULL for an animal with no CaseHoraire row.
			string sql = "SELECT Client.idClient, Animal.idAnimal, prenomClient, nomClient, substring(concat(telCell,telMaison),1,10),  nomAnimal, nomFr, MAX(dateJour) as lastRdv, Animal.dateRappel, Animal.rappelAEnvoyer, telCell,telMaison, adresseDep FROM Animal left outer join Client on Animal.idClient = Client.idClient left outer join Race on Animal.idRace = Race.idRace left outer join CaseHoraire on CaseHoraire.idAnimal=Animal.idAnimal"+
									" WHERE Animal.rappelAutorise=1 and (idStatut<>99 || idStatut is null) "+
						             " GROUP BY Client.idClient, Animal.idAnimal, prenomClient, nomClient, telCell,  nomAnimal, nomFr, Animal.dateRappel, Animal.rappelAEnvoyer ORDER BY dateRappel";
					
			
			
			DataTable r = new DataTable();
			// The adapter is built on the connection string, so Fill opens its own connection and
			// closes it once the table is loaded.
			var da = new MySqlDataAdapter(sql, MySQLConnectionStr);
			da.Fill(r);
		
			int i;
			int len = r.Rows.Count;
			
			bool telMaisonSeul = false;
			bool rappelAEnvoyerSeulBool = false;
			DateTime rappelDate;
			bool ligneMasquee = false;
			
			// Grid row index, kept apart from i because hidden query rows add no grid row.
			int rowDG = 0;
			string tempRow = "";
			
			for(i=0;i<len;i++)
				
				{
				ligneMasquee = false;
				// True when the displayed number is the home number, meaning the cell number was
				// empty.
				telMaisonSeul = r.Rows[i].ItemArray[4].ToString()==r.Rows[i].ItemArray[11].ToString();
				rappelAEnvoyerSeulBool = "1"==r.Rows[i].ItemArray[9].ToString();
				// Expects column 8 to render as text starting with yyyy-MM-dd. The first 10
				// characters are parsed invariantly, so rappelDate always falls at midnight.
				rappelDate = DateTime.ParseExact(
							                      r.Rows[i].ItemArray[8].ToString().Substring(0,10),"yyyy-MM-dd", System.Globalization.CultureInfo.InvariantCulture				                    
							                      
							                      );
				
				// Search haystack built from columns 1 to 12, so idClient (column 0) is the only
				// column the search box cannot match.
				tempRow =  r.Rows[i].ItemArray[1].ToString()
						+r.Rows[i].ItemArray[2].ToString()
						+r.Rows[i].ItemArray[3].ToString()
						+r.Rows[i].ItemArray[4].ToString()
						+r.Rows[i].ItemArray[5].ToString() 
						+r.Rows[i].ItemArray[6].ToString() 
						+r.Rows[i].ItemArray[7].ToString() 
						+r.Rows[i].ItemArray[8].ToString() 
						+r.Rows[i].ItemArray[9].ToString() 
						+r.Rows[i].ItemArray[10].ToString()
						+r.Rows[i].ItemArray[11].ToString()
						+r.Rows[i].ItemArray[12].ToString()
					;
				
				
				
				// Each filter only ever sets ligneMasquee to true, so a row is shown only if it
				// passes every test.
				if(!cb_maison.Checked && telMaisonSeul)ligneMasquee = true; 
				// Rows showing a cell number need cb_cell, and rows showing the home number need
				// cb_maison. With both unchecked, the grid comes out empty.
				if(!cb_cell.Checked && !telMaisonSeul)ligneMasquee = true; 
				// The start picker is compared by its date alone, as rappelDate is at midnight, so
				// a reminder that falls on the start day is shown.
				if(dt_dateRappelDebut.Value.Date>rappelDate) ligneMasquee = true;
				// The full picker value is kept here, and any time on the end day is at or after
				// that day's midnight, so reminders due on the end day pass too.
				if(dt_dateRappelFin.Value<rappelDate) ligneMasquee = true;
				// With this radio button checked, only rows whose flag is 1 are kept.
				if(rb_RappelAEnvoyerSeul.Checked && !rappelAEnvoyerSeulBool) ligneMasquee  = true;
				
				
				// Case-insensitive substring test. An empty search box matches every row because
				// Contains("") is true.
				if (!tempRow.ToLower().Contains(tx_rappelRecherche.Text.ToLower())) ligneMasquee = true;
			
				
					
				if (!ligneMasquee)
				{
					// Rows.Add appends one row, and rowDG points at it because the grid was
					// cleared at the start of this method.
					dg_rappel.Rows.Add();
					
					dg_rappel.Rows[rowDG].Cells[0].Value = r.Rows[i].ItemArray[0].ToString();		//idClient
					dg_rappel.Rows[rowDG].Cells[1].Value = r.Rows[i].ItemArray[1].ToString();		//idAnimal	
					dg_rappel.Rows[rowDG].Cells[2].Value = r.Rows[i].ItemArray[2].ToString();		//prenomClient	
					dg_rappel.Rows[rowDG].Cells[3].Value = r.Rows[i].ItemArray[3].ToString();		//nomCLient	
					// Only the displayed value is formatted; the filters above used the raw
					// digits.
					dg_rappel.Rows[rowDG].Cells[4].Value = phoneFormat(r.Rows[i].ItemArray[4].ToString());//tel
					dg_rappel.Rows[rowDG].Cells[5].Value = r.Rows[i].ItemArray[5].ToString();		//nomAnimal
					dg_rappel.Rows[rowDG].Cells[6].Value = r.Rows[i].ItemArray[6].ToString();		//nomFr
				
					try{
						// A NULL lastRdv becomes an empty string, Substring(0,10) then throws, and
						// the cell shows "jamais" instead.
						dg_rappel.Rows[rowDG].Cells[7].Value = r.Rows[i].ItemArray[7].ToString().Substring(0,10);}
					catch{
						dg_rappel.Rows[rowDG].Cells[7].Value = "jamais";
					}	//lastrdv
					dg_rappel.Rows[rowDG].Cells[8].Value = r.Rows[i].ItemArray[8].ToString().Substring(0,10);		//dateRappel
					// Stored as a bool so the checkbox column shows it ticked only for a flag of
					// 1.
					dg_rappel.Rows[rowDG].Cells[9].Value = r.Rows[i].ItemArray[9].ToString()=="1";					//rappelAEnvoyer	
					// The address is query column 12. Columns 10 and 11 were only needed for the
					// phone test and are not displayed.
					dg_rappel.Rows[rowDG].Cells[10].Value = r.Rows[i].ItemArray[12].ToString();						//adresse
				
					
					// Blue marks a row whose number is the home phone.
					if (telMaisonSeul)dg_rappel.Rows[rowDG].Cells[4].Style.ForeColor = Color.Blue;
					
					
					
					
					rowDG++;
				}
			}
			
			// Leaves no row selected after the rebuild.
			dg_rappel.ClearSelection();
			doubleBuffered(dg_rappel, true); //struggling with drawing
					
				
			
		}
		
		
		
		
		
		/// <summary>
		/// Opens FormClient on the clicked row's client and animal, whose ids are read back from
		/// the string cells 0 and 1. The reminder grid is rebuilt only when the dialog returns OK.
		/// </summary>
		void dg_rappel_CellMouseDoubleClick(object sender,System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0) return; // column header
			string idClient = dg_rappel.Rows[e.RowIndex].Cells[0].Value.ToString();
			string idAnimal = dg_rappel.Rows[e.RowIndex].Cells[1].Value.ToString();
			
			
			
			
			
			FormClient formClient = new FormClient();
			formClient.setIdClient(long.Parse(idClient));
			formClient.setIdAnimal(long.Parse(idAnimal));
			// The form receives the groomer lists and the four note labels from the main form's
			// own fields.
			formClient.setListsToiletteur(_list_idToiletteur, _list_nomToiletteur);
			formClient.setLabelNoteClient1(tx_noteClient1.Text);
			formClient.setLabelNoteClient2(tx_noteClient2.Text);	
			formClient.setLabelNoteClient3(tx_noteClient3.Text);
			formClient.setLabelNoteClient4(tx_noteClient4.Text);
			
			if(formClient.ShowDialog() == DialogResult.OK)
			{
				fillDGRappel();
			}
		}
				
		
		
		/// <summary>
		/// Opens one FormRappel per selected calendar item whose TypeCase is positive, one after
		/// another in selection order.
		/// </summary>
		void rappelProchainToilettageToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Calendar formCalendar = activeCalend;
			
			var selectedItems = formCalendar.GetSelectedItems();
			
			foreach(CalendarItem ci in selectedItems)
			{
				if(ci.TypeCase>0)	//prendre RDV
				{
				
				
				// Looks up the client and animal booked in the slot, with the item id passed as a
				// parameter.
				string sql = "SELECT idClient, idAnimal FROM CaseHoraire WHERE idCaseHoraire=@idCaseHoraire ";
				
				
				
				DataTable r = new DataTable();
				var da = new MySqlDataAdapter(sql, MySQLConnectionStr);
				
				da.SelectCommand.Parameters.AddWithValue("@idCaseHoraire", ci.IdItem);
				
				da.Fill(r);
				// A slot with no CaseHoraire row opens no dialog.
				if(r.Rows.Count>0){
				FormRappel form = new FormRappel();
				
				form.idClient = long.Parse(r.Rows[0].ItemArray[0].ToString());
				form.idAnimal = long.Parse(r.Rows[0].ItemArray[1].ToString());
							
				
				
					if(form.ShowDialog() == DialogResult.OK)
					{	
						// Only the calendar the menu was opened on is refilled.
						fillCalendarItem(formCalendar);
					}
					
				}
				}
			}
			
		}
				
		/// <summary>
		/// Opens the day-note editor for each selected item whose TypeCase equals
		/// TYPE_CASE_JOURNEE, passing the title, the hex colour and the label text through the
		/// form's fields.
		/// </summary>
		void noteDuJourToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Calendar formCalendar = activeCalend;
			
			var selectedItems = formCalendar.GetSelectedItems();
			
			foreach(CalendarItem ci in selectedItems)
			{
				if(ci.TypeCase==TYPE_CASE_JOURNEE)	
				{
				
					FormRDVnote form = new FormRDVnote();
					
					form.titre = "Note du jour";
					form.couleur = "#fafb84";
					form.label = "Note du jour. Elle sera visible pour toutes les toiletteuses.";
					form.idCaseHoraire = ci.IdItem;
					
					if(form.ShowDialog() == DialogResult.OK)
					{	
						fillCalendarItem(formCalendar);
					}
					
				
				}
			}
		}
				
		/// <summary>
		/// Passes status 99, the value fillDGRappel's query excludes through idStatut&lt;&gt;99.
		/// </summary>
		void toolStripMenuItem6_Click(object sender, EventArgs e)
		{
			SetStatutItem(99);
		}
		
		
		
		/// <summary>
		/// Same dialog as the day note with another title, colour and label, but for items with a
		/// negative TypeCase.
		/// </summary>
		void noteSupplémentaireToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Calendar formCalendar = activeCalend;
			
			var selectedItems = formCalendar.GetSelectedItems();
			
			foreach(CalendarItem ci in selectedItems)
			{
				if(ci.TypeCase<0)	
				{
				
					FormRDVnote form = new FormRDVnote();
					
			
					form.titre = "Note supplémentaire";
					form.couleur = "#f2f2f2";
					form.label = "Ajouter une note supplémentaire.";
					form.idCaseHoraire = ci.IdItem;
					
					if(form.ShowDialog() == DialogResult.OK)
					{	
						fillCalendarItem(formCalendar);
					}
					
				
				}
			}
		}
				
		/// <summary>
		/// Tab 3 reloads the reminders and tab 0 refreshes the main calendar. Tab 1 loads nothing
		/// here; the multi view fills only through its refresh, date and groomer controls.
		/// </summary>
		void tab_main_SelectedIndexChanged(object sender, EventArgs e)
		{
			if(tab_main.SelectedIndex==3)//rappel
			{
				fillDGRappel();
			}
			else if (tab_main.SelectedIndex==1)//multi
			{
				return;
				
			}
			else if (tab_main.SelectedIndex==0)//calend
			{
				main_list_toiletteur_SelectedIndexChanged( );
			}
		}
				
		/// <summary>
		/// Gives calendar2 to calendar10 today as a one-day view and the same TimeUnitsOffset. All
		/// ten calendars, calendar1 included, receive the same groomer id and name lists.
		/// </summary>
		void setupMultiCalendar()
		{
			calendar2.ViewStart = DateTime.Now;
			calendar2.ViewEnd = DateTime.Now;
			calendar3.ViewStart = DateTime.Now;
			calendar3.ViewEnd = DateTime.Now;
			calendar4.ViewStart = DateTime.Now;
			calendar4.ViewEnd = DateTime.Now;
			calendar5.ViewStart = DateTime.Now;
			calendar5.ViewEnd = DateTime.Now;
			calendar6.ViewStart = DateTime.Now;
			calendar6.ViewEnd = DateTime.Now;
			calendar7.ViewStart = DateTime.Now;
			calendar7.ViewEnd = DateTime.Now;
			calendar8.ViewStart = DateTime.Now;
			calendar8.ViewEnd = DateTime.Now;
			calendar9.ViewStart = DateTime.Now;
			calendar9.ViewEnd = DateTime.Now;
			calendar10.ViewStart = DateTime.Now;
			calendar10.ViewEnd = DateTime.Now;
			
			calendar2.TimeUnitsOffset = -32;
			calendar3.TimeUnitsOffset = -32;
			calendar4.TimeUnitsOffset = -32;
			calendar5.TimeUnitsOffset = -32;
			calendar6.TimeUnitsOffset = -32;
			calendar7.TimeUnitsOffset = -32;
			calendar8.TimeUnitsOffset = -32;
			calendar9.TimeUnitsOffset = -32;
			calendar10.TimeUnitsOffset = -32;
			
			calendar2.list_idToiletteur = _list_idToiletteur;
			calendar3.list_idToiletteur = _list_idToiletteur;
			calendar4.list_idToiletteur = _list_idToiletteur;
			calendar5.list_idToiletteur = _list_idToiletteur;
			calendar6.list_idToiletteur = _list_idToiletteur;
			calendar7.list_idToiletteur = _list_idToiletteur;
			calendar8.list_idToiletteur = _list_idToiletteur;
			calendar9.list_idToiletteur = _list_idToiletteur;
			calendar1.list_idToiletteur = _list_idToiletteur; 
			calendar10.list_idToiletteur = _list_idToiletteur; 

			calendar2.list_nomToiletteur = _list_nomToiletteur;
			calendar3.list_nomToiletteur = _list_nomToiletteur;
			calendar4.list_nomToiletteur = _list_nomToiletteur;
			calendar5.list_nomToiletteur = _list_nomToiletteur;
			calendar6.list_nomToiletteur = _list_nomToiletteur;
			calendar7.list_nomToiletteur = _list_nomToiletteur;
			calendar8.list_nomToiletteur = _list_nomToiletteur;
			calendar9.list_nomToiletteur = _list_nomToiletteur;
			calendar1.list_nomToiletteur = _list_nomToiletteur; 
			calendar10.list_nomToiletteur = _list_nomToiletteur;
		
		}
				
		/// <summary>
		/// Normalises the box to an integer. int.Parse accepts surrounding spaces and leading
		/// zeros, so " 007 " becomes "7", while text that is not an integer or does not fit an int
		/// becomes "60".
		/// </summary>
		void tx_nbJourRetro_Validated(object sender, EventArgs e)
		{
			try {
				tx_nbJourRetro.Text = int.Parse(tx_nbJourRetro.Text).ToString().Trim();
			}
			catch {
				tx_nbJourRetro.Text = "60";
			}
		}
		
		
		
		
		
		void btn_searchSoins_Click(object sender, EventArgs e)
		{
			fillDGSoins();
		}
		
		/// <summary>
		/// Reloads dg_soins with the care entries whose nonUtilise is 0, ordered by description.
		/// </summary>
		void fillDGSoins()
		{
			dg_soins.Rows.Clear();
			// round(soinsTempsExtra*60) turns the stored extra time into a whole number, for
			// example 0.25 gives 15.
			string sql = "SELECT idSoins, nomCourt, descSoins, codeSoins, codeDisplay, round(soinsTempsExtra*60), tarifExtra, tempsAbsolu, tarifAbsolu, dispoWeb, nonUtilise, allRaces FROM Soins INNER JOIN Espece on Soins.idEspece = Espece.idEspece WHERE nonUtilise=0 ORDER BY descSoins ";
			
			DataTable r = new DataTable();
			var da = new MySqlDataAdapter(sql, MySQLConnectionStr);
			da.Fill(r);
		
			int i;
			int len = r.Rows.Count;
			for(i=0;i<len;i++)
			{
				dg_soins.Rows.Add();
				
				dg_soins.Rows[i].Cells[0].Value = r.Rows[i].ItemArray[0].ToString();
				dg_soins.Rows[i].Cells[1].Value = r.Rows[i].ItemArray[1].ToString();
				dg_soins.Rows[i].Cells[2].Value = r.Rows[i].ItemArray[2].ToString();
				// The grid's column 3 shows codeDisplay (query column 4), not codeSoins.
				dg_soins.Rows[i].Cells[3].Value = r.Rows[i].ItemArray[4].ToString();
				dg_soins.Rows[i].Cells[4].Value = r.Rows[i].ItemArray[5].ToString();
				dg_soins.Rows[i].Cells[5].Value = r.Rows[i].ItemArray[6].ToString();
				dg_soins.Rows[i].Cells[6].Value = r.Rows[i].ItemArray[7].ToString()=="1";
				dg_soins.Rows[i].Cells[7].Value = r.Rows[i].ItemArray[8].ToString()=="1";
				dg_soins.Rows[i].Cells[8].Value = r.Rows[i].ItemArray[9].ToString()=="1";
				// All-races is ticked when codeSoins contains "*" or the allRaces flag is 1.
				dg_soins.Rows[i].Cells[9].Value = r.Rows[i].ItemArray[3].ToString().Contains("*")  || r.Rows[i].ItemArray[11].ToString()=="1"; //allRaces
				// The query keeps only nonUtilise=0, so this box is unchecked on every row loaded
				// here.
				dg_soins.Rows[i].Cells[10].Value = r.Rows[i].ItemArray[10].ToString()=="1"; //nonUtilise
				(this.dg_soins.Columns[1] as DataGridViewComboBoxColumn).DataSource =_espece;
				
				
				
			}
			
			dg_soins.ClearSelection();
			doubleBuffered(dg_soins, true); //struggling with drawing
		}
				
		
		void btn_addSoins_Click(object sender, EventArgs e)
		{
			FormSoins formSoins = new FormSoins();
			// Id 0 opens FormSoins for a new entry; the double-click handler passes the row's
			// idSoins instead.
			formSoins.setIdSoins(0);
			formSoins.SetListIdEspece(_idEspece);
			formSoins.SetListEspece(_espece);
			
			if(formSoins.ShowDialog() == DialogResult.OK)
			{
				fillDGSoins();
			}
			
		}
		
		/// <summary>
		/// Before an edit in columns 5 or 6, keeps the cell's current text in the shared _oldValue.
		/// Edits in other columns leave _oldValue unchanged.
		/// </summary>
		void dg_race_CellBeginEdit(object sender, System.Windows.Forms.DataGridViewCellCancelEventArgs e)
		{
			if (e.ColumnIndex == 5 || e.ColumnIndex == 6)
			{
				_oldValue = dg_race.Rows[e.RowIndex].Cells[e.ColumnIndex].Value.ToString();
			}
		}
		/// <summary>
		/// Opens the clicked care entry by its idSoins from cell 0 and reloads the grid on OK.
		/// </summary>
		void dg_soins_CellMouseDoubleClick(object sender,System.Windows.Forms.DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0) return; // column header
			
			
			FormSoins formSoins = new FormSoins();
			formSoins.setIdSoins(int.Parse(dg_soins.Rows[e.RowIndex].Cells[0].Value.ToString()));
			formSoins.SetListEspece(_espece);
			formSoins.SetListIdEspece(_idEspece);
			
			if(formSoins.ShowDialog() == DialogResult.OK)
			{
				fillDGSoins();
			}
			
			
			
			
		}
		void lbl_version_Click(object sender, EventArgs e)
		{
		
		}
		void vScrollBar1_ValueChanged(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// Moves the picker back one day, keeping its time of day, then moves the multi view to it.
		/// </summary>
		void btn_multiCalendarPrevious_Click(object sender, EventArgs e)
		{
			dt_multiDate.Value = dt_multiDate.Value.AddDays(-1);
			multiGoToDate(dt_multiDate.Value);
		
			
		}
		void btn_multiCalendarNext_Click(object sender, EventArgs e)
		{
			dt_multiDate.Value = dt_multiDate.Value.AddDays(1);
			multiGoToDate(dt_multiDate.Value);
		}
		
		/// <summary>
		/// Each block assigns _idToiletteur from the calendar's own list right before filling that
		/// calendar. A list with no selection (SelectedIndex -1) makes the indexer throw, and the
		/// empty catch skips just that calendar. _idToiletteur is left at the last id assigned.
		/// </summary>
		void loadMultiCalendar()	//standard calendar has only active calendar loaded at once
		{
			
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur2.SelectedIndex];
				fillCalendarItem(calendar2);
			}catch{}
			
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur3.SelectedIndex];
				fillCalendarItem(calendar3);
			}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur4.SelectedIndex];
				fillCalendarItem(calendar4);
			}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur5.SelectedIndex];
				fillCalendarItem(calendar5);
			}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur6.SelectedIndex];
				fillCalendarItem(calendar6);
				}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur7.SelectedIndex];
				fillCalendarItem(calendar7);
				}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur8.SelectedIndex];
				fillCalendarItem(calendar8);
				}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur9.SelectedIndex];
				fillCalendarItem(calendar9);
				}catch{}
			try{
				_idToiletteur = _list_idToiletteur[list_toiletteur10.SelectedIndex];
				fillCalendarItem(calendar10);
				}catch{}
		
		}
		
		/// <summary>
		/// Each list_toiletteurN handler passes its own calendar and list to onToiletteurChange.
		/// </summary>
		void list_toiletteur2_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar2,list_toiletteur2);
		}
		void btn_refreshMultiCalendar_Click(object sender, EventArgs e)
		{
			loadMultiCalendar();
		}
		
		
		
		
		
		/// <summary>
		/// Hover handlers for calendar2 to calendar10 forward the event with their own calendar.
		/// </summary>
		void calendar2_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar2, e);
		}
		void calendar3_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar3, e);
		}
		void calendar4_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar4, e);
		}
		void calendar5_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar5, e);
		}
		void calendar6_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar6, e);
		}
		void calendar7_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar7, e);
		}
		void calendar8_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar8, e);
		}
		void calendar9_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar9, e);
		}
		void calendar10_ItemMouseHover(object sender, CalendarItemEventArgs e)
		{
			onItemMouseHover(calendar10, e);
		}
		
		
		
		/// <summary>
		/// _idToiletteur is taken from this calendar's list before the shared double-click handler
		/// runs, so that list needs a selection here.
		/// </summary>
		void calendar2_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur2.SelectedIndex];
			onItemDoubleClick(calendar2, e);
		}
		void calendar3_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur3.SelectedIndex];
			onItemDoubleClick(calendar3, e);
		}
		void calendar4_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur4.SelectedIndex];
			onItemDoubleClick(calendar4, e);
		}
		void calendar5_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur5.SelectedIndex];
			onItemDoubleClick(calendar5, e);
		}
		void calendar6_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur6.SelectedIndex];
			onItemDoubleClick(calendar6, e);
		}
		void calendar7_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur7.SelectedIndex];
			onItemDoubleClick(calendar7, e);
		}
		void calendar8_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur8.SelectedIndex];
			onItemDoubleClick(calendar8, e);
		}
		void calendar9_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur9.SelectedIndex];
			onItemDoubleClick(calendar9, e);
		}
		void calendar10_ItemDoubleClick(object sender, CalendarItemEventArgs e)
		{
			_idToiletteur = _list_idToiletteur[list_toiletteur10.SelectedIndex];
			onItemDoubleClick(calendar10, e);
		}
		
		void list_toiletteur3_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar3,list_toiletteur3);
		}
		void list_toiletteur4_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar4,list_toiletteur4);
		}
		void list_toiletteur5_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar5,list_toiletteur5);
		}
		void list_toiletteur6_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar6,list_toiletteur6);
		}
		void list_toiletteur7_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar7,list_toiletteur7);
		}
		void list_toiletteur8_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar8,list_toiletteur8);
		}
		void list_toiletteur9_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar9,list_toiletteur9);
		}
		void list_toiletteur10_SelectedIndexChanged(object sender, EventArgs e)
		{
			onToiletteurChange(calendar10,list_toiletteur10);
		}
		
		
		
		/// <summary>
		/// Sets all nine calendars to a one-day view of myDate and reloads them. Only calendar2's
		/// ViewStart decides the branch, on the basis that all nine views move together.
		/// </summary>
		void multiGoToDate(DateTime myDate)
		{
			try{
				// Going back, start is set first and going forward, end is set first, so ViewStart
				// never passes ViewEnd between the two assignments. For example, from a view of
				// the 10th to the 9th takes this branch.
				if (calendar2.ViewStart>= myDate) //backward
				{
					calendar2.ViewStart = myDate;
					calendar2.ViewEnd = myDate;
					calendar3.ViewStart = myDate;
					calendar3.ViewEnd = myDate;
					calendar4.ViewStart = myDate;
					calendar4.ViewEnd = myDate;
					calendar5.ViewStart = myDate;
					calendar5.ViewEnd = myDate;
					calendar6.ViewStart = myDate;
					calendar6.ViewEnd = myDate;
					calendar7.ViewStart = myDate;
					calendar7.ViewEnd = myDate;
					calendar8.ViewStart = myDate;
					calendar8.ViewEnd = myDate;
					calendar9.ViewStart = myDate;
					calendar9.ViewEnd = myDate;
					calendar10.ViewStart = myDate;
					calendar10.ViewEnd = myDate;
				}
				else //forward
				{
				
					calendar2.ViewEnd = myDate;
					calendar2.ViewStart = myDate;
					calendar3.ViewEnd = myDate;
					calendar3.ViewStart = myDate;
					calendar4.ViewEnd = myDate;
					calendar4.ViewStart = myDate;
					calendar5.ViewEnd = myDate;
					calendar5.ViewStart = myDate;
					calendar6.ViewEnd = myDate;
					calendar6.ViewStart = myDate;
					calendar7.ViewEnd = myDate;
					calendar7.ViewStart = myDate;
					calendar8.ViewEnd = myDate;
					calendar8.ViewStart = myDate;
					calendar9.ViewEnd = myDate;
					calendar9.ViewStart = myDate;
					calendar10.ViewEnd = myDate;
					calendar10.ViewStart = myDate;
				}
			
				// Any exception from a setter or from loading is swallowed. Calendars after a
				// failing one keep their old day, and the reload is skipped.
				loadMultiCalendar();
			}
			catch(Exception)
			{
				
			}
			
			
			
		}
		/// <summary>
		/// Jumps the picker and the multi view to now.
		/// </summary>
		void btn_multiToday_Click(object sender, EventArgs e)
		{
			dt_multiDate.Value = DateTime.Now;
			multiGoToDate(dt_multiDate.Value);
		}
		
		
		/// <summary>
		/// Mouse-up handlers for calendar2 to calendar10 forward the event with their own calendar.
		/// </summary>
		void calendar2_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar2, e);
		}
		void calendar3_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar3, e);
		}
		void calendar4_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar4, e);
		}
		void calendar5_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar5, e);
		}
		void calendar6_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar6, e);
		}
		void calendar7_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar7, e);
		}
		void calendar8_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar8, e);
		}
		void calendar9_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar9, e);
		}
		void calendar10_MouseUp(object sender, MouseEventArgs e)
		{
			onCalendarMouseUp(calendar10, e);
		}
		void dt_multiDate_ValueChanged(object sender, EventArgs e)
		{
			
		}
		/// <summary>
		/// dt_multiDate_ValueChanged does nothing, so picking a date moves the view only through
		/// this button or the previous, next and today buttons.
		/// </summary>
		void btn_multiDateGo_Click(object sender, EventArgs e)
		{
			multiGoToDate(dt_multiDate.Value);
		}
		/// <summary>
		/// On Enter, copies the text to the second box, clears the smart-search fields of all ten
		/// calendars, then searches. KeyDown fires before the key changes Text, so the empty check
		/// sees the text as it was before this key; the Backspace that deletes the last character
		/// clears nothing until the next key.
		/// </summary>
		void tx_smartSearch_KeyDown(object sender, KeyEventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			if (e.KeyCode == Keys.Return)
			{
				tx_smartSearch2.Text = tx_smartSearch.Text;
				clearSmartSearchCalendar(calendars);		
				smartSearchClient(tx_smartSearch.Text, calendars); 
			}
			if(tx_smartSearch.Text=="") 
			{
				tx_smartSearch.Text = "";
				tx_smartSearch2.Text = "";
				list_smartSearchAnimal.Items.Clear();
				list_smartSearchAnimal2.Items.Clear();
				_smartSearchIdAnimal.Clear();
				_smartSearchTelClient.Clear();
			}
		}
		
		/// <summary>
		/// Resets each given calendar's smart-search phone to "" and animal id to 0.
		/// </summary>
		void clearSmartSearchCalendar(Calendar[] calend)
		{
			for(int i =0; i< calend.Length; i++)
			{
				calend[i].smartSearchTel = "";
				calend[i].smartSearchIdAnimal = 0;
			}
		}
		
		/// <summary>
		/// True only for the ASCII digits 0 to 9, so "514-555" gives false, and an empty string
		/// gives true because the loop never runs.
		/// </summary>
		bool IsDigitsOnly(string str)
		{
			foreach (char c in str)
		    {
		        if (c < '0' || c > '9')
		            return false;
		    }

    		return true;
		}
		
		/// <summary>
		/// Applies the chosen animal to all ten calendars, then mirrors the index into the second
		/// list so both panels agree.
		/// </summary>
		void list_smartSearchAnimal_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			
			setSmartSearchCalendar(calendars);
			list_smartSearchAnimal2.SelectedIndex = list_smartSearchAnimal.SelectedIndex;
		}
		/// <summary>
		/// Empties both boxes and lists and runs a search with empty text before resetting each
		/// calendar's smart-search fields.
		/// </summary>
		void btn_clearSmartSearch_Click(object sender, EventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			
			tx_smartSearch.Text = "";
			tx_smartSearch2.Text = "";
			list_smartSearchAnimal.Items.Clear();
			list_smartSearchAnimal2.Items.Clear();
			smartSearchClient("", calendars);
			clearSmartSearchCalendar(calendars);
		}
		/// <summary>
		/// Mirror of tx_smartSearch_KeyDown for the second box, with the same KeyDown timing on the
		/// empty check.
		/// </summary>
		void tx_smartSearch2_KeyDown(object sender, KeyEventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			if (e.KeyCode == Keys.Return)
			{
				tx_smartSearch.Text = tx_smartSearch2.Text;
				clearSmartSearchCalendar(calendars);		
				smartSearchClient(tx_smartSearch2.Text, calendars); 
			}
			if(tx_smartSearch2.Text==""){ 
				tx_smartSearch.Text = "";
				list_smartSearchAnimal.Items.Clear();
				list_smartSearchAnimal2.Items.Clear();
				_smartSearchIdAnimal.Clear();
				_smartSearchTelClient.Clear();
			}
		}
		/// <summary>
		/// Does the same reset as btn_clearSmartSearch_Click.
		/// </summary>
		void button1_Click(object sender, EventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			
			tx_smartSearch.Text = "";
			tx_smartSearch2.Text = "";
			list_smartSearchAnimal.Items.Clear();
			list_smartSearchAnimal2.Items.Clear();
			smartSearchClient("", calendars);
			clearSmartSearchCalendar(calendars);
		}
		/// <summary>
		/// Mirror of list_smartSearchAnimal_SelectedIndexChanged with the two lists swapped.
		/// </summary>
		void list_smartSearchAnimal2_SelectedIndexChanged(object sender, EventArgs e)
		{
			Calendar[] calendars = new Calendar[]{calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10};

			
			setSmartSearchCalendar(calendars);
			list_smartSearchAnimal.SelectedIndex = list_smartSearchAnimal2.SelectedIndex;
		}
		void pictureBox1_Click(object sender, EventArgs e)
		{}
		/// <summary>
		/// Enter reloads the reminder grid with the new search text.
		/// </summary>
		void tx_rappelRecherche_KeyDown(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				fillDGRappel();
				
			}
		}
		/// <summary>
		/// Calls envoyerRecu once for each selected item with a positive TypeCase, passing its
		/// IdItem.
		/// </summary>
		void envoyerReçuToolStripMenuItem_Click(object sender, EventArgs e)
		{
			Calendar formCalendar = activeCalend;
			
			var selectedItems = formCalendar.GetSelectedItems();
			
			foreach(CalendarItem ci in selectedItems)
			{
				if(ci.TypeCase>0)
				{
					envoyerRecu(ci.IdItem);
				}
			}
			
		}
	}
}
