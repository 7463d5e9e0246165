using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AlleRex.Tests
{
    /// <summary>La base de test (chargée à neuf par scripts/db.sh selteto_test avant les tests).</summary>
    public static class Base
    {
        public const string Connexion = "Server=127.0.0.1;Port=3306;Database=selteto_test;Uid=selteto;Pwd=selteto;Charset=utf8";

        /// <summary>Exécute une commande; les paramètres vont par paires nom, valeur. Rend le dernier id inséré.</summary>
        public static long Exec(string sql, params object[] parametres)
        {
            using (var cn = new MySqlConnection(Connexion))
            {
                cn.Open();
                var cmd = new MySqlCommand(sql, cn);
                for (int i = 0; i < parametres.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametres[i], parametres[i + 1]);
                cmd.ExecuteNonQuery();
                return cmd.LastInsertedId;
            }
        }

        public static object Valeur(string sql, params object[] parametres)
        {
            using (var cn = new MySqlConnection(Connexion))
            {
                cn.Open();
                var cmd = new MySqlCommand(sql, cn);
                for (int i = 0; i < parametres.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)parametres[i], parametres[i + 1]);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Connexions du compte de test ouvertes sur le serveur, celles du pool comprises : une
        /// connexion qu'une action laisse ouverte s'y ajoute, une connexion fermée retourne au pool.</summary>
        public static long Connexions()
        {
            return Convert.ToInt64(Valeur("SELECT COUNT(*) FROM information_schema.PROCESSLIST WHERE USER='selteto'"));
        }
    }

    /// <summary>Appels des membres privés des formulaires, comme leurs gestionnaires les font.</summary>
    public static class Prive
    {
        const BindingFlags Tous = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Appel(object o, string nom, params object[] args)
        {
            var m = o.GetType().GetMethods(Tous).First(x => x.Name == nom && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        public static T Champ<T>(object o, string nom)
        {
            return (T)o.GetType().GetField(nom, Tous).GetValue(o);
        }

        public static void Fixer(object o, string nom, object valeur)
        {
            o.GetType().GetField(nom, Tous).SetValue(o, valeur);
        }
    }

    /// <summary>
    /// Tout le code des formulaires passe par un seul fil STA; les boîtes modales ouvertes pendant
    /// une action sont remises à <c>surDialogue</c> (ou fermées) et leurs textes sont rendus.
    /// </summary>
    public static class Ui
    {
        static readonly BlockingCollection<Action> _file = new BlockingCollection<Action>();

        static Ui()
        {
            var fil = new Thread(() => { foreach (var a in _file.GetConsumingEnumerable()) a(); });
            fil.SetApartmentState(ApartmentState.STA);
            fil.IsBackground = true;
            fil.Start();
        }

        public static void Executer(Action action)
        {
            Exception erreur = null;
            using (var fini = new ManualResetEventSlim())
            {
                _file.Add(() => { try { action(); } catch (Exception e) { erreur = e; } finally { fini.Set(); } });
                fini.Wait();
            }
            if (erreur != null) System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(erreur).Throw();
        }

        /// <summary>Lance l'action; chaque nouvelle fenêtre visible est passée à surDialogue, sinon fermée.</summary>
        public static List<string> AvecDialogues(Action action, Action<Form> surDialogue = null)
        {
            var textes = new List<string>();
            var avant = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var vues = new HashSet<Form>();
            var minuterie = new System.Windows.Forms.Timer { Interval = 150 };
            minuterie.Tick += (s, e) =>
            {
                foreach (var f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (avant.Contains(f) || !f.Visible || !vues.Add(f)) continue;
                    textes.Add(Textes(f));
                    if (surDialogue != null) surDialogue(f); else f.Close();
                }
            };
            minuterie.Start();
            try { action(); }
            finally { minuterie.Stop(); minuterie.Dispose(); }
            return textes;
        }

        /// <summary>Le titre, les textes des contrôles et, pour une MessageBox de Mono, son message.</summary>
        public static string Textes(Control c)
        {
            string t = c.Text;
            foreach (var champ in c.GetType().GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(x => x.FieldType == typeof(string)))
                t += " " + champ.GetValue(c);
            foreach (Control enfant in c.Controls) t += " " + Textes(enfant);
            return t;
        }
    }
}
