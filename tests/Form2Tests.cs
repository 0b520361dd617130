/*
 * Pushes Form1's button through to Form2's countdown, checking the remaining time shown and
 * cancellation, and, with the timer cut to one second, the system calls made for each action as
 * read back from the SSS_STUB_LOG file.
 */
using System;
using System.Windows.Forms;
using Xunit;

namespace SSS.Tests {
    public class Form2Tests : Fenetres {
        /// <summary>
        /// With the hours left at 00 this sets the timer to 00:00:01.
        /// </summary>
        void Une_seconde() {
            Taper("text_minute", "00");
            Taper("text_second", "01");
        }

        void Lancer(int action, bool forcer) {
            Une_seconde();
            Controle<ComboBox>("combo_action").SelectedIndex = action;
            Controle<CheckBox>("check_forcer").Checked = forcer;
            Controle<Button>("button_shutdown").PerformClick();
            // Form2's tick runs the action and closes the form, and its FormClosed handler shows
            // Form1 again, so waiting for Form1 waits for the action; 3000 ms covers one or two
            // 1000 ms ticks.
            Attendre(() => form1.Visible);
        }

        [Fact]
        public void Minuterie_affiche_le_temps_restant_qui_descend() {
            Demarrer();
            // un champ vidé devient "00" en le quittant
            Taper("text_heure", "");
            // Taper with an empty text sends no characters, so the field is cleared directly
            // before focus leaves it.
            Controle<TextBox>("text_heure").Text = "";
            Controle<TextBox>("text_minute").Focus();
            Assert.Equal("00", Controle<TextBox>("text_heure").Text);
            Controle<Button>("button_shutdown").PerformClick();
            Label temps = Controle<Label>("label_temps", Form2());
            // Form2 rounds the remaining seconds up, so 899.9 s still shows 00:15:00 right after
            // load.
            Assert.Equal("00:15:00", temps.Text);
            Attendre(() => temps.Text != "00:15:00");
            // After the first 1000 ms tick about 899 s remain, shown as 00:14:59; the range allows
            // for slow ticks.
            Assert.InRange(TimeSpan.Parse(temps.Text), new TimeSpan(0, 14, 57), new TimeSpan(0, 14, 59));
        }

        [Fact]
        public void Horloge_compte_jusqu_a_la_prochaine_fois() {
            Demarrer();
            Controle<RadioButton>("check_horloge").PerformClick();
            // A time one minute past has already gone today, so Form2 targets it tomorrow, leaving
            // about 23:59:00.
            DateTime passee = DateTime.Now.AddMinutes(-1);
            Taper("text_heure", passee.ToString("HH"));
            Taper("text_minute", passee.ToString("mm"));
            Taper("text_second", passee.ToString("ss"));
            Controle<Button>("button_shutdown").PerformClick();
            TimeSpan restant = TimeSpan.Parse(Controle<Label>("label_temps", Form2()).Text);
            Assert.InRange(restant, new TimeSpan(23, 58, 58), new TimeSpan(23, 59, 1));
        }

        [Fact]
        public void Fermer_Form2_reaffiche_Form1_sans_action() {
            Demarrer();
            Une_seconde();
            Controle<Button>("button_shutdown").PerformClick();
            Controle<Button>("button_annuler", Form2()).PerformClick();
            Assert.True(form1.Visible);
            Controle<Button>("button_shutdown").PerformClick();
            Form2().Close();
            Assert.True(form1.Visible);
            // Waits 1.5 s, past the one-second countdown, to show that closing stopped the timer
            // and nothing ran.
            Attendre(() => false, 1500);
            Assert.Null(Form2());
            Assert.Empty(Journal());
        }

        [Fact]
        public void Redemarrage_force_par_l_api_active_le_privilege() {
            Demarrer();
            Lancer(1, true);
            // 0x28 is TOKEN_ADJUST_PRIVILEGES 0x20 | TOKEN_QUERY 0x8, and restart 0x2 | EWX_FORCE
            // 0x4 gives 0x6.
            Assert.Equal(new[] { "OpenProcessToken 0x28", "LookupPrivilegeValue SeShutdownPrivilege", "AdjustTokenPrivileges false 0x2", "ExitWindowsEx 0x6 0x0" }, Journal());
        }

        [Fact]
        public void Fermeture_de_session_par_l_api_sans_privilege() {
            Demarrer();
            Lancer(2, false);
            // Logoff maps to flag 0x0 and skips the privilege step; unforced, no 0x4 is added.
            Assert.Equal(new[] { "ExitWindowsEx 0x0 0x0" }, Journal());
        }

        [Fact]
        public void Mise_en_veille_par_l_api() {
            Demarrer();
            Lancer(3, false);
            Assert.Equal(new[] { "SetSuspendState false false false" }, Journal());
        }

        [Fact]
        public void Arret_force_par_la_commande_shutdown() {
            // Line six set to 1 sends the action through shutdown.exe; index 0 forced builds /s /t
            // 0 plus /f.
            Demarrer("1\r\n00:15:00\r\n12:30:00\r\n0\r\n1\r\n1\r\n");
            Lancer(0, true);
            // Process.Start returns without waiting for the process, so the log may appear later.
            Attendre(() => Journal().Length > 0);
            Assert.Equal(new[] { "shutdown.exe /s /t 0 /f" }, Journal());
        }
    }
}
