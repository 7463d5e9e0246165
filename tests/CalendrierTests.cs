/*
 * Checks the main form's week calendar against a real database. Each test inserts its own groomer
 * and schedule cells with Base.Exec, then on the UI thread (Ui.Executer) starts the form with that
 * groomer selected. It drives private handlers and the calendar's protected mouse and key
 * overrides through Prive, then asserts on the items shown, the view range, the scroll state, the
 * menus and the stored status. Pixel positions come from the calendar's own layout rectangles, so
 * the helpers that read them call ItemAt first. Because each groomer name is unique, only that
 * test's cells load into calendar1.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;
using System.Xml.Serialization;
using Xunit;
using Calendrier = System.Windows.Forms.Calendar.Calendar;

namespace AlleRex.Tests
{
    /// <summary>Jobs 4, 5, 6, 7, 14, 16 and 30: the week calendar, its navigation, scale and scroll, groomers, cancelling cells, the day view, tooltips.</summary>
    public class CalendrierTests
    {
        /// <summary>
        /// Shorthand for reading a non-public field by name. The tests reach every control of the
        /// form and every layout list of the calendar this way.
        /// </summary>
        static T C<T>(object o, string nom) { return Prive.Champ<T>(o, nom); }
        /// <summary>
        /// Invokes the named handler directly with a null sender, as if its button had been
        /// clicked.
        /// </summary>
        static void Clic(MainForm f, string gestionnaire) { Prive.Appel(f, gestionnaire, null, EventArgs.Empty); }
        /// <summary>Loaded as at start, the groomer chosen in list_toiletteur (JobsHoraireTests' steps).</summary>
        static MainForm Demarrer(string toiletteur) { return (MainForm)Prive.Appel(new JobsHoraireTests(), "Demarrer", toiletteur); }
        /// <summary>
        /// The value Base.Exec returns is used as the new groomer's key in every cell the test
        /// inserts.
        /// </summary>
        static long Toiletteur(string prenom) { return Base.Exec("INSERT INTO Toiletteur (prenomToiletteur, nomToiletteur) VALUES (@p, 'Test')", "@p", prenom); }
        /// <summary>
        /// Sunday on or before d, because DayOfWeek counts Sunday as 0. A Wednesday (3) steps back
        /// three days and a Sunday stays put; the time of day is dropped.
        /// </summary>
        static DateTime Dimanche(DateTime d) { return d.Date.AddDays(-(int)d.DayOfWeek); }

        /// <summary>A cell of the groomer (an appointment when animal is given: client with a cell phone and that animal).</summary>
        static long Case(long t, int type, DateTime jour, double debut, double fin, int statut, string note = "", string animal = null, decimal prix = 0)
        {
            // Without an animal, both ids stay 0 in the row, so breaks, notes and sales are stored
            // with no client.
            long c = 0, a = 0;
            if (animal != null)
            {
                // Every appointment gets a client of its own, so no two cells share a client row.
                c = Base.Exec("INSERT INTO Client (prenomClient, nomClient, telCell) VALUES ('Paul', 'Client', '5145550144')");
                a = Base.Exec("INSERT INTO Animal (idClient, nomAnimal) VALUES (@c, @n)", "@c", c, "@n", animal);
            }
            // prixFinal and prixAvTx both receive prix, which is why the sale text in Job04 shows
            // the amount twice. Hours are decimal, so 14.5 is 14:30. The day is written as
            // yyyy-MM-dd text.
            return Base.Exec("INSERT INTO CaseHoraire (typeCase, idToiletteur, idClient, idAnimal, dateJour, hreDebut, hreFin, idStatut, noteRDV, prixFinal, prixAvTx) " +
                "VALUES (@ty, @t, @c, @a, @j, @d, @f, @s, @n, @p, @p)", "@ty", type, "@t", t, "@c", c, "@a", a, "@j", jour.ToString("yyyy-MM-dd"),
                "@d", debut, "@f", fin, "@s", statut, "@n", note, "@p", prix);
        }

        /// <summary>
        /// Reads the status straight from the table, independent of what the calendar still shows.
        /// </summary>
        static int Statut(long id) { return Convert.ToInt32(Base.Valeur("SELECT idStatut FROM CaseHoraire WHERE idCaseHoraire=@i", "@i", id)); }
        /// <summary>
        /// Null when the calendar shows no item with that id, so the same helper serves both to
        /// find an item and to assert that it is gone.
        /// </summary>
        static CalendarItem Item(Calendrier cal, long id) { return cal.Items.SingleOrDefault(i => i.IdItem == id); }

        /// <summary>Middle of the item where the calendar draws it.</summary>
        static Point Sur(Calendrier cal, CalendarItem it)
        {
            // The result is ignored; the call comes before the rectangles are read so they match
            // the current items.
            cal.ItemAt(Point.Empty);
            // Only the first rectangle the item is drawn in is used.
            Rectangle r = C<List<Rectangle>>(it, "Rects")[0];
            // Integer centre: a 100×40 rectangle at (10,20) gives (60,40).
            return new Point(r.X + r.Width / 2, r.Y + r.Height / 2);
        }

        static void Souris(Control c, string evenement, MouseButtons b, Point p, int delta = 0)
        {
            // Calls the protected override directly, so no window message is needed. The click
            // count is fixed at 1, and delta only matters for the wheel.
            Prive.Appel(c, evenement, new MouseEventArgs(b, 1, p.X, p.Y, delta));
        }

        /// <summary>A right click as the user makes it: the menu that opens (then closed), or null.</summary>
        static ContextMenuStrip ClicDroit(MainForm f, Calendrier cal, Point p)
        {
            // Both halves of the click are sent, since the calendar may react on either.
            Souris(cal, "OnMouseDown", MouseButtons.Right, p);
            Souris(cal, "OnMouseUp", MouseButtons.Right, p);
            // At most one of the four menus may be open: SingleOrDefault gives null when none is
            // and throws if two are.
            var menu = new[] { "menuItem1", "menu1", "menuNA", "menuJournee" }.Select(n => C<ContextMenuStrip>(f, n)).SingleOrDefault(m => m.Visible);
            // Closed so that the next right click starts with no menu visible.
            if (menu != null) menu.Close();
            return menu;
        }

        /// <summary>A time cell with no item on it, in the first day column.</summary>
        static Point Vide(Calendrier cal)
        {
            // dayRects[0] is the first day column of the view.
            Rectangle jour = C<Rectangle[]>(cal, "dayRects")[0];
            // Starts 5 pixels above the column's bottom and climbs 5 pixels at a time until a
            // point with no item is found.
            for (int y = jour.Bottom - 5; ; y -= 5)
                if (cal.ItemAt(new Point(jour.X + 10, y)) == null) return new Point(jour.X + 10, y);
        }

        /// <summary>A click on the day in the month view (the first place it is drawn).</summary>
        static void ClicMois(MonthView mv, DateTime jour)
        {
            // Scans a 3-pixel grid in reading order; a day drawn twice in the month view gets the
            // mouse down at its first place.
            for (int y = 0; y < mv.Height; y += 3)
                for (int x = 0; x < mv.Width; x += 3)
                    if (Prive.Appel(mv, "DayAt", new Point(x, y)) as DateTime? == jour) { Souris(mv, "OnMouseDown", MouseButtons.Left, new Point(x, y)); return; }
            // Reached only when no grid point maps to the day, so a date outside the shown months
            // fails at once.
            throw new ArgumentException("not shown: " + jour);
        }

        /// <summary>Runs the message loop until the condition holds (at most 3 s).</summary>
        static bool Attendre(Func<bool> condition)
        {
            // 60 tries of 50 ms make the 3 s. DoEvents lets form timers, such as the tooltip
            // timer, tick on this thread between checks.
            for (int i = 0; i < 60 && !condition(); i++) { Application.DoEvents(); Thread.Sleep(50); }
            // Checked once more so the result reflects the state after the last wait.
            return condition();
        }

        /// <summary>
        /// One cell of each kind in a fixed week: appointments with and without a note, a break, an
        /// "OK avant", a day note, a sale, an expense and two cancelled appointments. Each must
        /// show its colour, border, text and times, and the offline XML copy must hold the same
        /// items.
        /// </summary>
        [Fact]
        public void Job04_SemaineAvecCouleursNotesEtCopieXml()
        {
            long t = Toiletteur("Xc4Zed");
            DateTime dim = new DateTime(2031, 3, 2);
            long domicile = Case(t, 1, dim.AddDays(1), 10, 11, 1, "Xc4 DOMICILE", "Xc4Rex");
            long noteRouge = Case(t, 1, dim.AddDays(1), 13, 14.5, 3, "Xc4 sonner", "Xc4Bob");
            long pause = Case(t, -3, dim.AddDays(1), 12, 13, 0);
            // Type -1 from 0 to 8; the test expects its start shifted to one minute past midnight
            // and its text to end with the hour.
            long okAvant = Case(t, -1, dim.AddDays(2), 0, 8, 0);
            // Groomer 1000 is not the one shown, yet the day note is expected in this calendar, so
            // day notes load whatever the groomer.
            long note = Case(1000, -99, dim.AddDays(3), 0, 0, 0, "Xc4 fermé à 15h");
            long vente = Case(t, 2, dim.AddDays(4), 9, 9.5, 0, "Xc4 shampoing", prix: 22.99m);
            long depense = Case(t, 2, dim.AddDays(4), 11, 11.5, 0, "Xc4 savon", prix: -5m);
            // Status 99 is the cancelled status (Job14 expects it after a cancel); these two share
            // a day so they are merged.
            Case(t, 1, dim.AddDays(5), 9, 10, 99, "", "Xc4Annulé");
            Case(t, 1, dim.AddDays(5), 15, 16, 99, "", "Xc4Parti");
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc4Zed Test");
                var cal = C<Calendrier>(f, "calendar1");
                var xml = (FileInfo)Prive.Appel(f, "getXMLFileInfo");
                try
                {
                    // The XML copy is written only with the salon's offline option.
                    xml.Delete();
                    // The file was just deleted, so its absence after this week change shows
                    // nothing was written without the option.
                    C<MonthView>(f, "monthView1").SelectWeek(dim);
                    xml.Refresh();
                    Assert.False(xml.Exists);
                    Prive.Fixer(f, "_optionWinOfflineXML", 1);
                    // A Wednesday is selected, yet the view must still start on the Sunday and
                    // span seven days.
                    C<MonthView>(f, "monthView1").SelectWeek(dim.AddDays(3));
                    Assert.Equal(dim, cal.ViewStart);
                    Assert.Equal(7, cal.Days.Length);

                    // Compared as ARGB values, since Color equality also compares names and
                    // FromHtml gives unnamed colours.
                    Func<long, int> couleur = id => Item(cal, id).BackgroundColor.ToArgb();
                    Assert.Equal(ColorTranslator.FromHtml("#FFFF99").ToArgb(), couleur(domicile));
                    Assert.Equal(Color.Blue, Item(cal, domicile).BorderColor);
                    Assert.StartsWith("10:00-11:00" + Environment.NewLine + "C514.555.0144", Item(cal, domicile).Text);
                    Assert.Contains("Xc4Rex Client", Item(cal, domicile).Text);
                    Assert.Contains("*Note: Xc4 DOMICILE", Item(cal, domicile).Text);
                    Assert.Equal(ColorTranslator.FromHtml("#99FF99").ToArgb(), couleur(noteRouge));
                    Assert.Equal(Color.Red, Item(cal, noteRouge).BorderColor);
                    // A 90-minute appointment fills whole rows, so its end is exact with no
                    // padding.
                    Assert.Equal(dim.AddDays(1).AddHours(14.5), Item(cal, noteRouge).EndDate);
                    Assert.Equal(ColorTranslator.FromHtml("#E0E0E0").ToArgb(), couleur(pause));
                    Assert.Equal("Pause" + Environment.NewLine + "12:00-13:00", Item(cal, pause).Text.Trim());
                    // Midnight start becomes 00:01.
                    Assert.Equal(dim.AddDays(2).AddMinutes(1), Item(cal, okAvant).StartDate);
                    Assert.EndsWith("OK avant" + Environment.NewLine + "08:00" + Environment.NewLine, Item(cal, okAvant).Text);
                    Assert.Equal(ColorTranslator.FromHtml("#f9fb66").ToArgb(), couleur(note));
                    Assert.Equal("Xc4 fermé à 15h", Item(cal, note).Text);
                    Assert.Equal(ColorTranslator.FromHtml("#d010b1").ToArgb(), couleur(vente));
                    Assert.Equal("Vente" + Environment.NewLine + "22.99 (22.99)" + Environment.NewLine + "Xc4 shampoing", Item(cal, vente).Text);
                    Assert.Equal(ColorTranslator.FromHtml("#86C71D").ToArgb(), couleur(depense));
                    Assert.StartsWith("Dépense" + Environment.NewLine + "-5.00", Item(cal, depense).Text);
                    // Both cancelled appointments of Friday are one red note over the whole day.
                    var annulation = cal.Items.Single(i => i.TypeCase == -100);
                    Assert.Equal(Color.Red.ToArgb(), annulation.BackgroundColor.ToArgb());
                    Assert.Equal(dim.AddDays(5), annulation.StartDate);
                    // The merged note spans the day from midnight to one second before the next
                    // midnight.
                    Assert.Equal(dim.AddDays(6).AddSeconds(-1), annulation.EndDate);
                    Assert.Matches("^ANNULATION(.|\\s)*Xc4Annulé(.|\\s)*=============(.|\\s)*Xc4Parti", annulation.Text);
                    // Seven seeded cells plus the one merged cancellation; the two cancelled
                    // appointments are not shown on their own.
                    Assert.Equal(8, cal.Items.Count);

                    xml.Refresh();
                    List<ItemInfo> copie;
                    // The copy is read back with the same XmlSerializer type it was written with.
                    using (var s = xml.OpenRead()) copie = (List<ItemInfo>)new XmlSerializer(typeof(List<ItemInfo>)).Deserialize(s);
                    // Pairs of id and text are sorted on both sides, so item order does not
                    // matter.
                    Assert.Equal(cal.Items.Select(i => i.IdItem + i.Text).OrderBy(x => x), copie.Select(i => i.IdItem + i.Text).OrderBy(x => x));
                    // The sale's colour is saved fully opaque.
                    Assert.Equal(0xFF, copie.Single(i => i.IdItem == vente).A);
                    Assert.Equal(Item(cal, pause).StartDate, copie.Single(i => i.IdItem == pause).StartTime);
                }
                finally { xml.Delete(); }
            });
        }

        /// <summary>
        /// Week navigation with the next, previous and now buttons and the month view, month mode,
        /// "show month", refresh and the 5-minute timer.
        /// </summary>
        [Fact]
        public void Job05_Navigation()
        {
            long t = Toiletteur("Xc5Léo");
            // mois is the month of the week's Wednesday, the fourth of its seven days, so that
            // month holds at least four of them.
            DateTime dim = Dimanche(DateTime.Today), mois = new DateTime(dim.AddDays(3).Year, dim.AddDays(3).Month, 1);
            long auj = Case(t, 1, DateTime.Today, 10, 11, 1, "", "Xc5Rex");
            // Nine days after the Sunday, in the next week, so it only loads after Next.
            long suivante = Case(t, 1, dim.AddDays(9), 10, 11, 1, "", "Xc5Max");
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc5Léo Test");
                var cal = C<Calendrier>(f, "calendar1");
                var mv = C<MonthView>(f, "monthView1");
                Action<DateTime, int> vue = (debut, jours) => { Assert.Equal(debut, cal.ViewStart); Assert.Equal(jours, cal.Days.Length); };
                vue(dim, 7);
                Clic(f, "btn_Next_Click");
                vue(dim.AddDays(7), 7);
                Assert.NotNull(Item(cal, suivante));
                Clic(f, "btn_Previous_Click");
                vue(dim, 7);
                Assert.NotNull(Item(cal, auj));
                Clic(f, "btn_Next_Click");
                Clic(f, "btn_Next_Click");
                // Two weeks forward, then now must return to the current week.
                Clic(f, "btn_now_Click");
                vue(dim, 7);
                // A Tuesday two weeks ahead shows its whole week, starting 14 days after dim.
                ClicMois(mv, dim.AddDays(16));
                vue(dim.AddDays(14), 7);

                // Month mode: a click in the month view shows its whole weeks; next and previous go by month.
                C<RadioButton>(f, "rb_CalendarSelectMode_Month").Checked = true;
                Assert.Equal(MonthView.MonthViewSelection.Month, mv.SelectionMode);
                ClicMois(mv, DateTime.Today);
                DateTime premier = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                Assert.Equal(CalendarDaysMode.Month, cal.DaysMode);
                // Whole weeks: the span runs from the Sunday before the 1st to the Sunday after
                // the last day's week starts. For a 31-day month starting on a Wednesday, that is
                // 3 days before the 1st through day 32, which is 35 days.
                vue(Dimanche(premier), (Dimanche(premier.AddMonths(1).AddDays(-1)).AddDays(7) - Dimanche(premier)).Days);
                Assert.NotNull(Item(cal, auj));
                Clic(f, "btn_Next_Click");
                // Next in month mode jumps to the next month, shown from the Sunday on or before
                // its 1st.
                Assert.Equal(Dimanche(premier.AddMonths(1)), cal.ViewStart);
                Clic(f, "btn_Previous_Click");
                Assert.Equal(Dimanche(premier), cal.ViewStart);
                // A day header of the month shows its week.
                cal.ItemAt(Point.Empty);
                // headerRects is indexed by days since ViewStart, so this is today's header.
                Rectangle entete = C<Rectangle[]>(cal, "headerRects")[(DateTime.Today - cal.ViewStart).Days];
                Souris(cal, "OnMouseDown", MouseButtons.Left, new Point(entete.X + 3, entete.Y + 3));
                // Clicking today's header goes back to the week holding today, which starts on
                // dim.
                vue(dim, 7);

                // "Show month" from a week shows the month holding most of its days.
                C<RadioButton>(f, "rb_CalendarSelectMode_Week").Checked = true;
                Assert.Equal(MonthView.MonthViewSelection.Week, mv.SelectionMode);
                Clic(f, "btn_showMonth_Click");
                // Unlike month mode, the button shows exactly the calendar month, from its 1st,
                // with as many days as the month has.
                vue(mois, DateTime.DaysInMonth(mois.Year, mois.Month));
                Clic(f, "btn_now_Click");
                vue(dim, 7);

                // Refresh and the 5-minute timer reload the same days from the database.
                long ajout = Case(t, 1, DateTime.Today, 14, 15, 1, "", "Xc5Tom");
                Clic(f, "btn_refresh_Click");
                vue(dim, 7);
                Assert.NotNull(Item(cal, ajout));
                long minuterie = Case(t, 1, DateTime.Today, 16, 17, 1, "", "Xc5Kim");
                // The tick handler is called directly instead of waiting for the interval.
                Clic(f, "timer1_Tick");
                vue(dim, 7);
                Assert.NotNull(Item(cal, minuterie));
            });
        }

        /// <summary>
        /// Changing the time scale reloads items and re-centres the scroll bar; the bar and the
        /// wheel move the view, and resizing changes the scroll range.
        /// </summary>
        [Fact]
        public void Job06_EchelleEtDefilement()
        {
            long t = Toiletteur("Xc6Rio");
            // A 15-minute appointment, shorter than a 30-minute row.
            long rdv = Case(t, 1, DateTime.Today, 10, 10.25, 1, "", "Xc6Rex");
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc6Rio Test");
                var cal = C<Calendrier>(f, "calendar1");
                var echelle = C<ComboBox>(f, "list_echelle");
                var vsb = C<VScrollBar>(f, "vsb1");
                // Each scale reloads the items: an appointment shorter than a row ends 59 s later to fill it.
                foreach (var e in new[] { Tuple.Create(1, CalendarTimeScale.ThirtyMinutes, 59), Tuple.Create(2, CalendarTimeScale.FiveMinutes, 0),
                    Tuple.Create(0, CalendarTimeScale.FifteenMinutes, 0), Tuple.Create(1, CalendarTimeScale.ThirtyMinutes, 59) })
                {
                    echelle.SelectedIndex = e.Item1;
                    Assert.Equal(e.Item2, cal.TimeScale);
                    Assert.Equal(DateTime.Today.AddHours(10.25).AddSeconds(e.Item3), Item(cal, rdv).EndDate);
                    Assert.Equal(cal.getMaxOffset(), vsb.Maximum);
                    // The bar starts centred: a Maximum of 15 gives a Value of 7.
                    Assert.Equal(vsb.Maximum / 2, vsb.Value);
                }
                vsb.Value = 5;
                Assert.Equal(-7, cal.TimeUnitsOffset);
                // The wheel moves the scroll bar one step and the view with it.
                Point p = Vide(cal);
                Souris(cal, "OnMouseWheel", MouseButtons.None, p, 120);
                // One notch up (delta 120) lowers the bar one step.
                Assert.Equal(4, vsb.Value);
                Assert.True(cal.TimeUnitsOffset > -7);
                Souris(cal, "OnMouseWheel", MouseButtons.None, p, -120);
                Souris(cal, "OnMouseWheel", MouseButtons.None, p, -120);
                // Two notches down from 4 give 6.
                Assert.Equal(6, vsb.Value);
                Assert.True(cal.TimeUnitsOffset < -7);
                // A taller calendar shows more rows: less to scroll.
                int avant = vsb.Maximum;
                // A taller calendar shows more rows, so the maximum offset is recomputed lower on
                // resize.
                cal.Height += 200;
                Assert.Equal(cal.getMaxOffset(), vsb.Maximum);
                Assert.True(vsb.Maximum < avant);
            });
        }

        /// <summary>
        /// Choosing another groomer in list_toiletteur reloads the calendar and changes the
        /// templates listed in the empty-cell menu.
        /// </summary>
        [Fact]
        public void Job07_ChangerDeToiletteur()
        {
            long a = Toiletteur("Xc7Ana"), b = Toiletteur("Xc7Béa");
            long rdvA = Case(a, 1, DateTime.Today, 10, 11, 1, "", "Xc7Rex"), rdvB = Case(b, 1, DateTime.Today, 10, 11, 1, "", "Xc7Max");
            // One template per groomer, so the menu reveals whose templates were loaded.
            Base.Exec("INSERT INTO ModeleHoraire (nomModele, idToiletteur) VALUES ('Modèle Xc7 Ana', @a), ('Modèle Xc7 Béa', @b)", "@a", a, "@b", b);
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc7Ana Test");
                var cal = C<Calendrier>(f, "calendar1");
                // Only items with the test's prefix are kept, so templates of other rows in the
                // shared database do not matter.
                Func<string[]> modeles = () => C<ContextMenuStrip>(f, "menu1").Items.Cast<ToolStripItem>().Select(i => i.Text).Where(x => x.Contains("Xc7")).ToArray();
                Assert.Equal(a, cal.idToiletteur);
                Assert.Equal("Xc7Ana Test", cal.nomToiletteur);
                Assert.NotNull(Item(cal, rdvA));
                Assert.Null(Item(cal, rdvB));
                // Right-click: on an appointment its status menu, on empty cells the groomer's templates.
                Assert.Same(C<ContextMenuStrip>(f, "menuItem1"), ClicDroit(f, cal, Sur(cal, Item(cal, rdvA))));
                Assert.Same(C<ContextMenuStrip>(f, "menu1"), ClicDroit(f, cal, Vide(cal)));
                Assert.Equal(new[] { "Modèle Xc7 Ana" }, modeles());

                var liste = C<ListBox>(f, "list_toiletteur");
                // Selecting by text avoids relying on the list's order.
                liste.SelectedIndex = liste.Items.IndexOf("Xc7Béa Test");
                Assert.Equal(b, cal.idToiletteur);
                Assert.Null(Item(cal, rdvA));
                Assert.NotNull(Item(cal, rdvB));
                Assert.Same(C<ContextMenuStrip>(f, "menu1"), ClicDroit(f, cal, Vide(cal)));
                Assert.Equal(new[] { "Modèle Xc7 Béa" }, modeles());
            });
        }

        /// <summary>
        /// Cancelling a break and a day note with Delete, and a template cell from its menu: each
        /// gets status 99, leaves the calendar and the form's item list, and leaves no open
        /// connection behind.
        /// </summary>
        [Fact]
        public void Job14_AnnulerUneCase()
        {
            long t = Toiletteur("Xc14Ivy");
            DateTime dim = new DateTime(2031, 5, 4);
            // Type -4 is the template cell whose menu is menuNA; type -3 is the break.
            long pause = Case(t, -3, dim.AddDays(1), 12, 13, 0), diner = Case(t, -4, dim.AddDays(2), 12, 13, 0);
            long note = Case(1000, -99, dim.AddDays(3), 0, 0, 0, "Xc14 note");
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc14Ivy Test");
                var cal = C<Calendrier>(f, "calendar1");
                C<MonthView>(f, "monthView1").SelectWeek(dim);
                // A template cell and the day note have their own right-click menus, each with "Annuler case".
                Assert.Same(C<ContextMenuStrip>(f, "menuNA"), ClicDroit(f, cal, Sur(cal, Item(cal, diner))));
                Assert.Same(C<ContextMenuStrip>(f, "menuJournee"), ClicDroit(f, cal, Sur(cal, Item(cal, note))));
                // The Delete key on a selected cell cancels it (and closes its connection).
                long connexions = -1;
                foreach (long id in new[] { pause, note })
                {
                    // A left mouse down selects the item before the key press.
                    Souris(cal, "OnMouseDown", MouseButtons.Left, Sur(cal, Item(cal, id)));
                    Prive.Appel(cal, "OnKeyDown", new KeyEventArgs(Keys.Delete));
                    Assert.Equal(99, Statut(id));
                    Assert.Null(Item(cal, id));
                    // The form's own _items list must drop it too, or it would come back in the
                    // form's other uses of that list.
                    Assert.DoesNotContain(C<List<CalendarItem>>(f, "_items"), i => i.IdItem == id);
                    if (connexions < 0) connexions = Base.Connexions();
                }
                Assert.Equal(connexions, Base.Connexions());
                // "Annuler case" from the template cell's menu cancels it too.
                Assert.Same(C<ContextMenuStrip>(f, "menuNA"), ClicDroit(f, cal, Sur(cal, Item(cal, diner))));
                Clic(f, "annulerCaseToolStripMenuItem_Click");
                Assert.Equal(99, Statut(diner));
                Clic(f, "btn_refresh_Click");
                // All three cells are cancelled, so a reload from the database shows nothing.
                Assert.Empty(cal.Items);
            });
        }

        /// <summary>
        /// The day view of calendars 2 to 10 each shows one day. Calendars 2 and 3 get groomers,
        /// date and arrow buttons move all of them together, refresh and double-click reload, and
        /// the wheel scrolls them in step.
        /// </summary>
        [Fact]
        public void Job16_VueParJour()
        {
            long a = Toiletteur("Xc16Ana"), b = Toiletteur("Xc16Béa");
            DateTime jour = new DateTime(2031, 6, 3);
            long rdvA = Case(a, 1, jour, 10, 11, 1, "", "Xc16Rex"), rdvB = Case(b, 1, jour, 10, 11, 1, "", "Xc16Max");
            long lendemain = Case(a, 1, jour.AddDays(1), 10, 11, 1, "", "Xc16Tom"), pause = Case(a, -3, jour, 12, 13, 0);
            Ui.Executer(() =>
            {
                // With null, no groomer is chosen in the week list.
                var f = Demarrer(null);
                var cal2 = C<Calendrier>(f, "calendar2");
                var cal3 = C<Calendrier>(f, "calendar3");
                var date = C<DateTimePicker>(f, "dt_multiDate");
                // Range(2, 9) yields 2 to 10, the nine day calendars.
                Action<DateTime> vue = d => { foreach (int n in Enumerable.Range(2, 9)) { var c = C<Calendrier>(f, "calendar" + n); Assert.Equal(d, c.ViewStart); Assert.Single(c.Days); } };
                vue(DateTime.Today);
                foreach (var p in new[] { Tuple.Create("list_toiletteur2", "Xc16Ana Test"), Tuple.Create("list_toiletteur3", "Xc16Béa Test") })
                {
                    var liste = C<ComboBox>(f, p.Item1);
                    liste.SelectedIndex = liste.Items.IndexOf(p.Item2);
                }
                Assert.Equal(a, cal2.idToiletteur);
                Assert.Equal("Xc16Béa Test", cal3.nomToiletteur);
                date.Value = jour;
                Clic(f, "btn_multiDateGo_Click");
                vue(jour);
                Assert.NotNull(Item(cal2, rdvA));
                Assert.Null(Item(cal2, rdvB));
                Assert.NotNull(Item(cal3, rdvB));
                // Each calendar hides the next one's time column, and none of its items.
                cal3.ItemAt(Point.Empty);
                // The item's rectangle is relative to cal3, so adding cal3.Left places it on the
                // form; it must start at or right of cal2's right edge.
                Assert.True(cal3.Left + C<List<Rectangle>>(Item(cal3, rdvB), "Rects")[0].Left >= cal2.Right);
                Clic(f, "btn_multiCalendarNext_Click");
                vue(jour.AddDays(1));
                Assert.NotNull(Item(cal2, lendemain));
                Clic(f, "btn_multiCalendarPrevious_Click");
                vue(jour);
                // The arrow buttons keep the date picker in step with the view.
                Assert.Equal(jour, date.Value.Date);

                // Refresh and a double-click in a calendar reload the day from the database.
                long ajout = Case(b, 1, jour, 14, 15, 1, "", "Xc16Kim");
                Clic(f, "btn_refreshMultiCalendar_Click");
                Assert.NotNull(Item(cal3, ajout));
                long encore = Case(b, 1, jour, 16, 17, 1, "", "Xc16Lou");
                // A double-click on an item in one calendar reloads every calendar, so a row
                // inserted for cal3's groomer appears there.
                Prive.Appel(cal2, "OnMouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, Sur(cal2, Item(cal2, pause)).X, Sur(cal2, Item(cal2, pause)).Y, 0));
                Assert.NotNull(Item(cal3, encore));

                // The wheel in one calendar scrolls all of them together.
                int avant = cal2.TimeUnitsOffset;
                Souris(cal2, "OnMouseWheel", MouseButtons.None, Sur(cal2, Item(cal2, pause)), -120);
                Souris(cal2, "OnMouseWheel", MouseButtons.None, Sur(cal2, Item(cal2, pause)), -120);
                // Two notches down lower the offset by two.
                Assert.Equal(avant - 2, cal2.TimeUnitsOffset);
                // Range(3, 8) covers calendars 3 to 10, all of which follow cal2.
                foreach (int n in Enumerable.Range(3, 8)) Assert.Equal(cal2.TimeUnitsOffset, C<Calendrier>(f, "calendar" + n).TimeUnitsOffset);
                Souris(cal3, "OnMouseWheel", MouseButtons.None, Point.Empty, 120);
                Assert.Equal(avant - 1, cal3.TimeUnitsOffset);
                // One notch up in cal3 moves cal3 and cal2 up one together.
                Assert.Equal(avant - 1, cal2.TimeUnitsOffset);

                Clic(f, "btn_multiToday_Click");
                vue(DateTime.Today);
            });
        }

        /// <summary>
        /// The calendar's tooltip follows the hovered item's text, changes only when the screen
        /// cursor really moved, and clears some time after the pointer leaves the items.
        /// </summary>
        [Fact]
        public void Job30_InfoBulles()
        {
            long t = Toiletteur("Xc30Eli");
            long rdv = Case(t, 1, DateTime.Today, 10, 11, 1, "", "Xc30Rex"), pause = Case(t, -3, DateTime.Today, 12, 13, 0);
            Ui.Executer(() =>
            {
                var f = Demarrer("Xc30Eli Test");
                var cal = C<Calendrier>(f, "calendar1");
                var bulle = C<ToolTip>(f, "ToolTip1");
                // The pointer goes back where it was: other tests type into the window under it.
                Point depart = Cursor.Position;
                // The real cursor is moved by d from the start, since the tooltip compares screen
                // positions; the same d counts as not having moved.
                Action<int, Point> survoler = (d, p) => { Cursor.Position = new Point(depart.X + d, depart.Y + d); Souris(cal, "OnMouseMove", MouseButtons.None, p); };
                try
                {
                    survoler(10, Sur(cal, Item(cal, rdv)));
                    Assert.Equal(Item(cal, rdv).Text.Trim(), bulle.GetToolTip(cal));
                    // Kept while the mouse has not moved; the next item's text once it has.
                    survoler(10, Sur(cal, Item(cal, pause)));
                    Assert.Equal(Item(cal, rdv).Text.Trim(), bulle.GetToolTip(cal));
                    survoler(20, Sur(cal, Item(cal, pause)));
                    Assert.Equal(Item(cal, pause).Text.Trim(), bulle.GetToolTip(cal));
                    // Off the items, the tooltip goes away shortly after.
                    survoler(30, Vide(cal));
                    // Four moves, one handler for the timer's tick.
                    Assert.Single(C<EventHandler>(C<System.Windows.Forms.Timer>(f, "ToolTipTimer"), "Tick").GetInvocationList());
                }
                finally { Cursor.Position = depart; }
                // Checked after the cursor is restored; the tooltip timer must clear the text
                // within 3 s.
                Assert.True(Attendre(() => bulle.GetToolTip(cal) == ""));
            });
        }
    }
}
