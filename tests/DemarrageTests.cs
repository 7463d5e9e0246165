/*
 * Checks start-up. One test runs the built executable under mono in a fresh temporary folder and
 * answers its licence prompt with xdotool keystrokes until it exits. The other builds the form
 * in-process with an unreachable database. From files in the working directory and an XML copy in
 * the startup folder, it expects the offline mode, the groomer list and the copied items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using Xunit;

namespace AlleRex.Tests
{
    public class DemarrageTests
    {
        static string Xdotool(string args)
        {
            // Runs synchronously and returns only standard output; standard error is redirected
            // but not read.
            var p = Process.Start(new ProcessStartInfo("xdotool", args) { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            string sortie = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            return sortie;
        }

        /// <summary>
        /// Up to 60 checks half a second apart, so about 30 s for a window whose title holds the
        /// text.
        /// </summary>
        static bool Attendre(string titre)
        {
            for (int i = 0; i < 60; i++)
            {
                // search prints the ids of matching windows, so empty output means none yet.
                if (Xdotool("search --name \"" + titre + "\"").Trim() != "") return true;
                System.Threading.Thread.Sleep(500);
            }
            return false;
        }

        [Fact]
        public void Job1_LaCleTapeeEstRefuseeEtLeProgrammeSeTermine()
        {
            // A fresh folder per run, so the key file checked at the end can only come from this
            // run.
            string dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "selteto-" + Guid.NewGuid().ToString("N"))).FullName;
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AlleRex.exe");
            var p = Process.Start(new ProcessStartInfo("mono", "\"" + exe + "\"") { WorkingDirectory = dossier, UseShellExecute = false });
            try
            {
                Assert.True(Attendre("de licence"));
                Xdotool("type --delay 20 CLE-INCONNUE");
                Xdotool("key Return");
                Assert.True(Attendre("Licence invalide"));
                Xdotool("key Escape");
                // Return is pressed every half second, up to 30 times, to dismiss whatever dialogs
                // follow until the process exits.
                for (int i = 0; i < 30 && !p.HasExited; i++)
                {
                    p.WaitForExit(500);
                    Xdotool("key Return");
                }
                Assert.True(p.HasExited);
                // The refused key must still be saved verbatim in the working folder.
                Assert.Equal("CLE-INCONNUE", File.ReadAllText(Path.Combine(dossier, "key.licx")));
            }
            finally
            {
                if (!p.HasExited) p.Kill();
            }
        }

        [Fact]
        public void Job2_SansBaseCentraleLeProgrammeSOuvreHorsConnexion()
        {
            string dossier = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "selteto-" + Guid.NewGuid().ToString("N"))).FullName;
            string avant = Environment.CurrentDirectory;
            Ui.Executer(() =>
            {
                Environment.CurrentDirectory = dossier;
                File.WriteAllText("key.licx", "CLE-INCONNUE");
                // Groomers separated by semicolons; the trailing one must not add an empty entry,
                // as exactly two are expected.
                File.WriteAllText("toil.txt", "Julie;Marc;");
                var copie = new List<ItemInfo> { new ItemInfo(DateTime.Today.AddHours(9), DateTime.Today.AddHours(10), "RDV de la copie", Color.Blue, 5, 1, 3) };
                string xml = Path.Combine(Application.StartupPath, "items0.xml");
                using (var f = File.Create(xml)) new XmlSerializer(copie.GetType()).Serialize(f, copie);
                var form = new MainForm();
                try
                {
                    // Port 1 with a 2-second timeout makes the connection fail quickly.
                    Prive.Fixer(form, "MySQLConnectionStrGlobal", "Server=127.0.0.1;Port=1;Database=selteto_central;Uid=selteto;Pwd=selteto;Connect Timeout=2");
                    var dialogues = Ui.AvecDialogues(() => form.Show());
                    // Falling back to offline must open no dialog.
                    Assert.Empty(dialogues);
                    Assert.True(Prive.Champ<Label>(form, "lbl_offline").Visible);
                    var liste = Prive.Champ<ListBox>(form, "list_toiletteur");
                    Assert.Equal(new object[] { "Julie", "Marc" }, new List<object>(liste.Items.Cast<object>()).ToArray());
                    Assert.True(liste.Height >= liste.ItemHeight, "list_toiletteur: " + liste.Bounds);
                    var calendrier = Prive.Champ<System.Windows.Forms.Calendar.Calendar>(form, "calendar1");
                    Assert.Contains(calendrier.Items, i => i.Text == "RDV de la copie" && i.StartDate == DateTime.Today.AddHours(9));
                }
                finally
                {
                    form.Dispose();
                    File.Delete(xml);
                    Environment.CurrentDirectory = avant;
                }
            });
        }
    }
}
