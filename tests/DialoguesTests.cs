/*
 * Tests dialogs opened by MainForm. Principal points the form at the test database before building
 * it, and Semaine loads a fixed seven-day range of groomer 7 into calendar1 and makes it the
 * active calendar. Menu selects every item of one type and runs a menu handler inside
 * Ui.AvecDialogues, whose callback fills and saves each dialog it opens; the texts of those
 * dialogs come back for assertions. Results are checked in the calendar, in the form's grids and
 * in the database.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using Xunit;

namespace AlleRex.Tests
{
    /// <summary>Jobs 12, 13, 27 and the add paths of 21 and 22: the dialogs MainForm opens.</summary>
    public class DialoguesTests
    {
        static MainForm Principal()
        {
            // Static, so it must be set before the form is constructed.
            MainForm.MySQLConnectionStr = Base.Connexion;
            return new MainForm();
        }

        /// <summary>
        /// The password dialog confirms with btn_ok_Click; the other dialogs save with
        /// btn_save_Click.
        /// </summary>
        static void Sauver(Form d) { Prive.Appel(d, d is adminPasswordDialog ? "btn_ok_Click" : "btn_save_Click", null, EventArgs.Empty); }

        /// <summary>The week of 2030-05-06 of groomer 7 in calendar1, the active calendar.</summary>
        static Calendar Semaine(MainForm mf)
        {
            Prive.Appel(mf, "fillLegendeStatut");
            var cal = Prive.Champ<Calendar>(mf, "calendar1");
            // Menu handlers act on activeCalend, so calendar1 is made that calendar before items
            // load.
            Prive.Fixer(mf, "activeCalend", cal);
            cal.idToiletteur = 7;
            cal.SetViewRange(new DateTime(2030, 5, 6), new DateTime(2030, 5, 12));
            mf.fillCalendarItem(cal);
            return cal;
        }

        /// <summary>Selects the items of that type, then runs the menu handler; its dialog gets the note.</summary>
        static string Menu(MainForm mf, Calendar cal, int typeCase, string handler, Action<Form> surDialogue)
        {
            foreach (CalendarItem it in cal.Items)
                typeof(CalendarItem).GetProperty("Selected").SetValue(it, it.TypeCase == typeCase);
            var textes = Ui.AvecDialogues(() => Prive.Appel(mf, handler, null, EventArgs.Empty), surDialogue);
            return string.Join("|", textes);
        }

        static Action<Form> Noter(string note)
        {
            return d => { Prive.Champ<TextBox>(d, "tx_noteRDV").Text = note; Sauver(d); };
        }

        static string Texte(Calendar cal, int typeCase)
        {
            return string.Join("|", cal.Items.Where(i => i.TypeCase == typeCase).Select(i => i.Text));
        }

        [Fact]
        public void Job12_RappelEnregistreEtListe()
        {
            long idClient = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell) VALUES ('Rita', 'Rappel', '5145550012')");
            long idAnimal = Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, 'Médor')", "@c", idClient);
            Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, idClient, idAnimal, dateJour, hreDebut, hreFin, idStatut) VALUES (1, 7, @c, @a, '2030-05-07', 9, 10, 1)", "@c", idClient, "@a", idAnimal);
            Ui.Executer(() =>
            {
                var mf = Principal();
                var cal = Semaine(mf);
                string textes = Menu(mf, cal, 1, "rappelProchainToilettageToolStripMenuItem_Click", d =>
                {
                    Prive.Champ<DateTimePicker>(d, "dt_dateRappel").Value = new DateTime(2030, 6, 6);
                    Prive.Champ<CheckBox>(d, "cb_rappelAEnvoyer").Checked = true;
                    Sauver(d);
                });
                Assert.Contains("Médor", textes);

                Prive.Champ<DateTimePicker>(mf, "dt_dateRappelDebut").Value = new DateTime(2030, 6, 1);
                Prive.Champ<DateTimePicker>(mf, "dt_dateRappelFin").Value = new DateTime(2030, 6, 30);
                Prive.Champ<CheckBox>(mf, "cb_cell").Checked = true;
                Prive.Appel(mf, "fillDGRappel");
                // Column 1 holds the animal id as text.
                var ligne = Prive.Champ<DataGridView>(mf, "dg_rappel").Rows.Cast<DataGridViewRow>().Single(r => r.Cells[1].Value.Equals(idAnimal.ToString()));
                Assert.Equal("2030-06-06", ligne.Cells[8].Value);
                Assert.Equal(true, ligne.Cells[9].Value);
            });
        }

        [Fact]
        public void Job13_NotesDansLeCalendrier()
        {
            // Neither cell has a client; type -3 is the break.
            Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, dateJour, hreDebut, hreFin, idStatut) VALUES (1, 7, '2030-05-08', 9, 10, 1), (-3, 7, '2030-05-09', 12, 13, 1)");
            Ui.Executer(() =>
            {
                var mf = Principal();
                var cal = Semaine(mf);
                string vu = Menu(mf, cal, 1, "noteDuRDVToolStripMenuItem_Click", Noter("Chien nerveux"));
                Assert.StartsWith("Note du RDV", vu);
                Assert.Contains("*Note: Chien nerveux", Texte(cal, 1));

                Menu(mf, cal, -3, "noteSupplémentaireToolStripMenuItem_Click", Noter("Pause dîner"));
                Assert.Contains("Pause dîner", Texte(cal, -3));

                // A day note added from the menu of a right-click on the day's header, then edited from its own menu.
                cal.ItemAt(Point.Empty);
                // The fifth day column, the day the final query reads its note from.
                Rectangle entete = Prive.Champ<Rectangle[]>(cal, "headerRects")[4];
                foreach (string souris in new[] { "OnMouseDown", "OnMouseUp" })
                    Prive.Appel(cal, souris, new MouseEventArgs(MouseButtons.Right, 1, entete.X + 5, entete.Y + 5, 0));
                Assert.True(Prive.Champ<ContextMenuStrip>(mf, "menu1").Visible);
                Prive.Champ<ContextMenuStrip>(mf, "menu1").Close();
                // Adds the day note, which the next menu call then edits.
                Prive.Appel(mf, "NoteJournee_Click", null, EventArgs.Empty);
                vu = Menu(mf, cal, -99, "noteDuJourToolStripMenuItem_Click", Noter("Fermé à midi"));
                Assert.StartsWith("Note du jour", vu);
                Assert.Contains("Éditez la note", vu);
                Assert.Equal("Fermé à midi", Texte(cal, -99));
            });
            // Read after the UI is gone, so the note must have been stored, not only shown.
            Assert.Equal("Fermé à midi", Base.Valeur("SELECT noteRDV FROM CaseHoraire WHERE typeCase=-99 AND dateJour='2030-05-10'"));
        }

        [Fact]
        public void Job27_OngletsRestreints()
        {
            Base.Exec("INSERT INTO Toiletteur (prenomToiletteur, nomToiletteur) VALUES ('Xd27Léa', 'Test')");
            Ui.Executer(() =>
            {
                var mf = (MainForm)Prive.Appel(new JobsHoraireTests(), "Demarrer", (string)null);
                // The Form1_Load handler is removed before Show, so the licence prompt never runs.
                mf.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), mf, "Form1_Load"); // no licence prompt
                mf.Show();
                var tab = Prive.Champ<TabControl>(mf, "tab_main");
                Prive.Champ<TextBox>(mf, "tx_password").Text = "secret";
                // From the Horaire tab, a click on the Clients tab: the tab then selected, and whether the Clients page shows.
                Func<string, string, string> essai = (compte, mdp) =>
                {
                    // The session account type is set to the form's own PUBLIC or USER value.
                    Prive.Fixer(mf, "_typeCompteSession", Prive.Champ<object>(mf, compte));
                    tab.SelectedIndex = 0;
                    var textes = Ui.AvecDialogues(() => tab.SelectedIndex = 2,
                        d => { if (d is adminPasswordDialog) { Prive.Champ<TextBox>(d, "tx_password").Text = mdp; Sauver(d); } else d.Close(); });
                    // Dialog count, selected tab, page visibility and dialog texts, joined with
                    // colons for one-line asserts.
                    return textes.Count + ":" + tab.SelectedIndex + ":" + tab.TabPages[2].Visible + ":" + string.Join("|", textes);
                };
                try
                {
                    Assert.StartsWith("1:2:True:", essai("PUBLIC", "secret"));
                    Assert.Contains("Accès refusé", essai("PUBLIC", "faux"));
                    // A wrong password gives two dialogs, the prompt and the refusal, then falls
                    // back to tab 0.
                    Assert.StartsWith("2:0:False:", essai("PUBLIC", "faux"));
                    string refus = essai("USER", "secret");
                    // A USER account gets a single refusal dialog, without being asked for a
                    // password.
                    Assert.StartsWith("1:0:False:", refus);
                    Assert.Contains("pas les droits", refus);
                }
                finally { mf.Dispose(); }
            });
        }

        [Fact]
        public void Job21_AjoutRace()
        {
            long idTaille = Base.Exec("INSERT INTO Taille (idEspece, descTaille, code, soinsTemps, tarif) VALUES (1, 'Moyen test', 'ZZM', 1.5, 50)");
            Ui.Executer(() =>
            {
                var mf = Principal();
                Prive.Appel(mf, "fillEspece");
                Prive.Appel(mf, "fillDGTaille");
                Prive.Champ<ComboBox>(mf, "list_espece").SelectedIndex = 0;
                string temps = "", tarif = "";
                Ui.AvecDialogues(() => Prive.Appel(mf, "btn_addRace_Click", null, EventArgs.Empty), d =>
                {
                    Prive.Champ<ComboBox>(d, "list_taille").SelectedItem = "ZZM";
                    Prive.Champ<TextBox>(d, "tx_nomFr").Text = "Bouvier test";
                    Prive.Champ<NumericUpDown>(d, "tx_tempsExtra").Value = 30;
                    Prive.Champ<NumericUpDown>(d, "tx_tarifExtra").Value = 10;
                    temps = Prive.Champ<Label>(d, "lbl_tempsTotal").Text;
                    tarif = Prive.Champ<Label>(d, "lbl_tarifTotal").Text;
                    Sauver(d);
                });
                // 1.5 h of base care plus 30 minutes gives 2h00, and 50 plus 10 gives 60,00 $,
                // with a comma as the decimal mark.
                Assert.Equal("2h00", temps);
                Assert.Equal("60,00 $", tarif);
                var choisie = Prive.Champ<DataGridView>(mf, "dg_race").SelectedRows.Cast<DataGridViewRow>().Single();
                Assert.Equal("Bouvier test", choisie.Cells[1].Value);
                Assert.Equal(Base.Valeur("SELECT MAX(idRace) FROM Race").ToString(), choisie.Cells[0].Value);
            });
            // The 30 extra minutes are stored as 0.5 hours.
            Assert.Equal(idTaille + ":1:0.5:10.00", Base.Valeur("SELECT CONCAT(idTaille, ':', idEspece, ':', soinsTempsExtra, ':', tarifExtra) FROM Race WHERE nomFr='Bouvier test'"));
        }

        [Fact]
        public void Job22_AjoutTaille()
        {
            Ui.Executer(() =>
            {
                var mf = Principal();
                Prive.Appel(mf, "fillEspece");
                Prive.Appel(mf, "fillDGTaille");
                Ui.AvecDialogues(() => Prive.Appel(mf, "btn_addTaille_Click", null, EventArgs.Empty), d =>
                {
                    Prive.Champ<ComboBox>(d, "list_espece").SelectedIndex = 1;
                    Prive.Champ<TextBox>(d, "tx_descTaille").Text = "Géant test";
                    Prive.Champ<TextBox>(d, "tx_code").Text = "ZZG";
                    Prive.Champ<NumericUpDown>(d, "tx_soinsTemps").Value = 90;
                    Prive.Champ<NumericUpDown>(d, "tx_tarif").Value = 80;
                    Sauver(d);
                });
                var choisie = Prive.Champ<DataGridView>(mf, "dg_taille").SelectedRows.Cast<DataGridViewRow>().Single();
                Assert.Equal(Base.Valeur("SELECT MAX(idTaille) FROM Taille").ToString(), choisie.Cells[0].Value);
                // Index 1 of the species list is expected to be Chat.
                Assert.Equal("Chat|ZZG|90", choisie.Cells[1].Value + "|" + choisie.Cells[3].Value + "|" + choisie.Cells[4].Value);
            });
            // 90 minutes are stored as 1.5 hours, and the new size is active.
            Assert.Equal("2:1.5:80.00:1", Base.Valeur("SELECT CONCAT(idEspece, ':', soinsTemps, ':', tarif, ':', actif) FROM Taille WHERE code='ZZG'"));
        }
    }
}
