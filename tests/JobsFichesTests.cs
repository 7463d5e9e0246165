/*
 * Covers the main form's search, reminder, groomer, breed, size, care and about tabs. Each test
 * seeds rows with unique prefixes through Base, so its grid rows can be picked out among existing
 * data, then builds a fresh main form and drives private handlers with synthetic key, click, mouse
 * and grid events. Dialogs that the handlers open are answered inside Ui.AvecDialogues callbacks.
 * Several saves are checked to leave the open-connection count from Base.Connexions unchanged.
 * Grid values are compared as joined strings of chosen cells, with times in minutes or h-notation
 * and money with a decimal comma.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using Calendrier = System.Windows.Forms.Calendar.Calendar;

namespace AlleRex.Tests
{
    /// <summary>Jobs 17 to 23 and 28 (in part): searches, reminders, groomers, breeds, sizes, soins, about tab.</summary>
    public class JobsFichesTests
    {
        /// <summary>
        /// The static connection string must be set before the form is constructed, since the form
        /// reads it.
        /// </summary>
        static MainForm Principal()
        {
            MainForm.MySQLConnectionStr = Base.Connexion;
            return new MainForm();
        }

        static T C<T>(object o, string nom) { return Prive.Champ<T>(o, nom); }
        /// <summary>
        /// Handlers get a null sender, and Keys.Return stands for pressing Enter in the box that
        /// the handler serves.
        /// </summary>
        static void Entree(MainForm f, string gestionnaire) { Prive.Appel(f, gestionnaire, null, new KeyEventArgs(Keys.Return)); }
        static void Clic(MainForm f, string gestionnaire) { Prive.Appel(f, gestionnaire, null, EventArgs.Empty); }
        /// <summary>
        /// The arguments are column, row and a two-click left button. A row of -1 targets the
        /// column header.
        /// </summary>
        static DataGridViewCellMouseEventArgs Double(int col, int ligne) { return new DataGridViewCellMouseEventArgs(col, ligne, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0)); }
        /// <summary>
        /// Rows are found by the id in column 0, trimmed before comparing, so each check stays tied
        /// to the seeded row whatever the sort order.
        /// </summary>
        static DataGridViewRow Ligne(DataGridView dg, long id) { return dg.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[0].Value.ToString().Trim() == id.ToString()); }
        /// <summary>
        /// The dog species id is read from Espece rather than assumed. Rows for the other species
        /// use id 2 directly.
        /// </summary>
        static int Chien() { return Convert.ToInt32(Base.Valeur("SELECT idEspece FROM Espece WHERE nomCourt='Chien'")); }

        /// <summary>A grid edit as the grid raises it: CellBeginEdit, the cell's new value, CellEndEdit, then the
        /// dirty-state change that saves. Returns the texts of the boxes it opens.</summary>
        static List<string> Editer(MainForm f, string grille, DataGridViewRow ligne, int col, object valeur)
        {
            // Selecting the row first mirrors a full-row grid, where the edited cell's row is also
            // the selected one.
            ligne.Selected = true;
            Prive.Appel(f, grille + "_CellBeginEdit", null, new DataGridViewCellCancelEventArgs(col, ligne.Index));
            // The value is set between the begin and end events, as in a real edit. Job21 shows
            // that a refused value leaves the previous text back in the cell.
            ligne.Cells[col].Value = valeur;
            return Ui.AvecDialogues(() =>
            {
                Prive.Appel(f, grille + "_CellEndEdit", null, new DataGridViewCellEventArgs(col, ligne.Index));
                // Only boxes from the end-edit and dirty-state handlers are captured, because
                // begin-edit runs outside the capture.
                Prive.Appel(f, grille + "_CurrentCellDirtyStateChanged", null, EventArgs.Empty);
            });
        }

        [Fact]
        public void Job17_RechercheIntelligenteEtNouveauTelephone()
        {
            // The breed's 0.5 h extra plus the animal's 0.25 h extra add up to the 0h45 expected
            // in the list entry.
            long idRace = Base.Exec("INSERT INTO Race (nomFr, idEspece, soinsTempsExtra) VALUES ('Xk7 Barbet', 1, 0.5)");
            long idClient = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell, telMaison) VALUES ('Ginette', 'Xk7Zorbal', '5145557701', '4505557702')");
            long idAnimal = Base.Exec("INSERT INTO Animal (idClient, nomAnimal, idRace, soinsTempsExtra) VALUES (@c, 'Pompon', @r, 0.25)", "@c", idClient, "@r", idRace);
            // The inner Exec creates a client with empty phones, and its id becomes @c for that
            // client's animal.
            Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, 'Frisou')", "@c", Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell, telMaison) VALUES ('Ali', 'Xk7Sanstel', '', '')"));
            Ui.Executer(() =>
            {
                var f = Principal();
                var liste = C<ComboBox>(f, "list_smartSearchAnimal");
                var liste2 = C<ComboBox>(f, "list_smartSearchAnimal2");
                var cal1 = C<Calendrier>(f, "calendar1");
                var cal9 = C<Calendrier>(f, "calendar9");

                C<TextBox>(f, "tx_smartSearch").Text = "xk7zorbal";
                // A search in the first tab copies its text into the second tab's box. It also
                // gives both calendars the found client's cell phone and animal id.
                Entree(f, "tx_smartSearch_KeyDown");
                Assert.Equal("xk7zorbal", C<TextBox>(f, "tx_smartSearch2").Text);
                // Matching ignores case, because the lowercase text finds the mixed-case name. The
                // list holds one entry per animal.
                Assert.Equal(new[] { "Xk7Zorbal, Ginette  - Pompon   0h45 " }, liste.Items.Cast<string>());
                Assert.Equal("5145557701", cal1.smartSearchTel);
                Assert.Equal((int)idAnimal, cal9.smartSearchIdAnimal);

                // A client with no phone is listed too; emptying the box after choosing the second
                // entry then clears the lists.
                C<TextBox>(f, "tx_smartSearch").Text = "xk7";
                Entree(f, "tx_smartSearch_KeyDown");
                // The two entries are Pompon's client and the phoneless client with Frisou.
                Assert.Equal(2, liste.Items.Count);
                liste.SelectedIndex = 1;
                C<TextBox>(f, "tx_smartSearch").Text = "";
                Entree(f, "tx_smartSearch_KeyDown");
                Assert.Empty(liste2.Items);

                // Tab 2: an unknown 10-digit phone offers "Nouveau" (animal 0) on both lists.
                C<TextBox>(f, "tx_smartSearch2").Text = "5145557799";
                // An unknown 10-digit phone gives a single "Nouveau" entry, keeps that phone for
                // the calendars and sets animal 0.
                Entree(f, "tx_smartSearch2_KeyDown");
                Assert.Equal(new[] { "Nouveau" }, liste.Items.Cast<string>());
                Assert.Equal(new[] { "Nouveau" }, liste2.Items.Cast<string>());
                Assert.Equal("5145557799", cal9.smartSearchTel);
                Assert.Equal(0, cal1.smartSearchIdAnimal);

                // button1 empties both lists and resets both calendars' phone and animal id.
                Clic(f, "button1_Click");
                Assert.Empty(liste.Items);
                Assert.Empty(liste2.Items);
                Assert.Equal("", cal1.smartSearchTel);
                Assert.Equal(0, cal9.smartSearchIdAnimal);
            });
        }

        [Fact]
        public void Job18_RechercheClientParChamp()
        {
            // The first client has a home phone, note, address and animal, while the second has
            // only a cell phone and no animal. The searches below therefore show which fields the
            // box is matched against.
            long avec = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telMaison, note, adresseDep) VALUES ('Lise', 'Xq7Quenneville', '4505558123', 'mord xq7note', '12 xq7rue des Pins')");
            Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, 'Xq7Filou')", "@c", avec);
            long sans = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell) VALUES ('Paul', 'Xq7Sansbete', '5145558124')");
            Ui.Executer(() =>
            {
                var f = Principal();
                var dg = C<DataGridView>(f, "dg_client");
                Func<string, string, IEnumerable<long>> chercher = (mot, animal) =>
                {
                    C<TextBox>(f, "tx_clientTel").Text = mot;
                    C<TextBox>(f, "tx_clientNomAnimal").Text = animal;
                    // Enter in the phone box runs the search with both boxes, and the ids are read
                    // from column 0 of every row.
                    Entree(f, "tx_clientTel_KeyDown");
                    return dg.Rows.Cast<DataGridViewRow>().Select(r => long.Parse(r.Cells[0].Value.ToString()));
                };
                // One box matches home phone, note text, address and a name prefix. The animal box
                // narrows the result to clients with a matching animal, ignoring case. "Xq7Sans"
                // keeps only the second client.
                Assert.Equal(new[] { avec }, chercher("4505558123", ""));
                Assert.Equal(new[] { avec }, chercher("xq7note", ""));
                Assert.Equal(new[] { avec }, chercher("xq7rue", ""));
                Assert.Equal(new[] { avec, sans }, chercher("Xq7", "").OrderBy(x => x));
                Assert.Equal(new[] { avec }, chercher("Xq7", "xq7fil"));
                Assert.Equal(new[] { sans }, chercher("Xq7Sans", ""));
                // The count label reflects the last search, which found one client.
                Assert.Equal("1 client(s)", C<Label>(f, "lbl_nbClientTrouve").Text);
                var r0 = dg.Rows[0];
                // Cell 6 is empty for this client, hence the double space before True.
                Assert.Equal("5145558124 Paul Xq7Sansbete  True", r0.Cells[2].Value + " " + r0.Cells[3].Value + " " + r0.Cells[4].Value + " " + r0.Cells[6].Value + " " + r0.Cells[7].Value);
            });
        }

        [Fact]
        public void Job19_FiltresDesRappels()
        {
            // Each animal gets its own client so that its phones can differ. The reminder date is
            // picked by name, and the last two arguments fill rappelAEnvoyer and rappelAutorise.
            Func<string, string, string, int, int, long> animal = (nom, cell, maison, aEnvoyer, autorise) =>
            {
                long c = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell, telMaison, adresseDep) VALUES ('Ana', 'Xr9Client', @cell, @maison, '3 rue Xr9')", "@cell", cell, "@maison", maison);
                return Base.Exec("INSERT INTO Animal (idClient, nomAnimal, dateRappel, rappelAEnvoyer, rappelAutorise) VALUES (@c, @n, @d, @e, @a)",
                    "@c", c, "@n", nom, "@d", nom == "Xr9Delta" ? "2031-04-20" : nom == "Xr9Alpha" ? "2031-03-10" : nom == "Xr9Beta" ? "2031-03-12" : "2031-03-11", "@e", aEnvoyer, "@a", autorise);
            };
            long alpha = animal("Xr9Alpha", "5145559001", "4505559001", 1, 1);
            animal("Xr9Beta", "", "4505559002", 1, 1);
            animal("Xr9Gamma", "5145559003", "", 0, 1);
            animal("Xr9Delta", "5145559004", "", 1, 1);
            // Epsilon does not allow reminders, and it appears under none of the filters below.
            animal("Xr9Epsilon", "5145559005", "", 1, 0);
            // Cancelled appointments (99) never count as the last one.
            Base.Exec("INSERT INTO CaseHoraire (idAnimal, dateJour, idStatut) VALUES (@a, '2031-01-05', 3), (@a, '2031-02-07', 99)", "@a", alpha);
            Ui.Executer(() =>
            {
                var f = Principal();
                var dg = C<DataGridView>(f, "dg_rappel");
                C<DateTimePicker>(f, "dt_dateRappelDebut").Value = new DateTime(2031, 3, 1);
                C<DateTimePicker>(f, "dt_dateRappelFin").Value = new DateTime(2031, 3, 31);
                C<TextBox>(f, "tx_rappelRecherche").Text = "xr9";
                // Each call reruns the search with the current filters and returns the names in
                // column 5, in row order.
                Func<string> noms = () =>
                {
                    Clic(f, "btn_searchRappel_Click");
                    return string.Join(" ", dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value));
                };

                // Defaults: cell and home phones, to send only, ordered by reminder date.
                Assert.Equal("Xr9Alpha Xr9Beta", noms());
                // Cells 4, 7, 8, 9 and 10 hold the phone with dashes, the last appointment (the
                // status 3 one, not the later cancelled one), the reminder date, True and the
                // address.
                Assert.Equal("514-555-9001 2031-01-05 2031-03-10 True 3 rue Xr9", string.Join(" ", new[] { 4, 7, 8, 9, 10 }.Select(i => dg.Rows[0].Cells[i].Value)));
                // Beta has no appointments, so its last visit reads jamais, and its home number is
                // shown because it has no cell.
                Assert.Equal("450-555-9002 jamais", dg.Rows[1].Cells[4].Value + " " + dg.Rows[1].Cells[7].Value);
                // A home number shown in the phone cell is drawn in blue.
                Assert.Equal(System.Drawing.Color.Blue, dg.Rows[1].Cells[4].Style.ForeColor);

                // Choosing all reminders adds Gamma, whose rappelAEnvoyer is 0. Ordering by
                // reminder date places Gamma between Alpha and Beta.
                C<RadioButton>(f, "rb_RappelAEnvoyerTous").Checked = true;
                Assert.Equal("Xr9Alpha Xr9Gamma Xr9Beta", noms());
                // Unchecking home drops Beta, which only has a home phone.
                C<CheckBox>(f, "cb_maison").Checked = false;
                Assert.Equal("Xr9Alpha Xr9Gamma", noms());
                C<CheckBox>(f, "cb_maison").Checked = true;
                // Unchecking cell drops every client with a cell number, including Alpha even
                // though it also has a home phone. Only Beta remains.
                C<CheckBox>(f, "cb_cell").Checked = false;
                Assert.Equal("Xr9Beta", noms());
                C<CheckBox>(f, "cb_cell").Checked = true;
                // The start carries a 10:00 time on Gamma's reminder day, yet Gamma stays listed,
                // so only dates bound the range. Alpha now falls before the range, and Delta falls
                // inside it.
                C<DateTimePicker>(f, "dt_dateRappelDebut").Value = new DateTime(2031, 3, 11, 10, 0, 0);
                C<DateTimePicker>(f, "dt_dateRappelFin").Value = new DateTime(2031, 4, 30);
                Assert.Equal("Xr9Gamma Xr9Beta Xr9Delta", noms());
                C<TextBox>(f, "tx_rappelRecherche").Text = "XR9GAM";
                // Enter in the text box also runs the search, and the uppercase text still
                // matches.
                Entree(f, "tx_rappelRecherche_KeyDown");
                Assert.Equal("Xr9Gamma", string.Join(" ", dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[5].Value)));
                // A double-click on the column header opens nothing.
                Assert.Empty(Ui.AvecDialogues(() => Prive.Appel(f, "dg_rappel_CellMouseDoubleClick", null, Double(5, -1))));
            });
        }

        [Fact]
        public void Job20_ToiletteurTaillesBlocActif()
        {
            // Tailles holds size codes, each ended by a semicolon. At first this groomer has only
            // XT1.
            Base.Exec("INSERT INTO Taille (idEspece, descTaille, code) VALUES (1, 'Xt1 petit', 'XT1'), (1, 'Xt2 grand', 'XT2')");
            // blocHoraire is in hours, so 0.25 appears as 15 minutes in the grid.
            long id = Base.Exec("INSERT INTO Toiletteur (prenomToiletteur, nomToiletteur, telCell, blocHoraire, actif, Tailles) VALUES ('Julie', 'Xt Coupe', '5145550120', 0.25, 1, 'XT1;')");
            Ui.Executer(() =>
            {
                var f = Principal();
                Clic(f, "btn_fillListToiletteur_Click");
                var dg = C<DataGridView>(f, "dg_toiletteur");
                // Cells 1, 2, 4, 5 and 6 are joined without a separator, so any spaces come from
                // the cell values themselves.
                Assert.Equal(" Julie Xt Coupe 15 True XT1;", string.Join("", Enumerable.Range(1, 6).Where(i => i != 3).Select(i => Ligne(dg, id).Cells[i].Value)));

                bool coche1 = false, coche2 = true;
                long connexions = Base.Connexions();
                // The callback records which sizes start checked, swaps them, sets a 45-minute
                // block, turns the groomer inactive and saves.
                Ui.AvecDialogues(() => Prive.Appel(f, "dg_toiletteur_CellMouseDoubleClick", null, Double(1, Ligne(dg, id).Index)), d =>
                {
                    var tailles = C<CheckedListBox>(d, "list_taille");
                    int i1 = tailles.Items.IndexOf("Xt1 petit"), i2 = tailles.Items.IndexOf("Xt2 grand");
                    coche1 = tailles.GetItemChecked(i1);
                    coche2 = tailles.GetItemChecked(i2);
                    tailles.SetItemChecked(i1, false);
                    tailles.SetItemChecked(i2, true);
                    C<NumericUpDown>(d, "tx_blocHoraire").Value = 45;
                    C<CheckBox>(d, "cb_actifToiletteur").Checked = false;
                    C<Button>(d, "btn_save").PerformClick();
                });
                Assert.Equal(connexions, Base.Connexions()); // the save closes its connection
                Assert.True(coche1);
                Assert.False(coche2);
                // The grid row is refreshed to 45 minutes, inactive, and XT2 as the only size.
                Assert.Equal(" 45 False XT2;", string.Join("", new[] { 4, 5, 6 }.Select(i => Ligne(dg, id).Cells[i].Value)));
            });
            // 45 minutes is stored as 0.75 h.
            Assert.Equal(0.75, Convert.ToDouble(Base.Valeur("SELECT blocHoraire FROM Toiletteur WHERE idToiletteur=@i", "@i", id)));
        }

        [Fact]
        public void Job21_RacesGrilleEtSoinsDeLaRace()
        {
            int chien = Chien();
            // Sizes carry a base time in hours and a base price. The breed sits on the medium size
            // with 0.25 h and 5 extra and lists one care.
            long m = Base.Exec("INSERT INTO Taille (idEspece, descTaille, code, soinsTemps, tarif) VALUES (@e, 'Xb moyen', 'XBM', 1.5, 40)", "@e", chien);
            long g = Base.Exec("INSERT INTO Taille (idEspece, descTaille, code, soinsTemps, tarif) VALUES (@e, 'Xb grand', 'XBG', 2, 55)", "@e", chien);
            long race = Base.Exec("INSERT INTO Race (nomFr, nomEn, idTaille, idEspece, soinsTempsExtra, tarifExtra, soins) VALUES ('Xb9 Caniche', 'Poodle', @t, @e, 0.25, 5, '[XB9BAIN]')", "@t", m, "@e", chien);
            long chat = Base.Exec("INSERT INTO Taille (idEspece, descTaille, code) VALUES (2, 'Xb chat', 'XBC')");
            Base.Exec("INSERT INTO Race (nomFr, idTaille, idEspece) VALUES ('Xb9 Siamois', @t, 2)", "@t", chat);
            // Only the first two cares are dog-specific with allRaces 0. XB9TOUT* applies to all
            // breeds and XB9CHAT belongs to cats, and the care dialog must list neither.
            Base.Exec("INSERT INTO Soins (idEspece, codeSoins, codeDisplay, descSoins, soinsTempsExtra, tarifExtra, allRaces) VALUES " +
                      "(@e, 'XB9BAIN', 'XB9BAIN', 'Bain', 0.5, 10, 0), (@e, 'XB9COUPE', 'XB9COUPE', 'Coupe', 0.25, 8, 0), (@e, 'XB9TOUT*', 'XB9TOUT', 'Griffes', 0, 5, 1), (2, 'XB9CHAT', 'XB9CHAT', 'Chat', 0, 5, 0)", "@e", chien);
            Ui.Executer(() =>
            {
                var f = Principal();
                // Species and size data are filled first, so the breed search has a species to
                // match and sizes to add to.
                Prive.Appel(f, "fillEspece");
                Prive.Appel(f, "fillDGTaille");
                C<ComboBox>(f, "list_espece").Text = "Chien";
                Clic(f, "btn_rechercherRace_Click");
                var dg = C<DataGridView>(f, "dg_race");
                Assert.DoesNotContain(dg.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[1].Value == "Xb9 Siamois");
                var ligne = Ligne(dg, race);
                // 1.5 h + 0.25 h gives 1h45, and 40 + 5 gives 45,00. The extra time is shown as 15
                // minutes.
                Assert.Equal("Xb9 Caniche Poodle XBM Chien 15 5,00 1h45 45,00 [XB9BAIN] True", string.Join(" ", Enumerable.Range(1, 8).Concat(new[] { 11, 12 }).Select(i => ligne.Cells[i].Value)));

                long connexions = Base.Connexions();
                // An extra of 30 minutes becomes 0.5 h, so the total is 1.5 + 0.5 = 2h00.
                Editer(f, "dg_race", ligne, 5, "30");
                Assert.Equal(connexions, Base.Connexions()); // the save closes its connection
                Assert.Equal("2h00", ligne.Cells[7].Value);
                // A non-numeric extra price raises a single Format invalide box, and the cell
                // returns to 5,00.
                Assert.Contains("Format invalide", Editer(f, "dg_race", ligne, 6, "abc").Single());
                Assert.Equal("5,00", ligne.Cells[6].Value);
                // Moving the breed to the large size gives 2 + 0.5 = 2h30 and 55 + 5 = 60.
                Editer(f, "dg_race", ligne, 3, "XBG");
                Assert.Equal("2h30 60", ligne.Cells[7].Value + " " + ligne.Cells[8].Value);

                var vus = new List<string>();
                // A double-click in column 11 opens the care dialog. Each item's code is the text
                // before the tab, and + marks an item that is checked.
                Ui.AvecDialogues(() => Prive.Appel(f, "dg_race_CellMouseDoubleClick", null, Double(11, ligne.Index)), d =>
                {
                    var soins = C<CheckedListBox>(d, "list_soins");
                    vus.AddRange(soins.Items.Cast<string>().Select((s, i) => s.Split('\t')[0] + (soins.GetItemChecked(i) ? "+" : "")));
                    soins.SetItemChecked(vus.IndexOf("XB9COUPE"), true);
                    C<Button>(d, "btn_save").PerformClick();
                });
                // The breed's own care starts checked and the other dog care unchecked. Saving
                // stores both codes, each in brackets.
                Assert.Contains("XB9BAIN+", vus);
                Assert.Contains("XB9COUPE", vus);
                Assert.DoesNotContain(vus, s => s.StartsWith("XB9TOUT") || s.StartsWith("XB9CHAT"));
                Assert.Equal("[XB9BAIN][XB9COUPE]", Ligne(dg, race).Cells[11].Value);

                // Selecting the second species refills the breed grid by itself, and the grid now
                // holds the species 2 breed.
                C<ComboBox>(f, "list_espece").SelectedIndex = 1;
                Assert.Equal("Xb9 Siamois", dg.Rows.Cast<DataGridViewRow>().Single(r => ((string)r.Cells[1].Value).StartsWith("Xb9")).Cells[1].Value);
            });
            // The database keeps the 0.5 h extra, the large size id and the unchanged 5.00 left
            // after the refused edit.
            Assert.Equal("0.5 " + g + " 5.00", Base.Valeur("SELECT CONCAT(soinsTempsExtra, ' ', idTaille, ' ', tarifExtra) FROM Race WHERE idRace=@r", "@r", race));
        }

        [Fact]
        public void Job22_TaillesGrilleEtListesParalleles()
        {
            int chien = Chien();
            long t = Base.Exec("INSERT INTO Taille (idEspece, descTaille, code, soinsTemps, tarif) VALUES (@e, 'Xc moyen', 'XCM', 1.5, 40)", "@e", chien);
            long race = Base.Exec("INSERT INTO Race (nomFr, idTaille, idEspece) VALUES ('Xc9 Beagle', @t, @e)", "@t", t, "@e", chien);
            Ui.Executer(() =>
            {
                var f = Principal();
                Prive.Appel(f, "fillEspece");
                Clic(f, "btn_rechercherTailles_Click");
                var dg = C<DataGridView>(f, "dg_taille");
                // The 1.5 h base time is shown as 90 minutes, and the price with a comma.
                Assert.Equal("Chien Xc moyen XCM 90 40,00 True", string.Join(" ", Enumerable.Range(1, 6).Select(i => Ligne(dg, t).Cells[i].Value)));

                long connexions = Base.Connexions();
                // 120 minutes is stored as 2 h, as the last query checks.
                Editer(f, "dg_taille", Ligne(dg, t), 4, "120");
                Assert.Equal(connexions, Base.Connexions()); // the save closes its connection
                Editer(f, "dg_taille", Ligne(dg, t), 5, "42.5");
                // A price typed with a point, 42.5, is shown back as 42,5.
                Assert.Equal("42,5", Ligne(dg, t).Cells[5].Value);

                // A second fill rebuilds all five size lists in step: a breed moved to this size
                // gets its new base time (2 h) and price.
                Clic(f, "btn_rechercherTailles_Click");
                C<ComboBox>(f, "list_espece").Text = "Chien";
                // The breed grid is refilled after the size search, so its times and prices come
                // from the rebuilt size lists.
                Prive.Appel(f, "fillDGRace");
                var ligne = Ligne(C<DataGridView>(f, "dg_race"), race);
                ligne.Selected = true; // the edited cell's row, as in a full-row grid
                ligne.Cells[3].Value = "XCM";
                // Only the end-edit handler runs here. The check is on the time and price it
                // computes: 2 h base plus no extra, and 42,5.
                Prive.Appel(f, "dg_race_CellEndEdit", null, new DataGridViewCellEventArgs(3, ligne.Index));
                Assert.Equal("2h00 42,5", ligne.Cells[7].Value + " " + ligne.Cells[8].Value);
            });
            // The size row holds the edited 2 h and 42.50.
            Assert.Equal("2 42.50", Base.Valeur("SELECT CONCAT(soinsTemps, ' ', tarif) FROM Taille WHERE idTaille=@t", "@t", t));
        }

        [Fact]
        public void Job23_SoinsAjoutEtModification()
        {
            Ui.Executer(() =>
            {
                var f = Principal();
                Prive.Appel(f, "fillEspece");
                // The add dialog receives 30 minutes and 12.5. The query below also expects
                // dispoWeb 1, which the callback never sets.
                Ui.AvecDialogues(() => Clic(f, "btn_addSoins_Click"), d =>
                {
                    C<TextBox>(d, "tx_descSoins").Text = "Xs9 Bain moussant";
                    C<TextBox>(d, "tx_codeSoinsDisplay").Text = "XS9BM";
                    C<NumericUpDown>(d, "tx_tempsExtra").Value = 30;
                    C<NumericUpDown>(d, "tx_tarifExtra").Value = 12.5m;
                    C<CheckBox>(d, "cb_allRace").Checked = false;
                    C<Button>(d, "btn_save").PerformClick();
                });
                // With allRaces off, codeSoins equals the typed display code.
                long id = Convert.ToInt64(Base.Valeur("SELECT idSoins FROM Soins WHERE codeSoins='XS9BM' AND idEspece=@e AND soinsTempsExtra=0.5 AND tarifExtra=12.5 AND dispoWeb=1 AND allRaces=0", "@e", Chien()));
                var dg = C<DataGridView>(f, "dg_soins");
                Assert.Equal("Chien Xs9 Bain moussant XS9BM 30 12,50 False", string.Join(" ", Enumerable.Range(1, 5).Select(i => Ligne(dg, id).Cells[i].Value)) + " " + Ligne(dg, id).Cells[9].Value);

                string tempsLu = "";
                long connexions = Base.Connexions();
                // Reopening shows the stored 0.5 h back as 30 minutes and the price with a comma,
                // captured before the edits.
                Ui.AvecDialogues(() => Prive.Appel(f, "dg_soins_CellMouseDoubleClick", null, Double(2, Ligne(dg, id).Index)), d =>
                {
                    tempsLu = C<Control>(d, "tx_tempsExtra").Text + " " + C<Control>(d, "tx_tarifExtra").Text;
                    C<TextBox>(d, "tx_descSoins").Text = "Xs9 Bain doux";
                    C<CheckBox>(d, "cb_allRace").Checked = true;
                    C<Button>(d, "btn_save").PerformClick();
                });
                Assert.Equal(connexions, Base.Connexions()); // the save closes its connection
                Assert.Equal("30 12,50", tempsLu);
                // A double-click on the column header opens nothing.
                Assert.Empty(Ui.AvecDialogues(() => Prive.Appel(f, "dg_soins_CellMouseDoubleClick", null, Double(2, -1))));
                Assert.Equal("Xs9 Bain doux True", Ligne(dg, id).Cells[2].Value + " " + Ligne(dg, id).Cells[9].Value);
                // Turning on all breeds appends * to codeSoins, matching the seeded XB9TOUT* care
                // in Job21.
                Assert.Equal("XS9BM* 1", Base.Valeur("SELECT CONCAT(codeSoins, ' ', allRaces) FROM Soins WHERE idSoins=@i", "@i", id));
            });
        }

        [Fact]
        public void Job28_JournalDesMisesAJourEtCleRefusee()
        {
            Ui.Executer(() =>
            {
                var f = Principal();
                // The update log is expected to list the newer entry before the older one.
                Prive.Appel(f, "fillMAJ");
                string maj = C<TextBox>(f, "tx_maj").Text;
                Assert.True(maj.IndexOf("v1.32") < maj.IndexOf("v1.31"));
                Assert.Contains("Reçus par courriel;Rappels de toilettage", maj);

                // Every dialog goes to the callback. One with a text box gets a key and its accept
                // button, and any other is closed. The collected texts are the prompt, then the
                // refusal.
                var textes = Ui.AvecDialogues(() => Clic(f, "btn_license_Click"), d =>
                {
                    var saisie = d.Controls.Cast<Control>().OfType<TextBox>().FirstOrDefault();
                    if (saisie == null) { d.Close(); return; }
                    saisie.Text = "CLE-XYZ-123";
                    d.AcceptButton.PerformClick();
                });
                Assert.Contains("Entrez votre clé de licence", textes[0]);
                Assert.Contains("Cette clé est invalide", textes[1]);
            });
        }
    }
}
