/*
 * Drives Form1 through simulated input and checks what results: field values, button labels,
 * control visibility and the saved file, from startup defaults and file reloading through
 * time-field input rules, mode and action changes, to the save that hands over to Form2.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace SSS.Tests {
    public class Form1Tests : Fenetres {
        [Fact]
        public void Demarrage_sans_fichier_arret_et_15_minutes() {
            Demarrer();
            Assert.True(Controle<RadioButton>("check_minuteur").Checked);
            Assert.Equal("00:15:00", Heure());
            Assert.Equal("Arrêt", Controle<ComboBox>("combo_action").Text);
        }

        [Fact]
        public void Rechargement_remplit_le_formulaire_depuis_le_fichier() {
            // Lines are mode (2 = clock), timer duration, clock time, action (1 = restart), force
            // flag and shutdown.exe flag; clock mode makes the fields show line three.
            Demarrer("2\r\n00:20:00\r\n21:45:30\r\n1\r\n1\r\n0\r\n");
            Assert.True(Controle<RadioButton>("check_horloge").Checked);
            Assert.Equal("21:45:30", Heure());
            Assert.Equal("Redémarrage", Controle<Button>("button_shutdown").Text);
            Assert.True(Controle<CheckBox>("check_forcer").Checked);
        }

        [Fact]
        public void Champs_horaires_chiffres_bornes_zero_et_fleches() {
            Demarrer();
            // The letter is dropped and the two nines make 99, which is expected to be capped to
            // 23; Up then stays at that maximum while Down steps to 22.
            Taper("text_heure", "9a9");
            Assert.Equal("23", Controle<TextBox>("text_heure").Text);
            Envoyer(Controle<TextBox>("text_heure"), WM_KEYDOWN, (int)Keys.Up);
            Assert.Equal("23", Controle<TextBox>("text_heure").Text);
            Envoyer(Controle<TextBox>("text_heure"), WM_KEYDOWN, (int)Keys.Down);
            Assert.Equal("22", Controle<TextBox>("text_heure").Text);
            Taper("text_minute", "75");
            Assert.Equal("59", Controle<TextBox>("text_minute").Text);
            Controle<TextBox>("text_minute").SelectAll();
            // Pasted letters are expected to leave 00 rather than text.
            Controle<TextBox>("text_minute").Paste("ab");
            Assert.Equal("00", Controle<TextBox>("text_minute").Text);
            Taper("text_second", "7");
            // A single digit is padded to two only once focus leaves the field.
            Controle<TextBox>("text_heure").Focus();
            Assert.Equal("07", Controle<TextBox>("text_second").Text);
            Cliquer(Controle<PictureBox>("secondeplus"));
            Assert.Equal("08", Controle<TextBox>("text_second").Text);
            Taper("text_second", "0");
            // Minus at 00 is expected to stay at 00.
            Cliquer(Controle<PictureBox>("secondemoins"));
            Assert.Equal("00", Controle<TextBox>("text_second").Text);
        }

        [Fact]
        public void Mode_affiche_minuterie_ou_horloge_enregistree() {
            Demarrer();
            // Each mode shows its own stored time: clock mode shows ligne3 (12:30:00), timer mode
            // ligne2 (00:15:00), both set in the base constructor.
            Controle<RadioButton>("check_horloge").PerformClick();
            Assert.Equal("12:30:00", Heure());
            Controle<RadioButton>("check_minuteur").PerformClick();
            Assert.Equal("00:15:00", Heure());
        }

        [Fact]
        public void Action_renomme_le_bouton_et_veille_cache_forcer() {
            Demarrer();
            ComboBox action = Controle<ComboBox>("combo_action");
            action.SelectedIndex = 1;
            Assert.Equal("Redémarrage", Controle<Button>("button_shutdown").Text);
            // Index 3 is sleep, which hides the force checkbox and its label.
            action.SelectedIndex = 3;
            Assert.Equal("Mise en veille", Controle<Button>("button_shutdown").Text);
            Assert.False(Controle<CheckBox>("check_forcer").Visible);
            Assert.False(Controle<Label>("label2").Visible);
            action.SelectedIndex = 0;
            CheckBox forcer = Controle<CheckBox>("check_forcer");
            Assert.True(forcer.Visible);
            // Calling the protected OnMouseEnter raises MouseEnter without moving the real cursor,
            // which should reveal the help panel.
            typeof(Control).GetMethod("OnMouseEnter", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(forcer, new object[] { EventArgs.Empty });
            Assert.True(Controle<Panel>("help_forcer").Visible);
        }

        [Fact]
        public void Bouton_enregistre_les_six_lignes_et_passe_a_Form2() {
            Demarrer();
            Controle<RadioButton>("check_horloge").PerformClick();
            Controle<ComboBox>("combo_action").SelectedIndex = 2;
            Controle<CheckBox>("check_forcer").Checked = true;
            Controle<Button>("button_shutdown").PerformClick();
            // Lines follow the order Form2 reads them: mode, timer, clock time, action, force,
            // shutdown.exe flag; line two keeps 00:15:00 although clock mode is chosen.
            Assert.Equal(new[] { "2", "00:15:00", "12:30:00", "2", "1", "0" }, File.ReadAllLines(form1.chemin_fichier));
            Assert.False(form1.Visible);
            Assert.True(Form2().Visible);
        }
    }
}
