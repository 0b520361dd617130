/*
 * Shared base for the UI tests. Each instance resets Form1's static settings, removes its settings
 * file and points SSS_STUB_LOG at a fresh temp path, then offers helpers that show Form1, find
 * controls, pump messages until a condition holds and feed keyboard or mouse messages straight
 * into a control. Tests run one at a time because those static fields and that variable are
 * shared.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using WindowsFormsApplication1;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SSS.Tests {
    // Form1 comme Main la crée, sans fichier de réglages, ses champs statiques remis à leur valeur de départ.
    public abstract class Fenetres : IDisposable {
        protected const int WM_KEYDOWN = 0x100, WM_CHAR = 0x102, WM_LBUTTONDOWN = 0x201, WM_LBUTTONUP = 0x202;
        protected Form1 form1 = new Form1();
        /// <summary>
        /// The name is unique per test, so earlier entries never leak in; the file is not created
        /// here, so Journal returns an empty log until something writes it.
        /// </summary>
        protected string journal = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".log");

        protected Fenetres() {
            Form1.ligne1 = "1";
            Form1.ligne2 = "00:15:00";
            Form1.ligne3 = "12:30:00";
            Form1.ligne4 = "1";
            Form1.ligne5 = "0";
            Form1.ligne6 = "0";
            // Form1 then starts with no settings file unless Demarrer writes one.
            if (File.Exists(form1.chemin_fichier)) {
                File.Delete(form1.chemin_fichier);
            }
            Environment.SetEnvironmentVariable("SSS_STUB_LOG", journal);
        }

        public void Dispose() {
            // ToArray snapshots the forms first, since disposing a form changes OpenForms while it
            // is being walked.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray()) {
                form.Dispose();
            }
        }

        protected void Demarrer(string fichier = null) {
            if (fichier != null) {
                Directory.CreateDirectory(form1.chemin_dossier);
                // Written before Show, so the file is in place when Form1 first loads.
                File.WriteAllText(form1.chemin_fichier, fichier);
            }
            form1.Show();
            Attendre(() => form1.Visible);
        }

        protected T Controle<T>(string nom, Form form = null) where T : Control {
            // Single throws on zero or several matches, so a missing or duplicated control name
            // fails the test at once.
            return (T)(form ?? form1).Controls.Find(nom, true).Single();
        }

        protected string Heure() {
            return Controle<TextBox>("text_heure").Text + ":" + Controle<TextBox>("text_minute").Text + ":" + Controle<TextBox>("text_second").Text;
        }

        protected Form2 Form2() {
            return Application.OpenForms.OfType<Form2>().SingleOrDefault();
        }

        protected string[] Journal() {
            return File.Exists(journal) ? File.ReadAllLines(journal) : new string[0];
        }

        protected static void Attendre(Func<bool> condition, int millisecondes = 3000) {
            DateTime fin = DateTime.Now.AddMilliseconds(millisecondes);
            // Pumping messages lets timers and events run on this thread; on timeout it returns
            // quietly and the caller's assertion decides.
            while (!condition() && DateTime.Now < fin) {
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        // Un message de fenêtre tel que le clavier ou la souris l'envoie au contrôle.
        protected static void Envoyer(Control controle, int message, int parametre) {
            Message m = Message.Create(controle.Handle, message, (IntPtr)parametre, IntPtr.Zero);
            // MethodInfo.Invoke dispatches virtually, so the control's own WndProc override
            // handles the message synchronously.
            typeof(Control).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(controle, new object[] { m });
        }

        protected static void Cliquer(Control controle) {
            Envoyer(controle, WM_LBUTTONDOWN, 1);
            Envoyer(controle, WM_LBUTTONUP, 0);
        }

        protected void Taper(string champ, string texte) {
            TextBox zone = Controle<TextBox>(champ);
            // Focus and SelectAll make the typed characters replace the whole field; an empty text
            // sends nothing.
            zone.Focus();
            zone.SelectAll();
            foreach (char c in texte) {
                Envoyer(zone, WM_CHAR, c);
            }
        }
    }
}
