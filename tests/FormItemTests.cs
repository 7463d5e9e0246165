/*
 * Exercises the appointment form in two ways: opened directly with a fixed groomer, times, tax
 * rates and smart-search values, or opened by a double-click on the main calendar. Each test picks
 * a care, types a price and calls the save handler. It then reads the stored appointment back as
 * one space-joined line built by Rdv, so a single assertion covers groomer, day, hours, type,
 * status, prices, rates, author and care text. The refusal test instead collects the texts of the
 * boxes that save shows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlleRex.Tests
{
    /// <summary>Jobs 10 et 17: la fiche RDV (nouveau RDV, client nouveau, modification, refus).</summary>
    public class FormItemTests
    {
        /// <summary>
        /// An idItem of 0 means a new appointment. Groomer id 7 is one of the ids in the parallel
        /// lists set just after. The 9:30 and 10:30 times are stored as hreDebut 9.5 and hreFin
        /// 10.5.
        /// </summary>
        static FormItem Ouvrir(long idItem, int idAnimal, string tel)
        {
            MainForm.MySQLConnectionStr = Base.Connexion;
            var f = new FormItem();
            f.setIdItem(idItem);
            f.setIdToiletteur(7);
            f.setTitre("Nouveau RDV");
            f.setDates(new DateTime(2026, 4, 6, 9, 30, 0), new DateTime(2026, 4, 6, 10, 30, 0));
            // With these two rates, a price p is expected to total p × 1.14975 rounded to cents,
            // so 50 gives 57.49 in Job17.
            f.setTaux(0.05f, 0.09975f);
            // Animal 0 with a phone is the case of a caller not yet on file, and the phone
            // prefills tx_tel.
            f.setSmartSearch(idAnimal, tel);
            f.setListsToiletteur(new List<int> { 3, 7 }, new List<string> { "Julie", "Marc" });
            Prive.Appel(f, "FormItem_Load", f, EventArgs.Empty);
            return f;
        }

        static void Texte(Form f, string nom, string texte) { Prive.Champ<Control>(f, nom).Text = texte; }

        static void Choisir(Form f, string nom, string texte)
        {
            var liste = Prive.Champ<ComboBox>(f, nom);
            liste.SelectedIndex = liste.Items.IndexOf(texte);
        }

        /// <summary>
        /// The value Base.Exec returns is used as the new row's id. The second care belongs to
        /// species 2, not to the breed's species 1.
        /// </summary>
        static long RaceEtSoins(string race, string soins)
        {
            long idRace = Base.Exec("INSERT INTO Race (nomFr, idEspece) VALUES (@r, 1)", "@r", race);
            Base.Exec("INSERT INTO Soins (idEspece, descSoins) VALUES (1, @s), (2, 'Soins de chat')", "@s", soins);
            return idRace;
        }

        static string Rdv(string where, object id)
        {
            return (string)Base.Valeur("SELECT CONCAT_WS(' ', idToiletteur, dateJour, hreDebut, hreFin, typeCase, idStatut, proprioPresent, prixAvTx, prixFinal, tauxTPS, tauxTVQ, creePar, descSoins) " +
                                       "FROM CaseHoraire JOIN Soins ON CaseHoraire.idSoins=Soins.idSoins WHERE " + where, "@id", id);
        }

        /// <summary>A double-click as the user makes it on calendar1; the appointment form it opens gets this price and is saved.</summary>
        static string DoubleClic(System.Windows.Forms.Calendar.Calendar cal, System.Drawing.Point p, string prix)
        {
            string titre = null;
            // The mouse event carries two clicks at point p. The callback receives the form that
            // the double-click opens, so its title shows whether an empty slot or an existing
            // appointment was hit.
            Ui.AvecDialogues(() => Prive.Appel(cal, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, p.X, p.Y, 0)), d =>
            {
                var f = (FormItem)d;
                titre = f.Text;
                Choisir(f, "list_soins", "Bain RDV");
                Texte(f, "tx_prixAvTx", prix);
                Prive.Appel(f, "btn_save_Click", f, EventArgs.Empty);
            });
            return titre;
        }

        [Fact]
        public void Job10_DoubleClicDansLeCalendrierCreePuisModifieLeRdv()
        {
            long idRace = RaceEtSoins("Berger RDV", "Bain RDV");
            long idToiletteur = Base.Exec("INSERT INTO Toiletteur (prenomToiletteur, nomToiletteur) VALUES ('Rdv10', 'Test')");
            long idClient = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell) VALUES ('Luc', 'Rdvtest', '5145550101')");
            long idAnimal = Base.Exec("INSERT INTO Animal (idClient, nomAnimal, idRace) VALUES (@c, 'Max', @r)", "@c", idClient, "@r", idRace);

            Ui.Executer(() =>
            {
                // Starting through JobsHoraireTests with this groomer's full name yields a main
                // form for that groomer, so the appointment is stored under the id inserted above.
                var mf = (MainForm)Prive.Appel(new JobsHoraireTests(), "Demarrer", "Rdv10 Test");
                var cal = Prive.Champ<System.Windows.Forms.Calendar.Calendar>(mf, "calendar1");
                // The client found by the smart search, then empty cells of Monday 9:30 selected.
                cal.smartSearchIdAnimal = (int)idAnimal;
                cal.smartSearchTel = "5145550101";
                DateTime lundi = cal.Days.Select(d => d.Date).Single(d => d.DayOfWeek == DayOfWeek.Monday);
                // The selection runs from 9.5 to 10.25 hours, yet the stored end is 10.5, so the
                // saved range covers the whole last selected unit.
                Prive.Fixer(cal, "selAnchor", new System.Windows.Forms.Calendar.CalendarTimeScaleUnit(lundi.AddHours(9.5)));
                Prive.Fixer(cal, "selEnd", new System.Windows.Forms.Calendar.CalendarTimeScaleUnit(lundi.AddHours(10.25)));
                Assert.Equal("Nouveau RDV", DoubleClic(cal, new System.Drawing.Point(cal.Width / 2, cal.Height / 2), "100"));
                var item = cal.Items.Single(i => i.TypeCase == 1 && i.Text.Contains("Max"));
                // 100 × 1.14975 = 114.975, which is shown rounded as 114.98.
                Assert.Contains("114.98$", item.Text);
                Assert.Equal(lundi.AddHours(9.5), item.StartDate);
                Assert.Equal(idToiletteur + " " + lundi.ToString("yyyy-MM-dd") + " 9.5 10.5 1 1 0 100.00 114.98 0.05000 0.09975 win Bain RDV", Rdv("idCaseHoraire=@id", item.IdItem));

                // A double-click on the appointment opens it; its new price shows once saved.
                cal.ItemAt(System.Drawing.Point.Empty);
                var r = Prive.Champ<List<System.Drawing.Rectangle>>(item, "Rects")[0];
                // The price is typed with a decimal comma and stored as 80.50. The total is 80.5 ×
                // 1.14975 = 92.554875, which gives 92.55.
                Assert.Equal("Modification du RDV", DoubleClic(cal, new System.Drawing.Point(r.X + r.Width / 2, r.Y + r.Height / 2), "80,5"));
                Assert.Contains("92.55$", cal.Items.Single(i => i.IdItem == item.IdItem).Text);
                Assert.Equal(idToiletteur + " " + lundi.ToString("yyyy-MM-dd") + " 9.5 10.5 1 1 0 80.50 92.55 0.05000 0.09975 win Bain RDV", Rdv("idCaseHoraire=@id", item.IdItem));
            });
        }

        [Fact]
        public void Job17_NouveauClientAnimalEtRdv()
        {
            RaceEtSoins("Colley RDV", "Coupe RDV");
            Ui.Executer(() =>
            {
                // The phone passed to setSmartSearch must appear in tx_tel once the load handler
                // has run.
                var f = Ouvrir(0, 0, "5145550199");
                Assert.Equal("5145550199", Prive.Champ<TextBox>(f, "tx_tel").Text);
                Texte(f, "tx_prenom", "Ana"); Texte(f, "tx_nom", "Nouvelle"); Texte(f, "tx_nomAnimal", "Pilou");
                Choisir(f, "list_race", "Colley RDV");
                Choisir(f, "list_soins", "Coupe RDV");
                Texte(f, "tx_prixAvTx", "50");
                // One save is expected to create the client, the animal and the appointment. The
                // query below reaches the appointment only through an active client with this cell
                // phone and an active animal of the chosen breed.
                Prive.Appel(f, "btn_save_Click", f, EventArgs.Empty);
            });
            Assert.Equal("7 2026-04-06 9.5 10.5 1 1 0 50.00 57.49 0.05000 0.09975 win Coupe RDV",
                         Rdv("idAnimal=(SELECT idAnimal FROM Animal JOIN Client ON Animal.idClient=Client.idClient JOIN Race ON Animal.idRace=Race.idRace " +
                             "WHERE telCell=@id AND nomClient='Nouvelle' AND nomAnimal='Pilou' AND nomFr='Colley RDV' AND Animal.actif=1 AND Client.actif=1)", "5145550199"));
        }

        [Fact]
        public void AnimalOuPrixManquantRefuse()
        {
            List<string> textes = new List<string>();
            Ui.Executer(() =>
            {
                var f = Ouvrir(0, 0, "5145550177");
                Texte(f, "tx_nom", "Sansanimal"); Texte(f, "tx_prixAvTx", "40");
                // The first save has no animal name, and the second has one but an empty price.
                // Both boxes must appear, and no client row may remain.
                textes.AddRange(Ui.AvecDialogues(() => Prive.Appel(f, "btn_save_Click", f, EventArgs.Empty)));
                Texte(f, "tx_nomAnimal", "Fido"); Texte(f, "tx_prixAvTx", "");
                textes.AddRange(Ui.AvecDialogues(() => Prive.Appel(f, "btn_save_Click", f, EventArgs.Empty)));
            });
            Assert.Contains(textes, t => t.Contains("Animal non spécifié"));
            Assert.Contains(textes, t => t.Contains("Prix non spécifié"));
            Assert.Equal(0L, Convert.ToInt64(Base.Valeur("SELECT COUNT(*) FROM Client WHERE nomClient='Sansanimal'")));
        }
    }
}
