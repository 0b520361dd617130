using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WindowsFormsApplication1 {
    public partial class Form2 : Form {
        /**
         * Fonctions de Windows pour l'action ( ligne6 différente de 1 )
         */
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        struct TOKEN_PRIVILEGES {
            public int PrivilegeCount;
            public long Luid;
            public int Attributes;
        }

        [DllImport("advapi32.dll")]
        static extern bool OpenProcessToken(IntPtr ProcessHandle, int DesiredAccess, out IntPtr TokenHandle);

        [DllImport("advapi32.dll")]
        static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, out long lpLuid);

        [DllImport("advapi32.dll")]
        static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges, ref TOKEN_PRIVILEGES NewState, int BufferLength, IntPtr PreviousState, IntPtr ReturnLength);

        [DllImport("user32.dll")]
        static extern bool ExitWindowsEx(uint uFlags, uint dwReason);

        [DllImport("powrprof.dll")]
        static extern bool SetSuspendState(bool hibernate, bool forceCritical, bool disableWakeEvent);

        const int TOKEN_ADJUST_PRIVILEGES = 0x20;
        const int TOKEN_QUERY = 0x8;
        const int SE_PRIVILEGE_ENABLED = 0x2;
        const uint EWX_FORCE = 0x4;

        // Form1 est seulement cachée : on la réaffiche à la fermeture
        public Form1 form_config;
        public DateTime heure_action;

        public Form2(Form1 form1) {
            InitializeComponent();
            form_config = form1;
        }

        private void Form2_Load(object sender, EventArgs e) {
            // ligne1 : 1 = minuterie ( maintenant + ligne2 ), 2 = horloge ( prochaine fois que l'horloge affiche ligne3 )
            if (Form1.ligne1 == "1") {
                heure_action = DateTime.Now + TimeSpan.Parse(Form1.ligne2);
            } else {
                heure_action = DateTime.Today + TimeSpan.Parse(Form1.ligne3);
                if (heure_action <= DateTime.Now) {
                    heure_action = heure_action.AddDays(1);
                }
            }
            affiche_temps();
            timer_action.Start();
        }

        private void affiche_temps() {
            // Les secondes entamées comptent, la minuterie 00:15:00 commence donc à 00:15:00
            TimeSpan restant = heure_action - DateTime.Now;
            label_temps.Text = TimeSpan.FromSeconds(Math.Ceiling(restant.TotalSeconds)).ToString(@"hh\:mm\:ss");
        }

        private void timer_action_Tick(object sender, EventArgs e) {
            affiche_temps();
            if (DateTime.Now >= heure_action) {
                timer_action.Stop();
                lancer_action();
                this.Close();
            }
        }

        /**
         * ligne4 : 0 Arrêt, 1 Redémarrage, 2 Fermeture de session, 3 Mise en veille
         * ligne5 : forcer l'action
         * ligne6 : passer par la commande shutdown.exe plutot que par l api
         */
        private void lancer_action() {
            int action = Convert.ToInt32(Form1.ligne4);
            bool forcer = (Form1.ligne5 == "1");
            if (Form1.ligne6 == "1") {
                // la commande n'a pas de mise en veille, la mise en veille prolongée est la plus proche
                string[] arguments = { "/s /t 0", "/r /t 0", "/l", "/h" };
                Process.Start("shutdown.exe", arguments[action] + (forcer ? " /f" : ""));
            } else if (action == 3) {
                SetSuspendState(false, forcer, false);
            } else {
                // EWX_SHUTDOWN, EWX_REBOOT, EWX_LOGOFF
                uint[] drapeaux = { 0x1, 0x2, 0x0 };
                if (action != 2) {
                    activer_privilege_arret();
                }
                ExitWindowsEx(drapeaux[action] | (forcer ? EWX_FORCE : 0), 0);
            }
        }

        private void activer_privilege_arret() {
            // Windows demande SeShutdownPrivilege pour arrêter ou redémarrer
            IntPtr jeton;
            TOKEN_PRIVILEGES privilege = new TOKEN_PRIVILEGES();
            OpenProcessToken(Process.GetCurrentProcess().Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out jeton);
            LookupPrivilegeValue(null, "SeShutdownPrivilege", out privilege.Luid);
            privilege.PrivilegeCount = 1;
            privilege.Attributes = SE_PRIVILEGE_ENABLED;
            AdjustTokenPrivileges(jeton, false, ref privilege, 0, IntPtr.Zero, IntPtr.Zero);
        }

        private void button_annuler_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void Form2_FormClosed(object sender, FormClosedEventArgs e) {
            timer_action.Stop();
            form_config.Show();
        }
    }
}
