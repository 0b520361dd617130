/*
 * Collects a shutdown schedule: either a countdown duration or a clock time, an action index and
 * two option flags. These values live in six static string fields and are saved as six
 * CRLF-separated lines in a config file under the user's Personal folder. On load the form warns
 * and calls Application.Exit if another process has the same name, then restores fields and
 * controls from the file when it exists. The hour, minute and second boxes accept only digits, are
 * clamped on each change, padded on leave, and stepped by arrow pictures or Up/Down keys through
 * heure_inc. The main button saves the file, opens Form2 with this form and hides itself.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security.Permissions;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    public partial class Form1 : Form {
        /**
         * Ligne1 est 1 ou 2
         * Selon la valeur de l étape 1 la ligne2 ou 3 change.
         * la valeur de la ligne 1 sera "1" ou "2" et en fonction de ce qui est sélectionné dans le formulaire change la ligne 2 ou 3
        */
        public static string ligne1 = "1";
        /// <summary>
        /// Countdown duration as HH:MM:SS, kept apart from ligne3 so that switching modes shows
        /// each mode's own last value; being static, these fields are shared by every Form1
        /// instance.
        /// </summary>
        public static string ligne2 = "00:15:00";
        public static string ligne3 = "12:30:00";
        /// <summary>
        /// Index into combo_action, whose items run 0 to 3 in the order listed in the save comment
        /// below.
        /// </summary>
        public static string ligne4 = "1";
        /// <summary>
        /// "1" when the action is forced, "0" otherwise; ligne6 uses the same encoding for
        /// check_cmd.
        /// </summary>
        public static string ligne5 = "0";
        public static string ligne6 = "0";

        /// <summary>
        /// The folder must exist before the StreamWriter opens the file, which is why both writers
        /// call Directory.CreateDirectory first.
        /// </summary>
        public string chemin_dossier = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\So Smooth Shutdown";
        public string chemin_fichier = Environment.GetFolderPath(Environment.SpecialFolder.Personal)+"\\So Smooth Shutdown\\config";

        public Form1() {
            InitializeComponent();
        }

        /// <summary>
        /// Compares the name of every other process with this one's; Application.Exit does not
        /// leave this handler, so the rest of it still runs, including the config read.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e) {
            Process currentProcess = Process.GetCurrentProcess();
            Process[] procs = Process.GetProcesses();

            foreach (Process proc in procs) {
                if (currentProcess.Id != proc.Id) {
                    if (currentProcess.ProcessName == proc.ProcessName) {
                        MessageBox.Show("So Smooth Shutdown est déjà lancé.");
                        System.Windows.Forms.Application.Exit();
                    }
                }
            }          

            //Si le fichier de config existe
            if (File.Exists(chemin_fichier)) {

                //on lance la fonction lecture fichier        
                lecture_fichier();
            } else {
                //sinon on met l'action sur arreter par defaut
                combo_action.SelectedIndex = 0;
            }

        }


        /// <summary>
        /// Writes the current static values without reading the controls, then reloads them into
        /// the controls through lecture_fichier.
        /// </summary>
        private void start_continuer_Click(object sender, EventArgs e) {
            //création du dossier

            Directory.CreateDirectory(chemin_dossier);

            // Six lines in a fixed order; WriteLine adds a final CRLF, so ReadLine later yields
            // exactly these six lines.
            string chaine_fichier = ligne1 + "\r\n" + ligne2 + "\r\n" + ligne3 + "\r\n" + ligne4 + "\r\n" + ligne5 + "\r\n" + ligne6;
            //On sauvegarde

            StreamWriter myFile = new StreamWriter(chemin_fichier);
            myFile.WriteLine(chaine_fichier);
            myFile.Close();

            lecture_fichier();
        }

        #region text_heure
        /***
        * Gestion des colonnes d'heures / min / seconde
        */
        private void text_heure_KeyPress(object sender, KeyPressEventArgs e) {
            // Control characters such as Backspace pass; any other non-digit is swallowed by
            // setting Handled.
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }

        private void text_heure_TextChanged(object sender, EventArgs e) {
            // An empty box is left alone so the user can clear it while typing; Leave pads it to
            // "00" afterwards.
            if (text_heure.Text != "") {
                // KeyPress admits only digits, but a paste skips it: a text that is not a number
                // is set back to "00" before the clamps read it.
                int valeur;
                if (!int.TryParse(text_heure.Text, out valeur)) {
                    text_heure.Text = "00";
                }
                // Example: typing "3" then "7" gives "37", which becomes "23". Assigning Text
                // fires this handler again, and that pass finds "23" in range. The caret is moved
                // to the end so that typing continues there.
                if (Convert.ToInt32(text_heure.Text) > 23) {
                    text_heure.Text = "23";
                    this.text_heure.SelectionStart = this.text_heure.Text.Length;
                    this.text_heure.SelectionLength = 0;
                }
                // Digits-only input cannot be negative, but heure_inc at "00" writes "-01", which
                // lands here and becomes "00".
                if (Convert.ToInt32(text_heure.Text) < 0) {
                    text_heure.Text = "00";
                    this.text_heure.SelectionStart = this.text_heure.Text.Length;
                    this.text_heure.SelectionLength = 0;
                }
            }
        }

        private void text_heure_Leave(object sender, EventArgs e) {
            /**
            * Si il manque des chiffres on ajoute des 0 , ex = 1 alors 01, vide alors 00
            */
            if (text_heure.Text.Length < 2) {
                // Keeps each part at two characters so the saved HH:MM:SS value is 8 long, the
                // length the readers check.
                text_heure.Text = text_heure.Text.PadLeft(2, '0');
            }
        }
        /**
         * fin de la gestion des textes d'heures
         */
        #endregion

        #region text_minute

        private void text_minute_TextChanged(object sender, EventArgs e) {
            // Same scheme as the hour box, with 59 as the upper limit.
            if (text_minute.Text != "") {
                int valeur;
                if (!int.TryParse(text_minute.Text, out valeur)) {
                    text_minute.Text = "00";
                }
                // Example: "75" becomes "59".
                if (Convert.ToInt32(text_minute.Text) > 59) {
                    text_minute.Text = "59";
                    this.text_minute.SelectionStart = this.text_minute.Text.Length;
                    this.text_minute.SelectionLength = 0;
                }
                if (Convert.ToInt32(text_minute.Text) < 0) {
                    text_minute.Text = "00";
                    this.text_minute.SelectionStart = this.text_minute.Text.Length;
                    this.text_minute.SelectionLength = 0;
                }
            }
        }

        private void text_minute_Leave(object sender, EventArgs e) {
            /**
            * Si il manque des chiffres on ajoute des 0 , ex = 1 alors 01, vide alors 00
            */
            if (text_minute.Text.Length < 2) {
                text_minute.Text = text_minute.Text.PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Same digit filter as the hour box.
        /// </summary>
        private void text_minute_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }
        #endregion

        #region text_second
        /// <summary>
        /// Same digit filter as the hour box.
        /// </summary>
        private void text_second_KeyPress(object sender, KeyPressEventArgs e) {
            if ((!char.IsControl(e.KeyChar)) && (!char.IsDigit(e.KeyChar))) {
                e.Handled = true;
            }
        }


        private void text_second_Leave(object sender, EventArgs e) {
            /**
            * Si il manque des chiffres on ajoute des 0 , ex = 1 alors 01, vide alors 00
            */
            if (text_second.Text.Length < 2) {
                text_second.Text = text_second.Text.PadLeft(2, '0');
            }
        }

        /// <summary>
        /// Same scheme as the minute box, clamping to 00–59.
        /// </summary>
        private void text_second_TextChanged(object sender, EventArgs e) {
            if (text_second.Text != "") {
                int valeur;
                if (!int.TryParse(text_second.Text, out valeur)) {
                    text_second.Text = "00";
                }
                if (Convert.ToInt32(text_second.Text) > 59) {
                    text_second.Text = "59";
                    this.text_second.SelectionStart = this.text_second.Text.Length;
                    this.text_second.SelectionLength = 0;
                }
                if (Convert.ToInt32(text_second.Text) < 0) {
                    text_second.Text = "00";
                    this.text_second.SelectionStart = this.text_second.Text.Length;
                    this.text_second.SelectionLength = 0;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads the config line by line, with counter choosing the field. Lines past the sixth are
        /// ignored, and a shorter file leaves the later fields at their current values.
        /// </summary>
        public void lecture_fichier() {
            int counter = 0;
            string line;
            string ligne_1="1";
            StreamReader file = new StreamReader(chemin_fichier);
            while ((line = file.ReadLine()) != null) {
                counter++;
                switch (counter) {
                    #region ligne1
                    case 1:
                        if (line == "1") {
                            check_minuteur.Checked = true;
                        } else {
                            check_horloge.Checked = true;
                        }
                        ligne_1 = line;
                        ligne1 = line;
                        break;
                    #endregion

                    #region lignes 2 et 3
                    case 2:
                        // Substrings at 0, 3 and 6 skip the colons: "00:15:00" gives "00", "15",
                        // "00". Each assignment passes through the TextChanged clamps.
                        if ((line.Length == 8) && (ligne_1 == "1")) {
                            text_heure.Text = line.Substring(0, 2);
                            text_minute.Text = line.Substring(3, 2);
                            text_second.Text = line.Substring(6, 2);
                        }
                        ligne2 = line;
                        break;
                    case 3:
                        if ((line.Length == 8) && (ligne_1 == "2")) {
                            text_heure.Text = line.Substring(0, 2);
                            text_minute.Text = line.Substring(3, 2);
                            text_second.Text = line.Substring(6, 2);
                        }
                        ligne3 = line;
                        break;
                    #endregion

                    #region ligne4
                    case 4:
                        // Values above 3 fall back to index 0. Setting SelectedIndex raises
                        // combo_action_SelectedIndexChanged, which updates the button caption.
                        if (Convert.ToInt32(line) <= 3) {
                            combo_action.SelectedIndex = Convert.ToInt32(line);
                        } else {
                            combo_action.SelectedIndex = 0;
                        }
                        ligne4 = line;
                        break;
                    #endregion

                    #region ligne5
                    case 5:
                        // Only "1" checks the box; any other value leaves it as it was.
                        if (line == "1") {
                            check_forcer.Checked = true;
                        }
                        ligne5 = line;
                        break;
                    #endregion

                    #region ligne6
                    case 6:
                        if (line == "1") {
                            check_cmd.Checked = true;
                        }
                        ligne6 = line;
                        break;
                        #endregion
                }
            }

            file.Close();
            Console.WriteLine("There were {0} lines.", counter);
            Console.ReadLine();
        }

        #region button_shutdown
        /// <summary>
        /// Only the active mode's line is rebuilt from the boxes; the other mode's line keeps its
        /// previous value and is saved unchanged.
        /// </summary>
        private void button_shutdown_Click(object sender, EventArgs e) {

            //on creer le dossier pour la config
            /**
            * ligne1 : action timer ( 1 pour minuterie / 2 pour heure)
            * ligne2 : temps en 00:00:00
            * ligne3 : horloge en 00:00:00
            * ligne4 : numero de l'action a effectuer
               Arreter = 0
               Redemarrer = 1
               Fermer la session = 2
               Mettre en veille = 3
            * ligne5 : forcer l'eteignage (bool) en 1 ou 0
            * ligne6 : passer par une commande windows plutot que par l api
            */
            Directory.CreateDirectory(chemin_dossier);
            //on met à jour les champs :
            /**
            * Gestion use case 1 ou 2 ligne 1 1 = minuteur 2 = horloge et ligne 2 ou 3
            */
            #region ligne1 et ligne 2/3

            if (check_minuteur.Checked == true)
            {
                ligne1 = "1";
                ligne2 = text_heure.Text + ":" + text_minute.Text + ":" + text_second.Text;
            }
            else
            {
                ligne1 = "2";
                ligne3 = text_heure.Text + ":" + text_minute.Text + ":" + text_second.Text;
            }
            #endregion

            // SelectedIndex is 0 after Load when no config exists, or the restored index
            // otherwise.
            ligne4 = combo_action.SelectedIndex.ToString();

            #region ligne5
            if (check_forcer.Checked == true) {
                ligne5 = "1";
            } else {
                ligne5 = "0";
            }
            #endregion

            #region ligne6
            if (check_cmd.Checked == true) {
                ligne6 = "1";
            } else {
                ligne6 = "0";
            }
            #endregion

            string chaine_fichier = ligne1 + "\r\n" + ligne2 + "\r\n" + ligne3 + "\r\n" + ligne4 + "\r\n" + ligne5 + "\r\n" + ligne6;

            //On sauvegarde

            StreamWriter myFile = new StreamWriter(chemin_fichier);
            myFile.WriteLine(chaine_fichier);
            myFile.Close();

            // This form is hidden, not closed, so it stays alive and reachable through the
            // reference passed to Form2.
            Form frm = new Form2(this);
            frm.Show();
            this.Hide();
        }
        #endregion

        private void combo_action_SelectedIndexChanged(object sender, EventArgs e) {
            // Visibility is restored first, so only index 3 ends up hiding the options label and
            // the force checkbox.
            label2.Visible = true;
            check_forcer.Visible = true;
            switch (combo_action.SelectedIndex) {
                case 0:
                    button_shutdown.Text = "Arrêt";
                    break;
                case 1:
                    button_shutdown.Text = "Redémarrage";
                    break;
                case 2:
                    button_shutdown.Text = "Fermeture de session";
                    break;
                case 3:
                    button_shutdown.Text = "Mise en veille";
                    label2.Visible = false;
                    check_forcer.Visible = false;
                    break;
            }
        }

        #region check_minuteur
        /// <summary>
        /// Runs both when this button is checked and when it is unchecked, without testing Checked.
        /// The length guard keeps Substring from throwing on a short value.
        /// </summary>
        private void check_minuteur_CheckedChanged(object sender, EventArgs e) {
            if ((ligne2.Length == 8)) {
                text_heure.Text = ligne2.Substring(0, 2);
                text_minute.Text = ligne2.Substring(3, 2);
                text_second.Text = ligne2.Substring(6, 2);
            }
        }
        #endregion

        #region check_horloge
        /// <summary>
        /// Clock-mode counterpart that loads ligne3 into the boxes.
        /// </summary>
        private void check_horloge_CheckedChanged(object sender, EventArgs e) {
            if ((ligne3.Length == 8)) {
                text_heure.Text = ligne3.Substring(0, 2);
                text_minute.Text = ligne3.Substring(3, 2);
                text_second.Text = ligne3.Substring(6, 2);
            }
        }
        #endregion

        #region check_forcer
        /// <summary>
        /// The help panel shows only while the pointer is over the checkbox; MouseLeave hides it
        /// again.
        /// </summary>
        private void check_forcer_MouseEnter(object sender, EventArgs e) {
            help_forcer.Visible = true;
        }
        #endregion


        #region check_cmd
        private void check_forcer_MouseLeave(object sender, EventArgs e) {
            help_forcer.Visible = false;
        }

        private void check_cmd_MouseEnter(object sender, EventArgs e) {
            help_cmd.Visible = true;
        }

        private void check_cmd_MouseLeave(object sender, EventArgs e) {
            help_cmd.Visible = false;
        }
        #endregion

        #region Gestion fleche
        /// <summary>
        /// A failed TryParse leaves valeur at 0, so an empty box steps to "01" or "-01". Format
        /// "00" pads: 9+1 gives "10". Range is enforced afterwards by the box's TextChanged
        /// handler: 23+1 gives "24", then "23"; 0-1 gives "-01", then "00". Any inc other than
        /// "plus" decrements.
        /// </summary>
        public void heure_inc(TextBox textBox, string inc)
        {
            int valeur;
            int.TryParse(textBox.Text, out valeur);
            //on incremente ou décremente
            if (inc == "plus")
            {
                textBox.Text = (valeur + 1).ToString("00");
            }
            else
            {
                textBox.Text = (valeur - 1).ToString("00");
            }

        }
        /// <summary>
        /// The arrow pictures and the Up/Down keys both go through heure_inc, so they share the
        /// same clamping.
        /// </summary>
        private void heureplus_Click(object sender, EventArgs e) {
            this.heure_inc(text_heure, "plus");
        }

        private void heuremoins_Click(object sender, EventArgs e) {
            this.heure_inc(text_heure, "moins");
        }

        private void minuteplus_Click(object sender, EventArgs e) {
            this.heure_inc(text_minute, "plus");

        }

        private void minutemoins_Click(object sender, EventArgs e) {
            this.heure_inc(text_minute, "moins");
        }

        private void secondeplus_Click(object sender, EventArgs e) {
            this.heure_inc(text_second, "plus");
        }

        private void secondemoins_Click(object sender, EventArgs e) {
            this.heure_inc(text_second, "moins");
        }
        #endregion

        /// <summary>
        /// Up increments and Down decrements through heure_inc; other keys reach the KeyPress digit
        /// filter unchanged.
        /// </summary>
        private void text_heure_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Up) { 
                heure_inc(text_heure,"plus");
            }
            if (e.KeyCode == Keys.Down) {
                heure_inc(text_heure,"moins");
            }
        }

        private void text_minute_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Up) {
                heure_inc(text_minute, "plus");
            }
            if (e.KeyCode == Keys.Down) {
                heure_inc(text_minute, "moins");
            }
        }

        private void text_second_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Up) {
                heure_inc(text_second, "plus");
            }
            if (e.KeyCode == Keys.Down) {
                heure_inc(text_second, "moins");
            }
        }
    }
}
