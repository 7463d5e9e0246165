/*
 * Drives MainForm end to end against a MySQL test database. Each Fact seeds rows through Base with
 * its own marker prefix (Xh3, Xh8…) so its assertions can pick out its own data. It then runs the
 * window inside Ui.Executer, calling private handlers by name through Prive and reading private
 * controls through C. Charger replays the load sequence, and Demarrer wraps it so that any dialog
 * at start fails the test. Several tests compare Base.Connexions before and after an action to
 * check that the form closes what it opens. The last two Facts seed nothing and check conversion
 * and validation rules on a bare form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;
using Calendrier = System.Windows.Forms.Calendar.Calendar;

namespace AlleRex.Tests
{
    /// <summary>Jobs 3, 8, 9, 15, 24, 25 and the rules they rest on: start, statuses, SMS queue, templates, settings.</summary>
    public class JobsHoraireTests
    {
        /// <summary>
        /// Reads a private field of the requested type by name from any object, form or calendar
        /// alike; every control below is reached this way.
        /// </summary>
        static T C<T>(object o, string nom) { return Prive.Champ<T>(o, nom); }
        /// <summary>
        /// Invokes a form handler by name with EventArgs.Empty; handlers that read their sender,
        /// such as ModeleHoraireMenu_Click, receive it through source.
        /// </summary>
        static void Clic(MainForm f, string gestionnaire, object source = null) { Prive.Appel(f, gestionnaire, source, EventArgs.Empty); }
        static object Val(string sql, long id) { return Base.Valeur(sql, "@i", id); }

        /// <summary>OnLoad's steps after the licence check, in its order (the check itself stays in force).</summary>
        static MainForm Charger()
        {
            // Set before the form is constructed so that the form's queries reach the test
            // database.
            MainForm.MySQLConnectionStr = Base.Connexion;
            var f = new MainForm();
            var cal = C<Calendrier>(f, "calendar1");
            // Colours the calendar for the whole day, 0:00:00 to 23:59:59.
            Prive.Appel(f, "setCalendarColor", "0:00:00", "23:59:59");
            C<RadioButton>(f, "rb_CalendarSelectMode_Week").Checked = true;
            C<MonthView>(f, "monthView1").SelectWeek(DateTime.Now);
            C<DateTimePicker>(f, "dt_dateRappelDebut").Value = DateTime.Today;
            C<DateTimePicker>(f, "dt_dateRappelFin").Value = DateTime.Today;
            // Handlers that act on the active calendar use calendar1 until a test swaps it, as
            // Job09 does for calendar2.
            Prive.Fixer(f, "activeCalend", cal);
            Prive.Appel(f, "fillMAJ");
            Prive.Appel(f, "fillModeleHoraireMenu", cal.idToiletteur);
            // deleteCanceledCaseNA runs last in this list; Job03 relies on it to remove its
            // cancelled block with status 99.
            foreach (string m in new[] { "fillLegendeStatut", "fillListTypeModeleHoraire", "fillTypeCaseHoraire", "fillJourSemaine", "fillEspece", "fillDGRace",
                "rechercherClient", "fillDGTaille", "fillDGToiletteur", "fillListModeleHoraire", "loadParam", "fill_list_toiletteur", "fillDGRappel", "fillDGSoins", "deleteCanceledCaseNA" })
                Prive.Appel(f, m);
            // The scale must be chosen before setMaxScrollBar and the multi-calendar setup that
            // follow.
            C<ComboBox>(f, "list_echelle").SelectedIndex = 0;
            foreach (string m in new[] { "setMaxScrollBar", "setupMultiCalendar", "loadMultiCalendar" })
                Prive.Appel(f, m);
            // The change handler is called explicitly after the index is set, so calendar1 shows
            // the first groomer.
            C<ListBox>(f, "list_toiletteur").SelectedIndex = 0;
            Prive.Appel(f, "main_list_toiletteur_SelectedIndexChanged");
            return f;
        }

        /// <summary>Loads as at start (no dialog may open), then shows the groomer in calendar1.</summary>
        static MainForm Demarrer(string toiletteur = null)
        {
            MainForm f = null;
            // AvecDialogues returns the texts of dialogs raised during the action; an empty list
            // means loading opened none.
            Assert.Empty(Ui.AvecDialogues(() => f = Charger()));
            var liste = C<ListBox>(f, "list_toiletteur");
            // A name absent from the list gives IndexOf -1, which clears the selection instead of
            // failing.
            if (toiletteur != null) liste.SelectedIndex = liste.Items.IndexOf(toiletteur);
            return f;
        }

        /// <summary>
        /// The last name is always Test, so list entries read "first name Test", as in "Xh3Zoé
        /// Test".
        /// </summary>
        static long Toiletteur(string prenom) { return Base.Exec("INSERT INTO Toiletteur (prenomToiletteur, nomToiletteur) VALUES (@p, 'Test')", "@p", prenom); }

        /// <summary>A client with a cell phone, its animal and an appointment today 10:00-11:00 (status 1).</summary>
        static long Rdv(long idToiletteur, string animal)
        {
            // Every appointment gets its own client with the fixed cell number 5145550199, which
            // Job09 matches in SendSms.
            long c = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell) VALUES ('Anne', 'Client', '5145550199')");
            long a = Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, @n)", "@c", c, "@n", animal);
            // Hours are stored as decimal numbers, so 10 and 11 give the 10:00 to 11:00 slot (12.5
            // would be 12:30).
            return Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, idClient, idAnimal, dateJour, hreDebut, hreFin, idStatut) VALUES (1, @t, @c, @a, CURDATE(), 10, 11, 1)",
                "@t", idToiletteur, "@c", c, "@a", a);
        }

        /// <summary>Clicks the item as the user does before the right-click menu (calendar1 unless named).</summary>
        static void Choisir(MainForm f, long idItem, string calendrier = "calendar1")
        {
            // Single throws if the item was not loaded in that calendar, so a missing appointment
            // fails here.
            var item = C<Calendrier>(f, calendrier).Items.Single(i => i.IdItem == idItem);
            // Selection is set by reflection without clearing other items; two calls leave both
            // selected, which Job08 relies on.
            typeof(CalendarItem).GetProperty("Selected").SetValue(item, true);
        }

        [Fact]
        public void Job03_ChargementAuDemarrage()
        {
            long t = Toiletteur("Xh3Zoé");
            // The inner Exec creates the size first and passes its id to the race as @t.
            long race = Base.Exec("INSERT INTO Race (nomFr, idTaille, idEspece) VALUES ('Xh3Caniche', @t, 1)", "@t",
                Base.Exec("INSERT INTO Taille (idEspece, descTaille, code) VALUES (1, 'Xh3 moyen', 'Xh3M')"));
            long rdv = Rdv(t, "Xh3Rex");
            // A reminder date of today with rappelAEnvoyer=1 is what should place the animal in
            // dg_rappel.
            Base.Exec("UPDATE Animal SET idRace=@r, dateRappel=CURDATE(), rappelAEnvoyer=1 WHERE nomAnimal='Xh3Rex'", "@r", race);
            Base.Exec("INSERT INTO Soins (idEspece, descSoins) VALUES (1, 'Xh3 Bain')");
            Base.Exec("INSERT INTO ModeleHoraire (nomModele) VALUES ('Xh3 Semaine')");
            // A block with status 99 and no hours; the last assertion expects loading to have
            // deleted it.
            long annule = Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, dateJour, idStatut) VALUES (-3, @t, CURDATE(), 99)", "@t", t);
            Ui.Executer(() =>
            {
                var f = Demarrer("Xh3Zoé Test");
                // Lifts one column of a grid as trimmed strings; a null cell becomes an empty
                // string through concatenation with "". Column indexes differ per grid, for
                // example 1 for the race name and 6 for the animal in dg_client.
                Func<string, int, IEnumerable<string>> grille = (nom, col) => C<DataGridView>(f, nom).Rows.Cast<DataGridViewRow>().Select(r => ("" + r.Cells[col].Value).Trim());
                Assert.Contains("v1.32", C<TextBox>(f, "tx_maj").Text);
                Assert.Contains("Xh3 Semaine", C<ContextMenuStrip>(f, "menu1").Items.Cast<ToolStripItem>().Select(i => i.Text));
                Assert.Equal(8, C<DataGridView>(f, "dg_statut").Rows.Count);
                Assert.Equal(new[] { "Semaine type", "Journée ponctuelle" }, C<ComboBox>(f, "list_horaireType").Items.Cast<string>());
                Assert.Contains("Pause", C<ComboBox>(f, "list_horaireTypeCase").Items.Cast<string>());
                Assert.Equal(8, C<ComboBox>(f, "list_horaireJour").Items.Count);
                Assert.Contains("Xh3Caniche", grille("dg_race", 1));
                Assert.Contains("Xh3Rex", grille("dg_client", 6));
                Assert.Contains("Xh3M", grille("dg_taille", 3));
                Assert.Contains("Xh3Zoé", grille("dg_toiletteur", 1));
                Assert.Contains("Xh3 Bain", grille("dg_soins", 2));
                Assert.Contains("Xh3Rex", grille("dg_rappel", 5));
                Assert.Contains("Xh3 Semaine", C<ListBox>(f, "list_modeleHoraire").Items.Cast<string>());
                // The salon name must match p6 exactly as stored, which shows that loadParam read
                // ParamApp.
                Assert.Equal(Base.Valeur("SELECT p6 FROM ParamApp"), C<TextBox>(f, "tx_nomSalon").Text);
                Assert.Contains("Xh3Zoé Test", C<ComboBox>(f, "list_toiletteur2").Items.Cast<string>());
                Assert.Equal("Toutes", C<ComboBox>(f, "list_horaireToiletteur").Items[0]);
                Assert.Contains("Xh3Rex", C<Calendrier>(f, "calendar1").Items.Single(i => i.IdItem == rdv).Text);
            });
            // Checked after Executer returns, once the window's work is done.
            Assert.Equal(0L, Convert.ToInt64(Val("SELECT COUNT(*) FROM CaseHoraire WHERE idCaseHoraire=@i", annule)));
        }

        [Fact]
        public void Job08_StatutsDuMenu()
        {
            long t = Toiletteur("Xh8Léa");
            long rdv = Rdv(t, "Xh8Max");
            // A non-appointment block with no status given; the check after Executer expects it
            // still at 0 after all the status actions.
            long bloc = Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, dateJour, hreDebut, hreFin) VALUES (-3, @t, CURDATE(), 12, 13)", "@t", t);
            Ui.Executer(() =>
            {
                var f = Demarrer("Xh8Léa Test");
                long connexions = -1;
                // Each pair names a handler and the status the appointment must then hold, for
                // example itemConfirmeRDV_Click gives 3 and itemAnnulerRDV_Click gives 99.
                foreach (var p in new[] { Tuple.Create("itemConfirmeRDV_Click", 3), Tuple.Create("itemArrive_Click", 7), Tuple.Create("itemNoShow_Click", 4),
                    Tuple.Create("nonRejoignableToolStripMenuItem_Click", 5), Tuple.Create("itemRetirerConfirmation_Click", 1), Tuple.Create("itemAnnulerRDV_Click", 99) })
                {
                    Choisir(f, rdv);
                    // The block is selected alongside the appointment for every action except the
                    // cancellation, so the final check on bloc shows that the handlers change only
                    // appointments.
                    if (p.Item2 != 99) Choisir(f, bloc);
                    Clic(f, p.Item1);
                    Assert.Equal(p.Item2, Convert.ToInt32(Val("SELECT idStatut FROM CaseHoraire WHERE idCaseHoraire=@i", rdv)));
                    // The baseline is taken after the first action, so every later action must
                    // leave the count unchanged.
                    if (connexions < 0) connexions = Base.Connexions();
                }
                Assert.Equal(connexions, Base.Connexions()); // each change closes its connection
                // After a refresh the cancelled appointment is the day's cancellation note.
                Clic(f, "btn_refresh_Click");
                // Exactly one item of TypeCase -100 must exist after the refresh.
                Assert.Contains("ANNULATION", C<Calendrier>(f, "calendar1").Items.Single(i => i.TypeCase == -100).Text);
            });
            Assert.Equal(0, Convert.ToInt32(Val("SELECT idStatut FROM CaseHoraire WHERE idCaseHoraire=@i", bloc)));
        }

        [Fact]
        public void Job09_FileDesSms()
        {
            long t = Toiletteur("Xh9Éva");
            long rdv = Rdv(t, "Xh9Filou");
            // Reads the unsent SMS of one type for this appointment and phone; types 0, 1 and 7
            // are queued below.
            Func<int, string> message = type => (string)Base.Valeur("SELECT message FROM SendSms WHERE idCaseHoraire=@i AND `type`=@t AND sent=0 AND telCell='5145550199'", "@i", rdv, "@t", type);
            Ui.Executer(() =>
            {
                // From the multi-groomer view: the right-click there makes calendar2 the active calendar.
                var f = Demarrer();
                var liste = C<ComboBox>(f, "list_toiletteur2");
                liste.SelectedIndex = liste.Items.IndexOf("Xh9Éva Test");
                Prive.Fixer(f, "activeCalend", C<Calendrier>(f, "calendar2"));
                Choisir(f, rdv, "calendar2");
                // Expected to queue message type 0, checked after Executer.
                Clic(f, "itemSMSAjout_Click");
                long connexions = Base.Connexions();
                // Expected to set status 2 and queue message type 1.
                Clic(f, "itemEnvoyerConfirmation_Click");
                Assert.Equal(2, Convert.ToInt32(Val("SELECT idStatut FROM CaseHoraire WHERE idCaseHoraire=@i", rdv)));
                Choisir(f, rdv, "calendar2");
                // Expected to set status 8 and queue type 7, whose text is tx_msgSoinsTermine with
                // vNomAnimal replaced by the animal's name.
                Clic(f, "itemSoinsTermine_Click");
                Assert.Equal(8, Convert.ToInt32(Val("SELECT idStatut FROM CaseHoraire WHERE idCaseHoraire=@i", rdv)));
                Assert.Equal(C<TextBox>(f, "tx_msgSoinsTermine").Text.Replace("vNomAnimal", "Xh9Filou"), message(7));
                Assert.Equal(connexions, Base.Connexions()); // both queues close their connection
            });
            // The fr-CA pattern gives the French day name, day number and month name, as the
            // message is expected to spell them.
            string jour = DateTime.Today.ToString("Le dddd d MMMM", new System.Globalization.CultureInfo("fr-CA"));
            // The hour 10 appears as 10h00 and the animal's name in capitals.
            Assert.Contains(jour + Environment.NewLine + "10h00" + Environment.NewLine + "pour XH9FILOU", message(0));
            Assert.Contains("'9' pour ANNULER", message(0));
            Assert.Contains("Confirmation de RDV" + Environment.NewLine + jour + Environment.NewLine + "10h00", message(1));
        }

        [Fact]
        public void Job15_ModeleSurLesJoursChoisis()
        {
            long t = Toiletteur("Xh15Noé");
            long m = Base.Exec("INSERT INTO ModeleHoraire (nomModele) VALUES ('Xh15 Semaine')");
            // Three template rows: type -1 from 0 to 9 on every day (-1), type -4 from 12 to 13 on
            // day 1, and a zero-length type -3 on every day.
            Base.Exec("INSERT INTO ModeleHoraireItem (idModeleHoraire, hreDebut, hreFin, jourSemaine, typeCase) VALUES (@m, 0, 9, -1, -1), (@m, 12, 13, 1, -4), (@m, 0, 0, -1, -3)", "@m", m);
            // Replaced inside Executer by the calendar's own Monday so the query after it uses the
            // same week.
            DateTime lundi = DateTime.Today;
            Ui.Executer(() =>
            {
                var f = Demarrer("Xh15Noé Test");
                var cal = C<Calendrier>(f, "calendar1");
                var jours = cal.Days.ToList();
                lundi = jours.Single(d => d.Date.DayOfWeek == DayOfWeek.Monday).Date;
                var l = jours.Single(d => d.Date == lundi);
                var me = jours.Single(d => d.Date == lundi.AddDays(2));
                // Cells dragged from Wednesday 9:00 up to Monday 14:00, then the template of the right-click menu.
                Prive.Fixer(cal, "selAnchor", new CalendarTimeScaleUnit(lundi.AddDays(2).AddHours(9)));
                Prive.Fixer(cal, "selEnd", new CalendarTimeScaleUnit(lundi.AddHours(14)));
                Prive.Appel(f, "fillModeleHoraireMenu", cal.idToiletteur);
                var item = C<ContextMenuStrip>(f, "menu1").Items.Cast<ToolStripItem>().Single(i => i.Text == "Xh15 Semaine");
                Assert.Empty(Ui.AvecDialogues(() => Clic(f, "ModeleHoraireMenu_Click", item)));
                // 7 = three type -1 cells plus three type -3 cells plus the single Monday type -4
                // pause.
                Assert.Equal(7, cal.Items.Count(i => i.TypeCase < 0 && i.TypeCase >= -4));
            });
            var cases = new List<string>();
            using (var cn = new MySql.Data.MySqlClient.MySqlConnection(Base.Connexion))
            {
                cn.Open();
                // Day offsets from Monday; the window of -1 to 5 would also catch cells spilling
                // onto Sunday or past Wednesday. Rows are ordered by day, then by typeCase
                // descending, so -1 comes before -3 and -4.
                var cmd = new MySql.Data.MySqlClient.MySqlCommand("SELECT DATEDIFF(dateJour, @l), typeCase, hreDebut, hreFin FROM CaseHoraire WHERE idToiletteur=@t AND DATEDIFF(dateJour, @l) BETWEEN -1 AND 5 ORDER BY 1, 2 DESC", cn);
                cmd.Parameters.AddWithValue("@l", lundi.ToString("yyyy-MM-dd"));
                cmd.Parameters.AddWithValue("@t", t);
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) cases.Add(r[0] + ":" + r[1] + ":" + r[2] + "-" + r[3]);
            }
            // The expected rows show the zero-length type -3 entries saved as 14 to 14.5 on each
            // chosen day, and the pause only on Monday. Replacing commas with points makes the
            // check independent of the decimal separator.
            Assert.Equal(new[] { "0:-1:0-9", "0:-3:14-14.5", "0:-4:12-13", "1:-1:0-9", "1:-3:14-14.5", "2:-1:0-9", "2:-3:14-14.5" },
                cases.Select(s => s.Replace(',', '.')));
        }

        [Fact]
        public void Job24_OngletModelesHoraire()
        {
            long t = Toiletteur("Xh24Ugo");
            // Listed after "Nouveau modèle" by name: "add" must select the new template all the same.
            Base.Exec("INSERT INTO ModeleHoraire (nomModele) VALUES ('Xh24 Semaine')");
            Ui.Executer(() =>
            {
                var f = Demarrer("Xh24Ugo Test");
                long connexions = Base.Connexions();
                var liste = C<ListBox>(f, "list_modeleHoraire");
                var dg = C<DataGridView>(f, "dg_horaireItem");
                // Add creates a row named "Nouveau modèle"; its id is then fetched by that name.
                Clic(f, "btn_addModeleHoraire_Click");
                Assert.Equal("Nouveau modèle", C<TextBox>(f, "tx_nomModele").Text);
                long m = Convert.ToInt64(Base.Valeur("SELECT idModeleHoraire FROM ModeleHoraire WHERE nomModele='Nouveau modèle'"));

                C<TextBox>(f, "tx_nomModele").Text = "Xh24 Lundi";
                var toil = C<ComboBox>(f, "list_horaireToiletteur");
                toil.SelectedIndex = toil.Items.IndexOf("Xh24Ugo Test");
                // Index 0 is "Semaine type", which the assertion below expects stored as
                // typeModele 1.
                C<ComboBox>(f, "list_horaireType").SelectedIndex = 0;
                Assert.Empty(Ui.AvecDialogues(() => Clic(f, "btn_saveModeleHoraire_Click")));
                Assert.Equal("Xh24 Lundi|1|" + t, Val("SELECT CONCAT(nomModele, '|', typeModele, '|', idToiletteur) FROM ModeleHoraire WHERE idModeleHoraire=@i", m));
                // After the save, the list selection follows the renamed template.
                Assert.Equal("Xh24 Lundi", liste.Text);

                var type = C<ComboBox>(f, "list_horaireTypeCase");
                type.SelectedIndex = type.Items.IndexOf("Pause");
                // Entered with a decimal comma; the grid keeps "12,5" while the database holds
                // 12.5.
                C<TextBox>(f, "tx_horaireHreDebut").Text = "12,5";
                C<TextBox>(f, "tx_horaireHreFin").Text = "13";
                C<ComboBox>(f, "list_horaireJour").SelectedIndex = C<ComboBox>(f, "list_horaireJour").Items.IndexOf("Lundi");
                Assert.Empty(Ui.AvecDialogues(() => Clic(f, "btn_addHoraireItem_Click")));
                // Columns 1 to 4 show type, start, end and day, and column 0 holds the row id read
                // next.
                Assert.Equal(new[] { "Pause 12,5 13 Lundi" }, dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + " " + r.Cells[2].Value + " " + r.Cells[3].Value + " " + r.Cells[4].Value));
                long item = long.Parse(dg.Rows[0].Cells[0].Value.ToString());
                Assert.True(dg.Rows[0].Selected);

                // Grid edits as Mono's grid raises them (begin, new value, end; never a dirty-state change).
                Func<int, string, List<string>> editer = (col, v) => Ui.AvecDialogues(() =>
                {
                    Prive.Appel(f, "dg_horaireItem_CellBeginEdit", dg, new DataGridViewCellCancelEventArgs(col, 0));
                    dg.Rows[0].Cells[col].Value = v;
                    Prive.Appel(f, "dg_horaireItem_CellEndEdit", dg, new DataGridViewCellEventArgs(col, 0));
                });
                Assert.Empty(editer(3, "13.75"));
                Assert.Empty(editer(4, "Mardi"));
                // A start of 30 is refused with one "Format invalide" dialog, and the cell reverts
                // to 12,5. The stored row then reads Pause as -3, 12.5, the edited 13.75 and Mardi
                // as 2.
                Assert.Contains("Format invalide", editer(2, "30").Single());
                Assert.Equal("12,5", dg.Rows[0].Cells[2].Value);
                Assert.Equal("-3|12.5|13.75|2", Val("SELECT CONCAT(typeCase, '|', hreDebut, '|', hreFin, '|', jourSemaine) FROM ModeleHoraireItem WHERE idModeleHoraireItem=@i", item));

                // Answers Yes to every dialog; Assert.Single then means exactly one confirmation
                // per delete.
                Func<string, List<string>> oui = h => Ui.AvecDialogues(() => Clic(f, h), d => d.DialogResult = DialogResult.Yes);
                Assert.Single(oui("btn_deleteHoraireItem_Click"));
                Assert.Equal(0, dg.Rows.Count);
                Assert.Equal(0L, Convert.ToInt64(Val("SELECT COUNT(*) FROM ModeleHoraireItem WHERE idModeleHoraire=@i", m)));
                Assert.Single(oui("btn_deleteModeleHoraire_Click"));
                Assert.DoesNotContain("Xh24 Lundi", liste.Items.Cast<string>());
                Assert.Equal(0L, Convert.ToInt64(Val("SELECT COUNT(*) FROM ModeleHoraire WHERE idModeleHoraire=@i", m)));
                Assert.Equal(connexions, Base.Connexions()); // every save and delete closes its connection
                // With no template selected, confirming deletes nothing.
                liste.SelectedIndex = -1;
                // Even with no selection, exactly one dialog opens and no error follows it.
                Assert.Single(oui("btn_deleteModeleHoraire_Click"));
            });
        }

        [Fact]
        public void Job25_ParametresSauvesEtRelus()
        {
            // Snapshot of p6, p12, p14, p17 and p19 in that order; avant[2] is p14, which the
            // refused save must restore to the text box.
            var avant = Base.Valeur("SELECT CONCAT_WS('|', p6, p12, p14, p17, p19) FROM ParamApp").ToString().Split('|');
            try
            {
                Ui.Executer(() =>
                {
                    var f = Demarrer();
                    C<TextBox>(f, "tx_nomSalon").Text = "Chez Xh25";
                    C<TextBox>(f, "tx_msgRappel").Text = "Xh25 rappel";
                    // Entered with a comma; the Validated handler and the save must turn it into
                    // 0.06.
                    C<TextBox>(f, "tx_tauxTPS").Text = "0,06";
                    Clic(f, "tx_tauxTPS_Validated");
                    // Only the time is expected back (07:30 in p19); the date part is ignored.
                    C<DateTimePicker>(f, "dt_heureOuverture").Value = new DateTime(2018, 1, 1, 7, 30, 0);
                    long connexions = Base.Connexions();
                    Assert.Contains("Sauvegarde réussi", Ui.AvecDialogues(() => Clic(f, "btn_ok_rappel24h_Click")).Single());
                    Assert.Equal(connexions, Base.Connexions()); // the save closes its connection
                    Assert.Equal("Chez Xh25|Xh25 rappel|0.06|07:30", Base.Valeur("SELECT CONCAT_WS('|', p6, p12, p17, p19) FROM ParamApp"));

                    // Settings come back after saving: a fresh window reads them.
                    var g = Demarrer();
                    Assert.Equal("Chez Xh25", C<TextBox>(g, "tx_nomSalon").Text);
                    Assert.Equal("0.06", C<TextBox>(g, "tx_tauxTPS").Text);
                    Assert.Equal("07:30", C<DateTimePicker>(g, "dt_heureOuverture").Value.ToString("HH:mm"));

                    // 131 characters is one over the 130 limit named in the expected dialog. The
                    // save is refused, the box reverts to the stored p14, and p6 keeps "Chez Xh25"
                    // despite the new name typed, so nothing is written.
                    C<TextBox>(g, "tx_msgConfirmation").Text = new string('x', 131);
                    C<TextBox>(g, "tx_nomSalon").Text = "Xh25 refusé";
                    Assert.Contains("130 caractères", Ui.AvecDialogues(() => Clic(g, "btn_ok_rappel24h_Click")).Single());
                    Assert.Equal(avant[2], C<TextBox>(g, "tx_msgConfirmation").Text);
                    Assert.Equal("Chez Xh25", Base.Valeur("SELECT p6 FROM ParamApp"));
                });
            }
            finally
            {
                // Restores the five snapshotted settings even when an assertion failed.
                Base.Exec("UPDATE ParamApp SET p6=@a, p12=@b, p14=@c, p17=@d, p19=@e", "@a", avant[0], "@b", avant[1], "@c", avant[2], "@d", avant[3], "@e", avant[4]);
            }
        }

        [Fact]
        public void Regles_HeuresEtNombres()
        {
            Ui.Executer(() =>
            {
                var f = new MainForm();
                // The fraction of an hour becomes minutes: 0.5 × 60 = 30 gives 1h30, and 0.25 × 60
                // = 15 gives 9h15; a whole number gives h00.
                Assert.Equal("1h30", MainForm.floatToTime("1,5"));
                Assert.Equal("9h15", MainForm.floatToTime("9,25"));
                Assert.Equal("2h00", MainForm.floatToTime("2"));

                // Accepts h, H or a colon as the separator; 14H45 gives 14 + 45/60 = 14.75.
                Assert.Equal(9.5f, f.timeStrToFloat("09h30"));
                Assert.Equal(14.75f, f.timeStrToFloat("14H45"));
                Assert.Equal(8.25f, f.timeStrToFloat("08:15"));

                // A comma becomes a point, non-numeric text gives "0", and true rounds to two
                // decimals: 12.346 gives 12.35 and 7,5 gives 7.50.
                Assert.Equal("0.05", f.getValidFloatFormat("0,05"));
                Assert.Equal("0.05", f.getValidFloatFormat("0.05"));
                Assert.Equal("0", f.getValidFloatFormat("abc"));
                Assert.Equal("7.50", f.getValidFloatFormat("7,5", true));
                Assert.Equal("12.35", f.getValidFloatFormat("12.346", true));
            });
        }

        [Fact]
        public void Regles_ValidationDuneLigneDeModele()
        {
            Ui.Executer(() =>
            {
                var f = new MainForm();
                // Fills the four inputs, calls ValidateHoraireItem, and returns the result and the
                // joined dialog texts as "bool:texts".
                Func<string, string, string, string, string> valider = (type, debut, fin, jour) =>
                {
                    C<ComboBox>(f, "list_horaireTypeCase").Text = type;
                    C<TextBox>(f, "tx_horaireHreDebut").Text = debut;
                    C<TextBox>(f, "tx_horaireHreFin").Text = fin;
                    C<ComboBox>(f, "list_horaireJour").Text = jour;
                    bool ok = false;
                    string texte = string.Join("", Ui.AvecDialogues(() => ok = (bool)Prive.Appel(f, "ValidateHoraireItem")));
                    return ok + ":" + texte;
                };
                // 18,5 to 24 passes, so an end of 24 lies within range.
                Assert.Equal("True:", valider("Pause", "18,5", "24", "Lundi"));
                string tout = valider("", "abc", "", "");
                Assert.StartsWith("False:", tout);
                foreach (string e in new[] { "type de case horaire", "heure de début", "heure de fin", "jour de la semaine" })
                    Assert.Contains(e, tout);
                // -1 and 24,5 are both out of range and both reported; the valid day adds no
                // message.
                string hors = valider("Pause", "-1", "24,5", "Lundi");
                Assert.Contains("heure de début est invalide", hors);
                Assert.Contains("heure de fin est invalide", hors);
                Assert.DoesNotContain("jour de la semaine", hors);
            });
        }
    }
}
