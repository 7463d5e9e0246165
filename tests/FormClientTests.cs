/*
 * Drives the client form through its private handlers against a real database. A helper opens the
 * form with preset ids, a groomer list and a note label, then runs the load handler. Each test
 * fills fields, invokes save and checks the rows read back through Base. The first test opens the
 * form twice, and the second opening reuses the client and animal ids that the first save
 * produced.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace AlleRex.Tests
{
    /// <summary>Job 11: la fiche client (nouveau client, client existant, téléphone refusé ou manquant).</summary>
    public class FormClientTests
    {
        /// <summary>
        /// Ids of 0 open an empty form for a new client, while nonzero ids load that client and
        /// animal. The connection string is set before the form is built, and the load handler runs
        /// last so it sees every preset value.
        /// </summary>
        static FormClient Ouvrir(long idClient, long idAnimal)
        {
            MainForm.MySQLConnectionStr = Base.Connexion;
            var f = new FormClient();
            f.setIdClient(idClient);
            f.setIdAnimal(idAnimal);
            // Groomer ids and names are parallel lists, so id 5 maps to the only name, which the
            // history grid shows later.
            f.setListsToiletteur(new List<int> { 5 }, new List<string> { "Julie" });
            f.setLabelNoteClient1("Allergies");
            Prive.Appel(f, "FormClient_Load", null, EventArgs.Empty);
            return f;
        }

        static void Texte(Form f, string nom, string texte) { Prive.Champ<Control>(f, nom).Text = texte; }

        [Fact]
        public void NouveauClientPuisModificationDeLAnimalDonne()
        {
            Base.Exec("INSERT INTO Race (nomFr, idEspece, soinsTempsExtra) VALUES ('Caniche test', 1, 0)");
            Ui.Executer(() =>
            {
                var f = Ouvrir(0, 0);
                Assert.Equal("Allergies", Prive.Champ<Label>(f, "lbl_noteClient1").Text);
                Texte(f, "tx_prenom", "Marie"); Texte(f, "tx_nom", "Testeur"); Texte(f, "tx_telCell", "5145550001");
                Texte(f, "tx_noteClient1", "poulet");
                Texte(f, "tx_nomAnimal", "Rex");
                var race = Prive.Champ<ComboBox>(f, "list_race");
                race.SelectedIndex = race.Items.IndexOf("Caniche test");
                // The first animal is added before the second name is typed, so the save stores
                // two animals. The query below checks that Rex kept the breed chosen here.
                Prive.Appel(f, "btn_addAnimal_Click", null, EventArgs.Empty);
                Texte(f, "tx_nomAnimal", "Minou");
                Prive.Appel(f, "btn_save_Click", null, EventArgs.Empty);
                Assert.Equal(DialogResult.OK, f.DialogResult);
            });
            // The new client is expected to be stored active, and the animal is expected to allow
            // reminders.
            long idClient = Convert.ToInt64(Base.Valeur("SELECT idClient FROM Client WHERE telCell='5145550001' AND noteClient1='poulet' AND actif=1"));
            long idMinou = Convert.ToInt64(Base.Valeur("SELECT idAnimal FROM Animal WHERE idClient=@c AND nomAnimal='Minou' AND rappelAutorise=1", "@c", idClient));
            Assert.Equal("Caniche test", Base.Valeur("SELECT nomFr FROM Animal JOIN Race ON Animal.idRace=Race.idRace WHERE idClient=@c AND nomAnimal='Rex'", "@c", idClient));
            // Start 9.5 and end 10.5 are hours. The history grid is expected to show the start as
            // 09:30, followed by the groomer name matched from id 5 and the animal name.
            Base.Exec("INSERT INTO CaseHoraire (idClient, idAnimal, idToiletteur, typeCase, dateJour, hreDebut, hreFin, idStatut) VALUES (@c, @a, 5, 1, '2026-03-02', 9.5, 10.5, 1)",
                      "@c", idClient, "@a", idMinou);

            Ui.Executer(() =>
            {
                var f = Ouvrir(idClient, idMinou);
                Assert.Equal("Minou", Prive.Champ<TextBox>(f, "tx_nomAnimal").Text);
                var rdv = Prive.Champ<DataGridView>(f, "dg_historique").Rows[0];
                Assert.Equal("2026-03-02 09:30 Julie Minou", rdv.Cells[0].Value + " " + rdv.Cells[1].Value + " " + rdv.Cells[2].Value);
                Texte(f, "tx_nom", "Testeur2"); Texte(f, "tx_nomAnimal", "Minette");
                // Extra time is typed in minutes and stored in hours, so 30 becomes 0.5 in
                // soinsTempsExtra.
                Prive.Champ<NumericUpDown>(f, "tx_tempsExtra").Value = 30;
                Prive.Appel(f, "btn_save_Click", null, EventArgs.Empty);
            });
            Assert.Equal("Testeur2", Base.Valeur("SELECT nomClient FROM Client WHERE idClient=@c", "@c", idClient));
            Assert.Equal(0.5, Convert.ToDouble(Base.Valeur("SELECT soinsTempsExtra FROM Animal WHERE idAnimal=@a AND nomAnimal='Minette'", "@a", idMinou)));
        }

        [Fact]
        public void TelephoneInvalideRefuse()
        {
            List<string> textes = null;
            Ui.Executer(() =>
            {
                var f = Ouvrir(0, 0);
                Texte(f, "tx_nom", "Mauvais"); Texte(f, "tx_telMaison", "514555");
                // A six-digit home phone is refused with one box. Clearing it gives a second,
                // different box, and both are collected in order.
                textes = Ui.AvecDialogues(() => Prive.Appel(f, "btn_save_Click", null, EventArgs.Empty));
                // With neither phone, the smart search could not read the client's number.
                Texte(f, "tx_telMaison", "");
                textes.AddRange(Ui.AvecDialogues(() => Prive.Appel(f, "btn_save_Click", null, EventArgs.Empty)));
            });
            Assert.Contains("téléphone invalide", textes[0]);
            Assert.Contains("téléphone requis", textes[1]);
            // Neither refused save may leave a client row behind.
            Assert.Equal(0L, Convert.ToInt64(Base.Valeur("SELECT COUNT(*) FROM Client WHERE nomClient='Mauvais'")));
        }
    }
}
