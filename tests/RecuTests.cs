/*
 * Integration tests for receipts and the update check drive a real MainForm against the test
 * database. Each test inserts its own client, animal, service and appointment rows through Rdv,
 * builds a form with Principal, and calls private members by name through Prive inside
 * Ui.Executer. RecuDe40 checks the receipt HTML, whether it comes straight from getHtmlReceipt or
 * from the .eml file the mail stub writes, which is located through RepoRacine and decoded by
 * Message. The update test edits the version table and redirects the process's standard output so
 * the launched updater's line can be read, then restores both.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace AlleRex.Tests
{
    /// <summary>Jobs 26 (receipt: HTML, taxes, e-mail to the mail stand-in) and 28 (update check).</summary>
    public class RecuTests
    {
        /// <summary>
        /// The static connection string is set before the form is created so the form uses the test
        /// database, and loadParam is invoked by name without showing the form. Callers own the
        /// returned form and dispose it.
        /// </summary>
        static MainForm Principal()
        {
            MainForm.MySQLConnectionStr = Base.Connexion;
            var mf = new MainForm();
            Prive.Appel(mf, "loadParam");
            return mf;
        }

        /// <summary>An appointment of client Rose Reçu (dog Biscuit, "Bain et coupe") with these prices and rates.</summary>
        static long Rdv(string courriel, decimal prixAvTx, decimal prixFinal, decimal tps, decimal tvq)
        {
            // Every call inserts a new client, animal and service, so tests never share rows;
            // Base.Exec returns the new row's id, which feeds the next insert.
            long c = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell, courriel) VALUES ('Rose', 'Reçu', '5145550026', @m)", "@m", courriel);
            long a = Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, 'Biscuit')", "@c", c);
            long s = Base.Exec("INSERT INTO Soins (idEspece, codeSoins, descSoins) VALUES (1, 'BC', 'Bain et coupe')");
            // The note written here is the text RecuDe40 looks for. The four price and rate
            // arguments are stored as given, so either Theory row reaches the table unchanged.
            return Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, idClient, idAnimal, idSoins, dateJour, hreDebut, hreFin, idStatut, noteRDV, prixAvTx, prixFinal, tauxTPS, tauxTVQ) " +
                "VALUES (1, 7, @c, @a, @s, '2030-06-04', 9, 10, 1, 'Nœuds', @p, @f, @tps, @tvq)",
                "@c", c, "@a", a, "@s", s, "@p", prixAvTx, "@f", prixFinal, "@tps", tps, "@tvq", tvq);
        }

        /// <summary>40.00 before taxes: TPS 5 % = 2.00, TVQ 9.975 % = 3.99, total 45.99.</summary>
        static void RecuDe40(string html, long id)
        {
            // Entities are decoded first so the asserts can use literal accented characters
            // however the HTML encoded them; each assert matches an exact fragment, so any change
            // in spacing, tags or number format breaks it.
            html = WebUtility.HtmlDecode(html);
            Assert.Contains("Reçu no " + id, html);
            Assert.Contains("Client : Rose Reçu<br>Animal : Biscuit", html);
            Assert.Contains("Date : 2030-06-04", html);
            Assert.Contains("<td>Bain et coupe</td><td align=\"right\">40.00 $</td>", html);
            // Rates are expected with a decimal comma and amounts with a decimal point, so the
            // receipt mixes two number formats.
            Assert.Contains("<td>TPS: 123456789 RT0001 (5,00%)</td><td align=\"right\">2.00</td>", html);
            Assert.Contains("<td>TVQ: 1234567890 TQ0001 (9,975%)</td><td align=\"right\">3.99</td>", html);
            Assert.Contains("<b>45.99 $</b>", html);
            Assert.Contains("Nœuds", html);
        }

        // Rows written by FormItem hold the before-tax price in prixAvTx; rows with negative rates
        // hold the two amounts the other way round (see getHtmlReceipt). Both give the same receipt.
        [Theory]
        [InlineData(40.00, 45.99, 0.05, 0.09975)]
        [InlineData(45.99, 40.00, -0.05, -0.09975)]
        public void Job26_MontantsEtTaxesDuRecu(decimal prixAvTx, decimal prixFinal, decimal tps, decimal tvq)
        {
            // An empty address is enough here because the receipt is only built, not sent.
            long id = Rdv("", prixAvTx, prixFinal, tps, tvq);
            Ui.Executer(() =>
            {
                using (var mf = Principal()) RecuDe40((string)Prive.Appel(mf, "getHtmlReceipt", id), id);
            });
        }

        /// <summary>The folder holding scripts/test.sh, above the test binaries (or, built elsewhere, above this file).</summary>
        static string RepoRacine([CallerFilePath] string source = "")
        {
            // The test binaries' folder is tried first and this source file's folder second; each
            // walk climbs toward the root and returns the first ancestor that holds the script.
            foreach (string depart in new[] { AppDomain.CurrentDomain.BaseDirectory, Path.GetDirectoryName(source) })
                for (var d = new DirectoryInfo(depart); d != null; d = d.Parent)
                    if (File.Exists(Path.Combine(d.FullName, "scripts", "test.sh"))) return d.FullName;
            throw new DirectoryNotFoundException("scripts/test.sh");
        }

        /// <summary>The text of a message as the mail stand-in stored it, base64 parts decoded.</summary>
        static string Message(string eml)
        {
            string texte = File.ReadAllText(eml);
            // The first blank line ends the headers. Only those headers are checked for base64,
            // and everything after them is decoded as one block, so the message is treated as
            // single-part.
            int i = texte.IndexOf("\r\n\r\n");
            if (!texte.Substring(0, i).Contains("Content-Transfer-Encoding: base64")) return texte;
            // Line breaks are removed and dots, which are not base64 characters, are trimmed from
            // both ends so they cannot break the decode.
            return texte.Substring(0, i) + Encoding.UTF8.GetString(Convert.FromBase64String(texte.Substring(i).Replace("\r\n", "").Trim('.')));
        }

        [Fact]
        public void Job26_EnvoyerRecuLivreLeCourriel()
        {
            // A unique address lets the later search pick out this test's message among all files
            // in the mailbox.
            long id = Rdv("rose.recu26@exemple.test", 40.00m, 45.99m, 0.05m, 0.09975m);
            string boite = Path.Combine(RepoRacine(), "stubs", "mail", "boite");
            // Files already present are recorded so that only messages written during this test
            // are searched.
            var avant = Directory.GetFiles(boite, "*.eml");
            Ui.Executer(() =>
            {
                using (var mf = Principal())
                {
                    // The handler clicks send on the receipt dialog and closes any other dialog.
                    // The first collected text must show the address and the second must confirm
                    // the send.
                    var textes = Ui.AvecDialogues(() => Prive.Appel(mf, "envoyerRecu", id),
                        d => { if (d is sendReceiptDialog) Prive.Champ<Button>(d, "btn_envoyer").PerformClick(); else d.Close(); });
                    Assert.Contains("rose.recu26@exemple.test", textes[0]);
                    Assert.Contains("reçu envoyé à rose.recu26@exemple.test", textes[1]);
                }
            });
            // Single throws if no new message, or more than one, is addressed to this client, so a
            // duplicate send also fails the test.
            string eml = Directory.GetFiles(boite, "*.eml").Except(avant).Single(f => File.ReadAllText(f).Contains("To: rose.recu26@exemple.test"));
            string message = Message(eml);
            Assert.Contains("text/html", message);
            RecuDe40(message, id);
        }

        [Fact]
        public void Job26_SansCourrielRienNEstEnvoyeEtApercu()
        {
            long id = Rdv("", 40.00m, 45.99m, 0.05m, 0.09975m);
            Ui.Executer(() =>
            {
                using (var mf = Principal())
                {
                    // Answering Yes takes the send path. With no address, the first dialog shows
                    // the undefined marker, the second reports the missing address, and no third
                    // dialog follows.
                    var textes = Ui.AvecDialogues(() => Prive.Appel(mf, "envoyerRecu", id),
                        d => { if (d is sendReceiptDialog) d.DialogResult = DialogResult.Yes; else d.Close(); });
                    Assert.Contains("Non défini", textes[0]);
                    Assert.Contains("Courriel non défini", textes[1]);
                    Assert.Equal(2, textes.Count);
                    // "Aperçu" writes recu.html and hands it to the desktop's browser, with no message.
                    Assert.Single(Ui.AvecDialogues(() => Prive.Appel(mf, "envoyerRecu", id), d => d.DialogResult = DialogResult.No));
                    // The file is read from the current directory, so the preview must have
                    // written it there.
                    Assert.Contains("Bain et coupe", File.ReadAllText("recu.html"));
                    // A visit with no receipt row after one that had an address: nothing is sent.
                    Prive.Appel(mf, "getHtmlReceipt", Rdv("rose.recu26@exemple.test", 40.00m, 45.99m, 0.05m, 0.09975m));
                    // The getHtmlReceipt call just before leaves the form having loaded a receipt
                    // with an address; this call shows that the address is not reused for an id
                    // with no row.
                    textes = Ui.AvecDialogues(() => Prive.Appel(mf, "envoyerRecu", -1L),
                        d => { if (d is sendReceiptDialog) d.DialogResult = DialogResult.Yes; else d.Close(); });
                    Assert.Contains("Courriel non défini", textes[1]);
                }
            });
        }

        /// <summary>
        /// These libc calls repoint descriptor 1 at a file, which a child process inherits;
        /// Console.SetOut would only change this process's writer.
        /// </summary>
        [DllImport("libc")] static extern int open(string chemin, int drapeaux, int mode);
        [DllImport("libc")] static extern int dup(int fd);
        [DllImport("libc")] static extern int dup2(int fd, int fd2);
        [DllImport("libc")] static extern int close(int fd);

        [Fact]
        public void Job28_MiseAJourLanceLeProgrammeDeMiseAJour()
        {
            // The current latest version is remembered so the finally block can flag it again
            // after the new row is deleted.
            long dernier = Convert.ToInt64(Base.Valeur("SELECT idWindows FROM selteto_central.Windows WHERE isLatestVersion=1"));
            long nouveau = Base.Exec("INSERT INTO selteto_central.Windows (version, detail, isLatestVersion) VALUES ('v1.33', 'Reçus corrigés', 1)");
            // Only the new row is left flagged as latest, so the check finds an update.
            Base.Exec("UPDATE selteto_central.Windows SET isLatestVersion=0 WHERE idWindows=@i", "@i", dernier);
            // The updater stand-in writes one line on its standard output, inherited from here.
            string sortie = Path.GetTempFileName();
            string dossier = Environment.CurrentDirectory;
            // fd is a descriptor on the temporary file, and stdout is a duplicate of the original
            // descriptor 1, kept so it can be restored.
            int fd = open(sortie, 1 | 64 | 512, 420), stdout = dup(1);
            try
            {
                Ui.Executer(() =>
                {
                    Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory; // Process.Start finds SeltetoUpdater.exe here
                    var mf = Principal();
                    // CreateDelegate builds a delegate with the same target and method as the one
                    // the form subscribed, which is why -= removes it.
                    mf.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), mf, "Form1_Load"); // no licence prompt
                    mf.Show();
                    // Descriptor 1 is redirected only after the form is shown and just before the
                    // click, so the launched process starts with its output going to the file.
                    dup2(fd, 1);
                    // Yes answers the update prompt; Assert.Single below requires exactly one
                    // dialog and that it named the new version.
                    var textes = Ui.AvecDialogues(() => Prive.Appel(mf, "btn_maj_Click", null, EventArgs.Empty), d => d.DialogResult = DialogResult.Yes);
                    Application.DoEvents(); // takes the quit message of Application.Exit, which would end the next dialog
                    Assert.Contains("v1.33", Assert.Single(textes));
                    Assert.True(mf.IsDisposed); // Application.Exit closed the program's window
                });
                const string ligne = "SeltetoUpdater : programme de remplacement";
                // The updater runs as a separate process, so its line is polled 100 times at 100
                // ms, about 10 seconds in all.
                for (int i = 0; i < 100 && !File.ReadAllText(sortie).Contains(ligne); i++) System.Threading.Thread.Sleep(100);
                Assert.Contains(ligne, File.ReadAllText(sortie));
            }
            finally
            {
                // Descriptor 1 is restored before the copies are closed. The directory and both
                // version rows are then put back so later tests see the original latest version.
                dup2(stdout, 1); close(stdout); close(fd); File.Delete(sortie);
                Environment.CurrentDirectory = dossier;
                Base.Exec("DELETE FROM selteto_central.Windows WHERE idWindows=@n", "@n", nouveau);
                Base.Exec("UPDATE selteto_central.Windows SET isLatestVersion=1 WHERE idWindows=@i", "@i", dernier);
            }
            Ui.Executer(() =>
            {
                using (var mf = Principal())
                {
                    // With the original row flagged again, the same click with no dialog handler
                    // must show one message saying no update is available.
                    var textes = Ui.AvecDialogues(() => Prive.Appel(mf, "btn_maj_Click", null, EventArgs.Empty));
                    Assert.Contains("Aucune mise-à-jour n'est disponible", Assert.Single(textes));
                }
            });
        }
    }
}
