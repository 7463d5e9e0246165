/*
 * Runs a scheduling window. On load it resolves a per-salon MySQL connection string from a license
 * key checked against a global database, then fills lookup lists, menus and grids.
 * fillCalendarItem queries the schedule rows in a calendar's visible range and turns each row into
 * a CalendarItem whose text and color depend on its typeCase and status. It stores them in the
 * shared _items list, and PlaceItems copies the ones in view onto the calendar. When the salon has
 * the offline option, each successful load is also serialized to an XML file per list index, and
 * any failure while loading reads that file back instead.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Windows.Forms.Calendar;
using VisualBasic = Microsoft.VisualBasic;
using MySql.Data.MySqlClient;

namespace AlleRex
{
    public partial class MainForm : Form
    {
        // Cases spéciales (typeCase) : notes du jour, annulations du jour (en mémoire seulement),
        // ventes et dépenses.
        const int TYPE_CASE_JOURNEE = -99;
        /// <summary>
        /// Marks the per-day summary items that fillCalendarItem builds from status-99
        /// appointments; they carry id 0 and are inserted at the front of _items.
        /// </summary>
        const int TYPE_CANCELLATION = -100;
        /// <summary>
        /// Rows with this typeCase are shown as a sale or, when their price is negative, as an
        /// expense.
        /// </summary>
        const int TYPE_CASE_DEPENSE_VENTE = 2;
        /// <summary>
        /// Text searched for in an appointment's noteRDV to give it a blue border instead of a red
        /// one.
        /// </summary>
        const string DOMICILE_STR = "DOMICILE";
        // Valeurs de User.typeCompte.
        const string PUBLIC = "public";
        const string USER = "user";

        /// <summary>
        /// Set by OnLoad from setConnectionString; every query in this form except the license and
        /// version lookups uses it.
        /// </summary>
        public static string MySQLConnectionStr;
        /// <summary>
        /// Read from the application configuration; it is the database holding the Salon, User and
        /// Windows tables, queried by setConnectionString and fillMAJ.
        /// </summary>
        string MySQLConnectionStrGlobal = System.Configuration.ConfigurationManager.AppSettings["MySQLConnectionStrGlobal"];

        List<int> _list_idToiletteur = new List<int>();
        List<string> _list_nomToiletteur = new List<string>();
        List<string> _espece = new List<string>();
        List<int> _idEspece = new List<int>();
        List<int> _idTaille = new List<int>();
        List<string> _codeTaille = new List<string>();
        List<int> _idEspeceTaille = new List<int>();
        List<float> _tailleTempsTotal = new List<float>();
        List<float> _tailleTarifTotal = new List<float>();
        List<int> _idModeleHoraire = new List<int>();
        List<int> _idTypeModeleHoraire = new List<int>();
        List<string> _typeCase = new List<string>();
        List<int> _idTypeCase = new List<int>();
        List<int> _idJour = new List<int>();
        List<string> _descJour = new List<string>();
        List<string> _smartSearchIdAnimal = new List<string>();
        List<string> _smartSearchTelClient = new List<string>();
        /// <summary>
        /// Master list for the current load: PlaceItems copies the entries inside a calendar's view
        /// into that calendar, and calendarToXML serializes the whole list.
        /// </summary>
        List<CalendarItem> _items = new List<CalendarItem>();

        /// <summary>
        /// The calendar that menu actions such as NoteJournee_Click act on; OnLoad starts it at
        /// calendar1.
        /// </summary>
        System.Windows.Forms.Calendar.Calendar activeCalend;
        CalendarItem contextItem;
        int _idToiletteur;
        string _license = "";
        string _nomSalon = "";
        /// <summary>
        /// Holds User.typeCompte from the license lookup.
        /// </summary>
        string _typeCompteSession = "";
        /// <summary>
        /// Set from the salon row at login; only the value 1 lets calendarToXML write the offline
        /// copy.
        /// </summary>
        int _optionWinOfflineXML;
        string _courriel = "";
        string _idRecu = "";
        string _oldValue = "";
        /// <summary>
        /// _lastX and _lastY hold the cursor position at the last tooltip update, so
        /// onItemMouseHover only resets the tooltip after the mouse moves.
        /// </summary>
        int _lastX;
        int _lastY;
        int lastCalendarOffset;
        int _minScrollBarOffset;
        int _maxScrollBarOffset;
        bool _onLoad = true;

        /// <summary>DoubleBuffered est protégé : on le règle par réflexion pour les grandes grilles.</summary>
        void doubleBuffered(DataGridView dgv, bool setting) {
            typeof(DataGridView).GetProperty("DoubleBuffered", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(dgv, setting, null);
        }

        /// <summary>
        /// Écrit la copie hors connexion (itemsN.xml) des éléments chargés, que fillCalendarWithXML
        /// relit; seulement quand le salon a l'option de plan d'urgence.
        /// </summary>
        void calendarToXML(FileInfo ItemsFile) {
            // With any other option value nothing is written, and an existing file is left as it
            // was.
            if (_optionWinOfflineXML != 1) return;
            List<ItemInfo> serializationList = new List<ItemInfo>();
            foreach (CalendarItem item in _items) {
                // Only dates, text, color, id, typeCase and status are kept; border color and
                // other item properties are not saved.
                serializationList.Add(new ItemInfo(item.StartDate, item.EndDate, item.Text, item.BackgroundColor, item.IdItem, item.TypeCase, item.Statut));
            }
            XmlSerializer xmlSer = new XmlSerializer(serializationList.GetType());
            // FileInfo.Create truncates an existing file, so each call replaces the previous copy.
            using (Stream writer = ItemsFile.Create()) {
                xmlSer.Serialize(writer, serializationList);
            }
        }

        /// <summary>Les heures de travail (ex. "8:00", "17:00") surlignées tous les jours dans chaque calendrier.</summary>
        void setCalendarColor(string start, string end) {
            // Builds one range per DayOfWeek value 0 to 6, all with the same hours; malformed time
            // text makes TimeSpan.Parse throw before any calendar is changed.
            CalendarHighlightRange[] ranges = new CalendarHighlightRange[7];
            for (int i = 0; i < 7; i++) {
                ranges[i] = new CalendarHighlightRange { DayOfWeek = (DayOfWeek)i, StartTime = TimeSpan.Parse(start), EndTime = TimeSpan.Parse(end) };
            }
            // The same array instance is assigned to all ten calendars.
            foreach (System.Windows.Forms.Calendar.Calendar calend in new System.Windows.Forms.Calendar.Calendar[] { calendar1, calendar2, calendar3, calendar4, calendar5, calendar6, calendar7, calendar8, calendar9, calendar10 }) {
                calend.HighlightRanges = ranges;
            }
        }

        /// <summary>
        /// Offline fallback used when fillCalendarItem fails. It rebuilds _items from the XML
        /// written by calendarToXML and shows the items on calendar1 only, leaving lbl_offline
        /// visible.
        /// </summary>
        private void fillCalendarWithXML(FileInfo ItemsFile) {
            //Xml deserialization attempt
            lbl_offline.Visible = true;
            if (ItemsFile.Exists) {
                // _items is cleared only when the file exists; when it is missing, this method
                // does not touch the list.
                _items.Clear();
                List<ItemInfo> deserializationList = new List<ItemInfo>();
                XmlSerializer xmlSer = new XmlSerializer(deserializationList.GetType());
                using (Stream reader = ItemsFile.OpenRead()) {
                    deserializationList = xmlSer.Deserialize(reader) as List<ItemInfo>;
                }

                foreach (ItemInfo itemInfo in deserializationList) {
                   
                    CalendarItem newItem = new CalendarItem(calendar1, itemInfo.StartTime, itemInfo.EndTime, itemInfo.Text, itemInfo.IdItem, itemInfo.TypeCase, itemInfo.Statut);

                    // An RGB of 0,0,0 is read as no color, so ApplyColor is skipped and the item
                    // keeps the calendar's default look.
                    if ((itemInfo.R == 0 && itemInfo.G == 0) && itemInfo.B == 0) {
                    } else {
                        newItem.ApplyColor(Color.FromArgb(itemInfo.A, itemInfo.R, itemInfo.G, itemInfo.B));
                    }
                    
                    _items.Add(newItem);
                }
                PlaceItems(calendar1);
            } else {
                // Reached when no offline copy exists, for example when the salon option is off
                // and calendarToXML never wrote one.
                MessageBox.Show("L'option de plan d'urgence en cas de panne réseau est inactif. Fixez la connexion internet avant de continuer.");
            }
        }
        /// <summary>
        /// Makes one HTTP request to a public endpoint that answers with no content. Any exception,
        /// such as a timeout or name-resolution failure, returns false. The response stream is
        /// opened and disposed without being read.
        /// </summary>
        public bool CheckForInternetConnection() {
            //Ping is not allow in some cases, http reponse was super quick
            try {
                
                using (var client = new WebClient()) {
                    using (client.OpenRead("http://clients3.google.com/generate_204")) {
                        return true;
                    }
                }   
            } catch {
                return false;
            }
        }

        /// <summary>
        /// Loads and displays one calendar's items for its current view and toiletteur. It makes
        /// sure startup data is loaded, queries CaseHoraire with its joins and builds one item per
        /// row according to typeCase. It then adds per-day cancellation summaries, places the
        /// items, saves the offline copy and restarts timer1. Any exception along the way switches
        /// to the XML copy instead.
        /// </summary>
        public void fillCalendarItem(System.Windows.Forms.Calendar.Calendar calend) {

            Cursor.Current = Cursors.WaitCursor;

            List<NoteCancellation> listNoteCancellation = new List<NoteCancellation>();
            try {

                // An empty status legend means OnLoad has not completed, so OnLoad runs first when
                // the connection check succeeds; MySQLConnectionStr is set there.
                if (dg_statut.Rows.Count==0) {
                    if (CheckForInternetConnection()) {
                        OnLoad();
                    }
                }

                // Cleared before the query so the list holds only this calendar's rows; items
                // loaded earlier for other calendars are dropped from _items too.
                _items.Clear();

                // The loop reads columns by position: 13 and 14 are hreDebut and hreFin in hours,
                // 18 the status color, 27 noteRDV, 28 and 29 the prices, and 30 codeToiletteur.
                // The WHERE keeps this toiletteur's rows, rows of typeCase 1 when the id parameter
                // is 1000, and day notes (-99) not in status 99, all within the view's dates.
                string sql = "SELECT typeCase, idCaseHoraire, CaseHoraire.idClient, prenomClient, nomClient, " +
                    "\t CaseHoraire.idAnimal, nomAnimal, Race.nomFr, CaseHoraire.idStatut, " +
                    "\t DATE_ADD(dateJour, INTERVAL hreDebut * 60 MINUTE) AS dateDebut,     " +
                    "DATE_ADD(dateJour, INTERVAL hreFin * 60 MINUTE) AS dateFin,     " +
                    "CaseHoraire.idSoins, codeDisplay, hreDebut, hreFin, TypeCaseHoraire.descFr, Race.idEspece, proprioPresent,     " +
                    "Statut.couleur, Statut.descCouleur, codeDifficulte, codeDegriffe, Animal.note, SUBSTRING(CONCAT(`Client`.telCell, `Client`.telMaison),1,10) as tel, `Client`.telCell, `Client`.telMaison, codeDisplay, noteRDV,     " +
                    "prixFinal, prixAvTx, Toiletteur.codeToiletteur FROM CaseHoraire     " +
                    "LEFT OUTER JOIN `Client` ON CaseHoraire.idClient = `Client`.idClient     " +
                    "LEFT OUTER JOIN Animal ON CaseHoraire.idAnimal = Animal.idAnimal     " +
                    "LEFT OUTER JOIN Race ON Animal.idRace = Race.idRace     " +
                    "LEFT OUTER JOIN Soins ON CaseHoraire.idSoins = Soins.idSoins     " +
                    "LEFT OUTER JOIN TypeCaseHoraire ON typeCase = typeCaseHoraire     " +
                    "LEFT OUTER JOIN Statut ON CaseHoraire.idStatut = Statut.idStatut     " +
                    "LEFT OUTER JOIN Toiletteur ON Toiletteur.idToiletteur = CaseHoraire.idToiletteur " +
                    "WHERE (CaseHoraire.idToiletteur = @idToiletteur OR (@idToiletteur=1000 and typeCase=1) or (typeCase=-99 and CaseHoraire.idStatut<>99)) " +
                    "        AND dateJour BETWEEN @dateDeb and @dateFin  " +
                    "ORDER BY dateJour, hreDebut, typeCase ";

                DataTable table = new DataTable();

                MySqlDataAdapter myCommand = new MySqlDataAdapter(sql, MySQLConnectionStr);

                // Sent as text in MySQL's datetime format; BETWEEN includes both the start and the
                // end value.
                string dateDeb = calend.ViewStart.ToString("yyyy-MM-dd HH:mm:ss");
                string dateFin = calend.ViewEnd.ToString("yyyy-MM-dd HH:mm:ss");

                myCommand.SelectCommand.Parameters.AddWithValue("@idToiletteur", calend.idToiletteur);
                myCommand.SelectCommand.Parameters.AddWithValue("@dateDeb", dateDeb);
                myCommand.SelectCommand.Parameters.AddWithValue("@dateFin", dateFin);
                // Defaults to "60" when tx_nbJourRetro does not hold an integer.
                string nbJourRetro = "60";
                try {
                    nbJourRetro = int.Parse(tx_nbJourRetro.Text).ToString().Trim(); ;
                } catch (Exception) {
                }
                myCommand.SelectCommand.Parameters.AddWithValue("@nbJourRetro", nbJourRetro);
                myCommand.Fill(table);

                int nbElements = table.Rows.Count;

               
                String noteItem = "";


                for (int i = 0; i < nbElements; i++) {
                    // Hours are stored as floats, e.g. 8.5 for 8:30; the query built dateDebut and
                    // dateFin from the same values as hreDebut * 60 minutes.
                    float infoHreDebut = float.Parse(table.Rows[i].ItemArray[13].ToString());
                    float infoHreFin = float.Parse(table.Rows[i].ItemArray[14].ToString());
                    DateTime infoDateDeb, infoDateFin;
                    try {
                        // When the column holds a DateTime, ToString follows the current culture,
                        // so ParseExact can fail and the culture-aware DateTime.Parse is tried
                        // next.
                        infoDateDeb = DateTime.ParseExact(table.Rows[i].ItemArray[9].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                        infoDateFin = DateTime.ParseExact(table.Rows[i].ItemArray[10].ToString(), "yyyy-MM-dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);
                    } catch {
                        infoDateDeb = DateTime.Parse(table.Rows[i].ItemArray[9].ToString());
                        infoDateFin = DateTime.Parse(table.Rows[i].ItemArray[10].ToString());
                    }

                    string rajoutSautLigne = "";


                    // An end at hour 24 is the next day's midnight; pulling it back one minute
                    // keeps the item on its own day, ending at 23:59.
                    if (infoHreFin == 24) {
                        infoDateFin = infoDateFin.AddMinutes(-1);
                    }

                    //Décaler un item de 1 minutes pour mettre visible samedi 23:00     samedi 23:01
                    if (infoHreDebut == 0) { 
                        infoDateDeb = infoDateDeb.AddMinutes(1);
                        float j = 0;
                        float nbSautLigne = 0;

                        if (calend.TimeScale == CalendarTimeScale.FifteenMinutes) {
                            nbSautLigne = 4.75f * infoHreFin - 7;

                        } else if (calend.TimeScale == CalendarTimeScale.ThirtyMinutes) {
                            nbSautLigne = 3 * infoHreFin - 7;

                            // Adds one line when the count is a whole number: for hreFin 3, 3*3-7
                            // = 2 becomes 3, while a value such as 2.5 is left unchanged and still
                            // yields 3 breaks.
                            if (nbSautLigne * 2 % 2 == 0) {
                                nbSautLigne += 1;
                            }
                        } else if (calend.TimeScale == CalendarTimeScale.FiveMinutes) {

                            nbSautLigne = 10.4f * infoHreFin - 8;

                        } else if (calend.TimeScale == CalendarTimeScale.TenMinutes) {

                            nbSautLigne = 7.75f * infoHreFin - 7;
                        }
                            

                        // A zero or negative count adds nothing, e.g. hreFin 1 at FifteenMinutes
                        // gives -2.25; time scales not listed above leave the count at 0.
                        while (j < nbSautLigne) {
                            rajoutSautLigne += Environment.NewLine;
                            j++;
                        }
                    }


                    // idItem is the CaseHoraire id; statut 99 marks a cancellation in the branches
                    // below.
                    long infoIdItem = long.Parse(table.Rows[i].ItemArray[1].ToString());
                    int infoStatut = int.Parse(table.Rows[i].ItemArray[8].ToString());
                    int typeCase = int.Parse(table.Rows[i].ItemArray[0].ToString());
                    int isProprioPresent = int.Parse(table.Rows[i].ItemArray[17].ToString());
                    string colorCalendarItemHTML;
                    //Affiche couleur du toiletteur si toilettateur c de 'toutes'

                     
                        if (isToutes()) {
                            // When isToutes() is true, the color text comes from column 30
                            // (Toiletteur.codeToiletteur) instead of the status color in column
                            // 18. Either value must be text that ColorTranslator.FromHtml accepts,
                            // or the exception sends the whole load to the XML fallback.
                            colorCalendarItemHTML = table.Rows[i].ItemArray[30].ToString();
                        }else {
                            colorCalendarItemHTML = table.Rows[i].ItemArray[18].ToString();
                        }

                        Color colorCalendarItem = ColorTranslator.FromHtml(colorCalendarItemHTML);
                        //Journée
                        if (typeCase == TYPE_CASE_JOURNEE) {

                            // Day notes get a fixed color and span the full day: the minute added
                            // for a 0:00 start is removed, and the end is set to start plus one
                            // day minus one second, e.g. 00:00:00 to 23:59:59.
                            colorCalendarItem = ColorTranslator.FromHtml("#f9fb66");
                            infoDateDeb = infoDateDeb.AddMinutes(-1);
                            infoDateFin = infoDateDeb.AddDays(1);
                            infoDateFin = infoDateFin.AddSeconds(-1);

                            string txNoteVente = table.Rows[i].ItemArray[27].ToString();
                            // A blank note, or the default text written by NoteJournee_Click,
                            // shows the TypeCaseHoraire description instead.
                            if (txNoteVente.Trim()=="" || txNoteVente== "Éditez la note") {
                                noteItem = table.Rows[i].ItemArray[15].ToString();
                            } else {
                                noteItem = txNoteVente;
                            }

                            ItemInfo item = new ItemInfo(infoDateDeb, infoDateFin, noteItem, colorCalendarItem, infoIdItem, typeCase, infoStatut);

                            CalendarItem newItem = new CalendarItem(calend, item.StartTime, item.EndTime, item.Text, item.IdItem, item.TypeCase, item.Statut);

                            if ((item.R == 0 && item.G == 0) && item.B == 0) {
                            } else {
                                newItem.ApplyColor(Color.FromArgb(item.A, item.R, item.G, item.B));
                            }

                            _items.Add(newItem);

                        } 
                        //Dépense et Vente
                        else if (typeCase == TYPE_CASE_DEPENSE_VENTE) {


                            colorCalendarItem = ColorTranslator.FromHtml("#f9fb66");
                            string venteOuDepense = "Vente";
                            // Both prices go through getValidFloatFormat. prixFinal decides the
                            // kind: below zero is an expense showing one amount, otherwise a sale
                            // showing both amounts, each with its own color.
                            string sTotalAvRabaisLot = getValidFloatFormat(table.Rows[i].ItemArray[28].ToString(), true);
                            string sTotal = getValidFloatFormat(table.Rows[i].ItemArray[29].ToString(), true);
                            // The dot is replaced by a comma before float.Parse, which reads with
                            // the current culture; text that does not parse after this change
                            // sends the load to the XML fallback.
                            float prixTotal = float.Parse(sTotalAvRabaisLot.Replace(".", ","));
                            if (prixTotal < 0) {
                                venteOuDepense = "Dépense";
                                noteItem = venteOuDepense + Environment.NewLine + sTotalAvRabaisLot + Environment.NewLine + table.Rows[i].ItemArray[27].ToString();
                                colorCalendarItem =  ColorTranslator.FromHtml("#86C71D");
                            } else {
                                noteItem = venteOuDepense + Environment.NewLine + sTotalAvRabaisLot + " (" + sTotal + ")" + Environment.NewLine + table.Rows[i].ItemArray[27].ToString();
                                colorCalendarItem = ColorTranslator.FromHtml("#d010b1");
                            }
                            ItemInfo item = new ItemInfo(infoDateDeb, infoDateFin, noteItem, colorCalendarItem, infoIdItem, typeCase, infoStatut);

                            CalendarItem newItem = new CalendarItem(calend, item.StartTime, item.EndTime, item.Text, item.IdItem, item.TypeCase, item.Statut);

                            if ((item.R == 0 && item.G == 0) && item.B == 0) {
                            } else {
                                newItem.ApplyColor(Color.FromArgb(item.A, item.R, item.G, item.B));
                            }

                            _items.Add(newItem);
                        } else if (typeCase < 0) {
                            //99 = Annulée
                            if (!(infoStatut == 99)) {
                                noteItem = table.Rows[i].ItemArray[15].ToString();

                                // -1 shows the end time after the description, with four extra
                                // leading blank lines when noteRDV is empty; -2 shows the start
                                // time; -3 and below show the start-end range. noteRDV is appended
                                // in every case.
                                if (typeCase == -1) {
                                    if (table.Rows[i].ItemArray[27].ToString()== "") {
                                        rajoutSautLigne = rajoutSautLigne + 
                                            System.Environment.NewLine + 
                                            System.Environment.NewLine + 
                                            System.Environment.NewLine +
                                            System.Environment.NewLine;
                                    }
                                    
                                    noteItem = rajoutSautLigne + noteItem + Environment.NewLine + infoDateFin.ToString("HH:mm");
                                } else if (typeCase == -2) {
                                    noteItem = noteItem + Environment.NewLine + infoDateDeb.ToString("HH:mm");
                                } else if (typeCase <= -3) {
                                    noteItem = noteItem + Environment.NewLine + infoDateDeb.ToString("HH:mm") + "-" + infoDateFin.ToString("HH:mm");
                                }
                                noteItem += Environment.NewLine + table.Rows[i].ItemArray[27].ToString();
                                ItemInfo item = new ItemInfo(infoDateDeb, infoDateFin, noteItem, colorCalendarItem, infoIdItem, typeCase, infoStatut);

                                CalendarItem newItem = new CalendarItem(calend, item.StartTime, item.EndTime, item.Text, item.IdItem, item.TypeCase, item.Statut);

                                if ((item.R == 0 && item.G == 0) && item.B == 0) {
                                } else {
                                    newItem.ApplyColor(Color.FromArgb(item.A, item.R, item.G, item.B));
                                }

                                _items.Add(newItem);
                            }

                        } else {

                            // Appointment text lines, in order: time range, phone with its C or M
                            // code, final and pre-tax prices, animal and client last name with
                            // codeDisplay, Race.nomFr with codeDifficulte and codeDegriffe, then
                            // the animal note and any noteRDV.
                            string heureDeb = infoDateDeb.ToString("HH:mm");
                            string heureFin = infoDateFin.ToString("HH:mm");
                            string nomProprioClient = table.Rows[i].ItemArray[4].ToString();
                            // A proprioPresent value of 1 appends a marker to the client name.
                            if (isProprioPresent == 1) {
                                nomProprioClient += " [Prop.ass]";
                            }
                            string nomAnimal = table.Rows[i].ItemArray[6].ToString();
                            string codeDisplay = table.Rows[i].ItemArray[26].ToString();
                            // Column 16 is Race.idEspece; the Race name is shown for any value
                            // other than "2".
                            string toiletteur = table.Rows[i].ItemArray[16].ToString();
                            string soin = "";
                            string note = table.Rows[i].ItemArray[27].ToString();
                            string prixFinalStr = getValidFloatFormat(table.Rows[i].ItemArray[28].ToString(), true);
                            string prixAvTxStr = getValidFloatFormat(table.Rows[i].ItemArray[29].ToString(), true); ;

                            // A non-empty noteRDV is set off by a blank line; whether it is empty
                            // also decides below whether the item gets a border.
                            if (note.Trim() != "") {
                                note = Environment.NewLine + Environment.NewLine + "*Note: " + note;
                            } else {
                                note = "";
                            }
                            if (toiletteur != "2") {
                                soin = table.Rows[i].ItemArray[7].ToString();
                            }

                            // Index 23 is the 10-character tel column built in the query. If it
                            // equals telCell (index 24), the code shows "C"; otherwise it shows "M".
                            string tel = table.Rows[i].ItemArray[23].ToString();
                            string telCell = table.Rows[i].ItemArray[24].ToString();
                            string codeTel = "M";
                            if (tel == telCell) {
                                codeTel = "C";
                            }

                            //Formattage du téléphone 999.999.9999
                            if (tel.Length >= 10) {
                                tel = tel.Substring(0, 3)+"."+ tel.Substring(3, 3) + "." + tel.Substring(6, 4);
                            }

                            noteItem = heureDeb + "-" + heureFin + Environment.NewLine + codeTel + tel + Environment.NewLine +
                                prixFinalStr +"$  ("+ prixAvTxStr +")"+ Environment.NewLine + nomAnimal + " " + nomProprioClient + " [" +
                                codeDisplay + "]" + Environment.NewLine + soin + " " +
                                (table.Rows[i].ItemArray[20].ToString() + " " + table.Rows[i].ItemArray[21].ToString()).Trim() + Environment.NewLine +
                                table.Rows[i].ItemArray[22].ToString() + note;

                            ItemInfo item = new ItemInfo(infoDateDeb, infoDateFin, noteItem, colorCalendarItem, infoIdItem, typeCase, infoStatut);


                        //item description passé annulé
                        CalendarItem newItem;
                        // Cancelled appointments do not become items of their own; their text is
                        // merged into one NoteCancellation per start date, with entries separated
                        // by a line of equals signs.
                        if (infoStatut == 99) {
                            int j = 0;
                            int nbNA = listNoteCancellation.Count;
                            int indexNAJourEgal = -1;

                            for (j = 0; j < nbNA; j++) {
                                if (listNoteCancellation[j].dateJour == item.StartTime.Date) {
                                    listNoteCancellation[j].message += Environment.NewLine + "=============" + Environment.NewLine + noteItem;
                                    indexNAJourEgal = j;
                                }
                            }
                            if (indexNAJourEgal < 0) {
                                NoteCancellation n = new NoteCancellation();
                                n.dateJour = item.StartTime.Date;
                                n.message = "ANNULATION" + Environment.NewLine + "=============" + Environment.NewLine + noteItem;
                                listNoteCancellation.Add(n);
                            }
                        } else {
                            double rdvLengthMinute = (item.EndTime - item.StartTime).TotalMinutes;
                            // The TimeScale value is used as minutes. An appointment shorter than
                            // one slot whose end minute is off a slot boundary gets 59 seconds
                            // added: 9:00–9:10 at 15 minutes gives 10 < 15 and 10 % 15 ≠ 0, so it
                            // ends at 9:10:59.
                            bool isCalendarScaleMultipleOfRDVLength = item.EndTime.Minute % (int)calend.TimeScale == 0;
                            if (((int)calend.TimeScale) > rdvLengthMinute && !isCalendarScaleMultipleOfRDVLength) {
                                item.EndTime = item.EndTime.AddSeconds(59);
                            }
                            // Built with noteItem, the same string that item holds as its text.
                            newItem = new CalendarItem(calend, item.StartTime, item.EndTime, noteItem, item.IdItem, item.TypeCase, item.Statut);

                                if ((item.R == 0 && item.G == 0) && item.B == 0) {
                                } else {
                                    newItem.ApplyColor(Color.FromArgb(item.A, item.R, item.G, item.B));
                                }



                                //Rdv à domincile mettre bordure 
                                if (note != "") {
                                    if (note.Contains(DOMICILE_STR)) {
                                        newItem.BorderColor = Color.Blue;
                                    } else {
                                        newItem.BorderColor = Color.Red;
                                    }
                                }

                                _items.Add(newItem);
                        }
                    }
                }

                //Ajout des notes d'annulation
                int k = 0;
                int nbNote = listNoteCancellation.Count;

                // Adds one full-day item per date with cancellations, with id 0 and
                // TYPE_CANCELLATION. Each is inserted at index 0, so these summaries come before
                // all other items, the last one built first.
                for (k = 0; k < nbNote; k++) {
                    CalendarItem newItem = new CalendarItem(calend, listNoteCancellation[k].dateJour, listNoteCancellation[k].dateJour.AddDays(1).AddSeconds(-1), listNoteCancellation[k].message, 0, TYPE_CANCELLATION, 0);

                    Color colorCancellation = ColorTranslator.FromHtml("#FF0000");

                    // This ItemInfo only serves to split the red color into A, R, G and B for
                    // ApplyColor.
                    ItemInfo item = new ItemInfo(DateTime.Now.Date, DateTime.Now.Date, "", colorCancellation, 0, 0, 0);
                    newItem.ApplyColor(Color.FromArgb(item.A, item.R, item.G, item.B));
                    _items.Insert(0, newItem);
                }
                // Placement and the XML save run only after every row is built; an exception
                // earlier sends control to the XML fallback instead.
                PlaceItems(calend);
                calendarToXML(getXMLFileInfo());

           


                // Stopping then starting timer1 makes its interval count from this load.
                timer1.Stop();
                timer1.Start();
                Cursor.Current = Cursors.Default;
                lbl_offline.Visible = false;
            } catch (Exception) {
                // Any failure in querying, parsing or placing loads the offline copy; the file
                // chosen follows list_toiletteur's current index, not calend.
                fillCalendarWithXML(getXMLFileInfo());
            }


        }

       
        /// <summary>
        /// Fills dg_statut with one row per status above 0, in the order of its ordre column:
        /// column 0 shows the color and column 1 the French description. fillCalendarItem treats an
        /// empty grid as a sign that startup loading is still pending.
        /// </summary>
        private void fillLegendeStatut() {
            //Fill the data adapter with the query.
            string sql = "SELECT idStatut, descFr, descEn, couleur, descCouleur FROM Statut WHERE idStatut > 0 ORDER BY ordre";
            DataTable table = new DataTable();

            MySqlDataAdapter myCommand = new MySqlDataAdapter(sql, MySQLConnectionStr);
            myCommand.Fill(table);
            int i;
            int nbElements = table.Rows.Count;
            bool itsArrivedOption = false;
            bool itsEndCareTimeOption = false;
            for (i = 0; i < nbElements; i++) {
                dg_statut.Rows.Add();
                dg_statut.Rows[i].Cells[0].Style.BackColor = ColorTranslator.FromHtml(table.Rows[i].ItemArray[3].ToString());
                dg_statut.Rows[i].Cells[1].Value = " " + table.Rows[i].ItemArray[1].ToString();
                // The arrival and care-finished menu entries are shown only if some status
                // description contains those exact lower-case words.
                if(table.Rows[i].ItemArray[1].ToString().Contains("arrivé")) {
                    itsArrivedOption = true;
                }
                if (table.Rows[i].ItemArray[1].ToString().Contains("soins terminés")) {
                    itsEndCareTimeOption = true;
                }
            }
            dg_statut.ClearSelection();
            itemArrive.Visible = itsArrivedOption;
            itemSoinsTermine.Visible = itsEndCareTimeOption;
        }

        /// <summary>
        /// ToolStripItem.ToString returns the item's Text, so the clicked template's name is passed
        /// on.
        /// </summary>
        private void ModeleHoraireMenu_Click(object sender, EventArgs e) {
            SetModeleHoraireOnCalendar(sender.ToString());

        }

        /// <summary>
        /// Rebuilds menu1 from scratch: a day-note entry, a separator, a MODÈLES HORAIRE heading
        /// and another separator, then one entry per template with idToiletteur -1 or the given id,
        /// sorted by name. Each template entry calls ModeleHoraireMenu_Click.
        /// </summary>
        private void fillModeleHoraireMenu(int idToiletteur) {
            Cursor.Current = Cursors.WaitCursor;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            // The icon is read from the form's resources under the designer menu item's name.
            System.Drawing.Image imageNoteItem = ((System.Drawing.Image)(resources.GetObject("noteDuJourToolStripMenuItem.Image")));


            this.menu1.Items.Clear();
            this.menu1.Items.Add(new ToolStripMenuItem("Ajouter note du jour", imageNoteItem, this.NoteJournee_Click));
            this.menu1.Items.Add(new ToolStripSeparator());
            this.menu1.Items.Add(new ToolStripMenuItem("MODÈLES HORAIRE"));
            this.menu1.Items.Add(new ToolStripSeparator());

            string sql = "SELECT nomModele FROM ModeleHoraire WHERE idToiletteur = -1 or idToiletteur = @idToiletteur ORDER BY nomModele ";
            DataTable table = new DataTable();

            MySqlDataAdapter myCommand = new MySqlDataAdapter(sql, MySQLConnectionStr);

            myCommand.SelectCommand.Parameters.AddWithValue("@idToiletteur", idToiletteur);
            myCommand.Fill(table);

            int nbElements = table.Rows.Count;

            int i;
            for (i = 0; i < nbElements; i++) {
                this.menu1.Items.Add(new ToolStripMenuItem(table.Rows[i].ItemArray[0].ToString(), null, this.ModeleHoraireMenu_Click));
            }
            Cursor.Current = Cursors.Default;
        }
        /// <summary>
        /// Inserts a day note (typeCase -99) with idToiletteur 1000 and default text on the date
        /// selected in the active calendar, then reloads that calendar so the note appears. Any
        /// exception, including a failed connection or insert, shows the same message box.
        /// </summary>
        private void NoteJournee_Click(object sender, EventArgs e) {
            System.Windows.Forms.Calendar.Calendar calendarActif = activeCalend;

            DateTime d = calendarActif.SelectedElementStart.Date;
            try {
                using (MySqlConnection sconn = new MySqlConnection(MySQLConnectionStr)) {
                    sconn.Open();
                    MySqlCommand scmd = sconn.CreateCommand();
                    scmd.Parameters.AddWithValue("@typeCase", TYPE_CASE_JOURNEE);
                    scmd.Parameters.AddWithValue("@idToiletteur", 1000);
                    scmd.Parameters.AddWithValue("@noteRDV", "Éditez la note");
                
                    scmd.Parameters.AddWithValue("@dateJour", d.ToString("yyyy-MM-dd"));
                

                    scmd.CommandText = "INSERT INTO CaseHoraire (typeCase, idToiletteur, dateJour, noteRDV, dateCreation, creePar, modifiePar, dateChangementStatut ) VALUES (@typeCase, @idToiletteur, @dateJour, @noteRDV, NOW(), 'win', 'win', NOW() ) ";

                    scmd.CommandTimeout = 120;

                    scmd.ExecuteNonQuery();
                }

                // Runs inside the try, but fillCalendarItem catches its own exceptions and falls
                // back to XML.
                fillCalendarItem(calendarActif);
            } catch {
                MessageBox.Show("Un nouveau modèle existe déjà, veuillez le modifier/renommer plutôt que d'en créer un nouveau.");
            }
        }

        /// <summary>
        /// Resolves the salon database from a license key. The key is read from key.licx in the
        /// current working directory, or asked for once and saved there. It is looked up among
        /// active users of active salons in the global database. A match sets the window title and
        /// account type, and the database name goes into the returned connection string. With no
        /// match the user may enter one new key; No, Cancel or a second failed key ends the
        /// process.
        /// </summary>
        private string setConnectionString() {
            string licenseFilename = "key.licx";
            if (System.IO.File.Exists(licenseFilename)) {
                _license = System.IO.File.ReadAllText(licenseFilename);
            } else {
                _license = VisualBasic.Interaction.InputBox("Entrez votre clé de licence", "Selteto - Clé de licence", "",-1,-1).Trim();
                System.IO.File.WriteAllText(licenseFilename, _license);
            }

            string sql = "SELECT dbName, nomSalon, optionWinOfflineXML, typeCompte"+
                " FROM Salon inner join User on User.idSalon = Salon.idSalon" +
                " WHERE User.license  = @userLicenseKey and " +
                "User.actif=1 and Salon.actif=1 ";
            DataTable table = new DataTable();

            MySqlDataAdapter myCommand = new MySqlDataAdapter(sql, MySQLConnectionStrGlobal);
            myCommand.SelectCommand.Parameters.AddWithValue("@userLicenseKey", _license);
            myCommand.Fill(table);

            int nbElements = table.Rows.Count;
            if (nbElements == 0) {
                DialogResult dialogReponse = MessageBox.Show("Clé de licence invalide, voulez-vous saisir une nouvelle clé?", "Selteto - Licence invalide", MessageBoxButtons.YesNoCancel);
                if (dialogReponse == DialogResult.Yes) {
                    if (System.IO.File.Exists(licenseFilename)) {
                        System.IO.File.Delete(licenseFilename);
                    }
                    _license = VisualBasic.Interaction.InputBox("Entrez votre clé de licence", "Clé de licence","", -1,-1).Trim();
                    System.IO.File.WriteAllText(licenseFilename, _license);
                    sql = "SELECT dbName, nomSalon, optionWinOfflineXML, typeCompte  FROM Salon inner join User on User.idSalon = Salon.idSalon " +
                        "WHERE User.license  = @userLicenseKey and " +
                        "User.actif=1 and Salon.actif=1 ";
                    table = new DataTable();

                    myCommand = new MySqlDataAdapter(sql, MySQLConnectionStrGlobal);
                    myCommand.SelectCommand.Parameters.AddWithValue("@userLicenseKey", _license);
                    myCommand.Fill(table);

                    nbElements = table.Rows.Count;
                    if (nbElements == 0) {
                        MessageBox.Show("Contactez Alex Martin pour l'activation de votre licence / amartin@support.example / 555-555-0100");
                        Environment.Exit(0);
                        return "";
                    } else {
                        this.Text = "Selteto - " + table.Rows[0].ItemArray[1].ToString();
                        _typeCompteSession  = table.Rows[0].ItemArray[3].ToString();
                        return "Server=db.selteto.example;Port=3306;Database=" + table.Rows[0].ItemArray[0].ToString() + ";Uid=DB_USER_PLACEHOLDER;Pwd=DB_PASSWORD_PLACEHOLDER;Charset=utf8";
                    }
                } else {                   
                    MessageBox.Show("Contactez Alex Martin pour l'activation de votre licence / amartin@support.example / 555-555-0100");
                    Environment.Exit(0);
                    return "";                   
                }
            } else {
                // The offline option and salon name are set in this branch; int.Parse throws on a
                // value that is not a number, and OnLoad catches that.
                _optionWinOfflineXML = int.Parse(table.Rows[0].ItemArray[2].ToString());
                _nomSalon = table.Rows[0].ItemArray[1].ToString();
                this.Text = "Selteto - " + _nomSalon;
                _typeCompteSession = table.Rows[0].ItemArray[3].ToString();
                return "Server=db.selteto.example;Port=3306;Database=" + table.Rows[0].ItemArray[0].ToString() + ";Uid=DB_USER_PLACEHOLDER;Pwd=DB_PASSWORD_PLACEHOLDER;Charset=utf8";
            }
        }
        /// <summary>
        /// Startup sequence. Calendar and date widgets are set first, then setConnectionString
        /// runs; it must precede every database fill because they all use MySQLConnectionStr. If
        /// any step throws, the remaining steps are skipped and the toiletteur list is read from
        /// toil.txt instead. fillCalendarItem also calls this while the legend grid is empty.
        /// </summary>
        private void OnLoad() {
            Cursor.Current = Cursors.WaitCursor;

            monthView1.DaySelectedBackgroundColor = System.Drawing.Color.Violet;
            setCalendarColor("0:00:00", "23:59:59");

            rb_CalendarSelectMode_Week.Checked = true;
            this.monthView1.SelectWeek(DateTime.Now);
            lbl_date.Text = DateTime.Now.ToString("MMMM  yyyy").ToUpper();

            dt_dateRappelDebut.Value = DateTime.Today;
            dt_dateRappelFin.Value = DateTime.Today;
            activeCalend = calendar1;
            _idToiletteur = calendar1.idToiletteur;

            try {
                MySQLConnectionStr = setConnectionString();
               
                fillMAJ();
                fillModeleHoraireMenu(calendar1.idToiletteur);               
                fillLegendeStatut();
                fillListTypeModeleHoraire();
                fillTypeCaseHoraire();
                fillJourSemaine();
                fillEspece();
                fillDGRace();
                rechercherClient();
               
               
                fillDGTaille();

                fillDGToiletteur();
                fillListModeleHoraire();
                loadParam();
                fill_list_toiletteur();

                fillDGRappel();
                fillDGSoins();
                // Removes rows of status 99 with typeCase 0 or below at each startup; cancelled
                // rows with a positive typeCase are kept and shown in the daily cancellation
                // summary.
                deleteCanceledCaseNA();
                list_echelle.SelectedIndex = 0;
                setMaxScrollBar();
                setupMultiCalendar();
                loadMultiCalendar();
                list_toiletteur.SelectedIndex = 0;
                main_list_toiletteur_SelectedIndexChanged();

                setCalendarColor("0:00:00", "23:59:59");


            } catch (Exception) {
                fillListToiletteurWithFile();
                setMaxScrollBar();
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Lists version numbers and details from the global database, newest first, separated by
        /// dashed lines.
        /// </summary>
        private void fillMAJ() 
        {
            string sql = "SELECT version, detail " +
                "FROM Windows ORDER BY version desc";
            DataTable table = new DataTable();

            MySqlDataAdapter myCommand = new MySqlDataAdapter(sql, MySQLConnectionStrGlobal);

            myCommand.Fill(table);
            int i;
            int nbElements = table.Rows.Count;

            tx_maj.Text = "-----------------------------------------------------------------------" + Environment.NewLine;
            for (i = 0; i < nbElements; i++) {


                tx_maj.Text +=  table.Rows[i].ItemArray[0].ToString() +
                    Environment.NewLine +
                    table.Rows[i].ItemArray[1].ToString() + Environment.NewLine + 
                    "-----------------------------------------------------------------------" + 
                    Environment.NewLine;
            }
        }
        private void deleteCanceledCaseNA() {
            MySqlConnection sconn = new MySqlConnection(MySQLConnectionStr);
            sconn.Open();
            MySqlCommand scmd = sconn.CreateCommand();


            // Applies to every toiletteur and date, with no parameters.
            scmd.CommandText = "DELETE FROM CaseHoraire WHERE idStatut=99 AND typeCase<=0 " ;

            scmd.CommandTimeout = 120;

            scmd.ExecuteNonQuery();
            sconn.Close();
        }

        /// <summary>
        /// Fallback used when startup fails. It fills list_toiletteur from the semicolon-separated
        /// names in toil.txt, skipping empty parts, but only if the list is still empty. Any
        /// exception, such as a missing file or an empty list when SelectedIndex is set, is
        /// ignored.
        /// </summary>
        private void fillListToiletteurWithFile() {
            try {
                if (list_toiletteur.Items.Count == 0) {
                    
                    string info = System.IO.File.ReadAllText("toil.txt");

                    foreach (string toil in info.Split(';')) {

                        if (toil != "") {
                            list_toiletteur.Items.Add(toil);

                        }
                    }
                }
                list_toiletteur.SelectedIndex = 0;
            } catch {
            }
        }

        private FileInfo getXMLFileInfo() {
            // Gives one offline file per list index in the application folder, e.g. index 2 gives
            // items2.xml; with no selection the index is -1 and the name is items-1.xml.
            return new FileInfo(Path.Combine(Application.StartupPath, "items" + list_toiletteur.SelectedIndex + ".xml"));
        }

        private void Form1_Load(object sender, EventArgs e) {
            OnLoad();
        }
        private void calendar1_LoadItems(object sender, CalendarLoadEventArgs e) {
            // Re-places calendar1's items from _items whenever the calendar raises LoadItems.
            this.PlaceItems(calendar1);
        }
        /// <summary>
        /// Replaces the calendar's items with the entries of _items that intersect its current
        /// view; the same CalendarItem objects are added to the calendar, not copies of them.
        /// </summary>
        private void PlaceItems(System.Windows.Forms.Calendar.Calendar calend) {

            calend.Items.Clear();
            foreach (CalendarItem ci in this._items) {
                if (calend.ViewIntersects(ci))
                    calend.Items.Add(ci);
            }
        }

        private void calendar1_ItemCreated(object sender, CalendarItemCancelEventArgs e) {
            // Adds items created on calendar1 to _items so the next PlaceItems keeps them.
            _items.Add(e.Item);
        }

        private void calendar1_ItemMouseHover(object sender, CalendarItemEventArgs e) {
            this.onItemMouseHover(calendar1, e);
        }
        /// <summary>
        /// Resets the tooltip only when the cursor has moved since the last update; an AutoPopDelay
        /// of 32000 ms keeps it up about half a minute. ToolTipTimer is stopped on every hover.
        /// </summary>
        private void onItemMouseHover(System.Windows.Forms.Calendar.Calendar calend, CalendarItemEventArgs e) {

            if (System.Windows.Forms.Cursor.Position.Y != this._lastY || System.Windows.Forms.Cursor.Position.X != this._lastX) {
                this.ToolTip1.AutoPopDelay = 32000;
                this.ToolTip1.InitialDelay = 0;
                this.ToolTip1.ReshowDelay = 1000;
                this.ToolTip1.SetToolTip(calend, e.Item.Text.Trim());
                this._lastY = System.Windows.Forms.Cursor.Position.Y;
                this._lastX = System.Windows.Forms.Cursor.Position.X;
            }
            this.ToolTipTimer.Stop();
        }
        
    }
}
