namespace WindowsFormsApplication1 {
    partial class Form1 {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.check_minuteur = new System.Windows.Forms.RadioButton();
            this.check_horloge = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.text_heure = new System.Windows.Forms.TextBox();
            this.label_heure = new System.Windows.Forms.Label();
            this.label_minute = new System.Windows.Forms.Label();
            this.text_minute = new System.Windows.Forms.TextBox();
            this.label_seconde = new System.Windows.Forms.Label();
            this.text_second = new System.Windows.Forms.TextBox();
            this.button_shutdown = new System.Windows.Forms.Button();
            this.combo_action = new System.Windows.Forms.ComboBox();
            this.check_forcer = new System.Windows.Forms.CheckBox();
            this.check_cmd = new System.Windows.Forms.CheckBox();
            this.help_forcer = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.help_cmd = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.heureplus = new System.Windows.Forms.PictureBox();
            this.heuremoins = new System.Windows.Forms.PictureBox();
            this.minutemoins = new System.Windows.Forms.PictureBox();
            this.minuteplus = new System.Windows.Forms.PictureBox();
            this.secondemoins = new System.Windows.Forms.PictureBox();
            this.secondeplus = new System.Windows.Forms.PictureBox();
            this.help_forcer.SuspendLayout();
            this.help_cmd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.heureplus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.heuremoins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutemoins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteplus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondemoins)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondeplus)).BeginInit();
            this.SuspendLayout();
            // 
            // check_minuteur
            // 
            this.check_minuteur.AutoSize = true;
            this.check_minuteur.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check_minuteur.Font = new System.Drawing.Font("Arial", 12F);
            this.check_minuteur.Location = new System.Drawing.Point(101, 71);
            this.check_minuteur.Name = "check_minuteur";
            this.check_minuteur.Size = new System.Drawing.Size(299, 22);
            this.check_minuteur.TabIndex = 1;
            this.check_minuteur.TabStop = true;
            this.check_minuteur.Text = "Eteindre l\'ordinateur avec une minuterie";
            this.check_minuteur.UseVisualStyleBackColor = true;
            this.check_minuteur.CheckedChanged += new System.EventHandler(this.check_minuteur_CheckedChanged);
            // 
            // check_horloge
            // 
            this.check_horloge.AutoSize = true;
            this.check_horloge.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check_horloge.Font = new System.Drawing.Font("Arial", 12F);
            this.check_horloge.Location = new System.Drawing.Point(101, 103);
            this.check_horloge.Name = "check_horloge";
            this.check_horloge.Size = new System.Drawing.Size(306, 22);
            this.check_horloge.TabIndex = 2;
            this.check_horloge.TabStop = true;
            this.check_horloge.Text = "Eteindre l\'ordinateur à une heure précise";
            this.check_horloge.UseVisualStyleBackColor = true;
            this.check_horloge.CheckedChanged += new System.EventHandler(this.check_horloge_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(136)))), ((int)(((byte)(70)))));
            this.label1.Location = new System.Drawing.Point(102, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(299, 33);
            this.label1.TabIndex = 3;
            this.label1.Text = "So Smooth ShutDown";
            // 
            // text_heure
            // 
            this.text_heure.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text_heure.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_heure.Location = new System.Drawing.Point(145, 174);
            this.text_heure.MaxLength = 2;
            this.text_heure.Name = "text_heure";
            this.text_heure.ShortcutsEnabled = false;
            this.text_heure.Size = new System.Drawing.Size(35, 20);
            this.text_heure.TabIndex = 4;
            this.text_heure.TextChanged += new System.EventHandler(this.text_heure_TextChanged);
            this.text_heure.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_heure_KeyDown);
            this.text_heure.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_heure_KeyPress);
            this.text_heure.Leave += new System.EventHandler(this.text_heure_Leave);
            // 
            // label_heure
            // 
            this.label_heure.AutoSize = true;
            this.label_heure.Font = new System.Drawing.Font("Arial", 8.75F);
            this.label_heure.Location = new System.Drawing.Point(139, 141);
            this.label_heure.Name = "label_heure";
            this.label_heure.Size = new System.Drawing.Size(48, 15);
            this.label_heure.TabIndex = 5;
            this.label_heure.Text = "Heures";
            // 
            // label_minute
            // 
            this.label_minute.AutoSize = true;
            this.label_minute.Font = new System.Drawing.Font("Arial", 8.75F);
            this.label_minute.Location = new System.Drawing.Point(207, 141);
            this.label_minute.Name = "label_minute";
            this.label_minute.Size = new System.Drawing.Size(50, 15);
            this.label_minute.TabIndex = 7;
            this.label_minute.Text = "Minutes";
            // 
            // text_minute
            // 
            this.text_minute.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text_minute.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_minute.Location = new System.Drawing.Point(214, 174);
            this.text_minute.MaxLength = 2;
            this.text_minute.Name = "text_minute";
            this.text_minute.ShortcutsEnabled = false;
            this.text_minute.Size = new System.Drawing.Size(35, 20);
            this.text_minute.TabIndex = 6;
            this.text_minute.TextChanged += new System.EventHandler(this.text_minute_TextChanged);
            this.text_minute.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_minute_KeyDown);
            this.text_minute.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_minute_KeyPress);
            this.text_minute.Leave += new System.EventHandler(this.text_minute_Leave);
            // 
            // label_seconde
            // 
            this.label_seconde.AutoSize = true;
            this.label_seconde.Font = new System.Drawing.Font("Arial", 8.75F);
            this.label_seconde.Location = new System.Drawing.Point(272, 141);
            this.label_seconde.Name = "label_seconde";
            this.label_seconde.Size = new System.Drawing.Size(63, 15);
            this.label_seconde.TabIndex = 9;
            this.label_seconde.Text = "Secondes";
            // 
            // text_second
            // 
            this.text_second.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.text_second.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.text_second.Location = new System.Drawing.Point(286, 174);
            this.text_second.MaxLength = 2;
            this.text_second.Name = "text_second";
            this.text_second.ShortcutsEnabled = false;
            this.text_second.Size = new System.Drawing.Size(35, 20);
            this.text_second.TabIndex = 8;
            this.text_second.TextChanged += new System.EventHandler(this.text_second_TextChanged);
            this.text_second.KeyDown += new System.Windows.Forms.KeyEventHandler(this.text_second_KeyDown);
            this.text_second.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.text_second_KeyPress);
            this.text_second.Leave += new System.EventHandler(this.text_second_Leave);
            // 
            // button_shutdown
            // 
            this.button_shutdown.AutoSize = true;
            this.button_shutdown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_shutdown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_shutdown.Location = new System.Drawing.Point(176, 306);
            this.button_shutdown.Name = "button_shutdown";
            this.button_shutdown.Size = new System.Drawing.Size(118, 24);
            this.button_shutdown.TabIndex = 10;
            this.button_shutdown.Text = "Shutdown";
            this.button_shutdown.UseVisualStyleBackColor = true;
            this.button_shutdown.Click += new System.EventHandler(this.button_shutdown_Click);
            // 
            // combo_action
            // 
            this.combo_action.Cursor = System.Windows.Forms.Cursors.Hand;
            this.combo_action.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.combo_action.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.combo_action.FormattingEnabled = true;
            this.combo_action.Items.AddRange(new object[] {
            "Arrêt",
            "Redémarrage",
            "Fermeture de session",
            "Mise en Veille"});
            this.combo_action.Location = new System.Drawing.Point(146, 211);
            this.combo_action.Name = "combo_action";
            this.combo_action.Size = new System.Drawing.Size(177, 22);
            this.combo_action.TabIndex = 11;
            this.combo_action.SelectedIndexChanged += new System.EventHandler(this.combo_action_SelectedIndexChanged);
            // 
            // check_forcer
            // 
            this.check_forcer.AutoSize = true;
            this.check_forcer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check_forcer.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_forcer.Location = new System.Drawing.Point(147, 276);
            this.check_forcer.Name = "check_forcer";
            this.check_forcer.Size = new System.Drawing.Size(94, 18);
            this.check_forcer.TabIndex = 14;
            this.check_forcer.Text = "Forcer l\'action";
            this.check_forcer.UseVisualStyleBackColor = true;
            this.check_forcer.MouseEnter += new System.EventHandler(this.check_forcer_MouseEnter);
            this.check_forcer.MouseLeave += new System.EventHandler(this.check_forcer_MouseLeave);
            // 
            // check_cmd
            // 
            this.check_cmd.AutoSize = true;
            this.check_cmd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.check_cmd.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.check_cmd.Location = new System.Drawing.Point(147, 309);
            this.check_cmd.Name = "check_cmd";
            this.check_cmd.Size = new System.Drawing.Size(176, 18);
            this.check_cmd.TabIndex = 15;
            this.check_cmd.Text = "Action en commande Windows";
            this.check_cmd.UseVisualStyleBackColor = true;
            this.check_cmd.Visible = false;
            this.check_cmd.MouseEnter += new System.EventHandler(this.check_cmd_MouseEnter);
            this.check_cmd.MouseLeave += new System.EventHandler(this.check_cmd_MouseLeave);
            // 
            // help_forcer
            // 
            this.help_forcer.Controls.Add(this.label3);
            this.help_forcer.Location = new System.Drawing.Point(245, 239);
            this.help_forcer.Name = "help_forcer";
            this.help_forcer.Size = new System.Drawing.Size(240, 68);
            this.help_forcer.TabIndex = 3;
            this.help_forcer.Visible = false;
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(4, -3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(236, 71);
            this.label3.TabIndex = 0;
            this.label3.Text = "Permet de forcer l\'action choisie même si un programme empêche l\'exécution de cett" +
    "e action. Attention : si un fichier n\'est pas enregistré, vous allez perdre les " +
    "données non enregistrées";
            // 
            // help_cmd
            // 
            this.help_cmd.Controls.Add(this.label4);
            this.help_cmd.Location = new System.Drawing.Point(327, 287);
            this.help_cmd.Name = "help_cmd";
            this.help_cmd.Size = new System.Drawing.Size(161, 59);
            this.help_cmd.TabIndex = 4;
            this.help_cmd.Visible = false;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(155, 59);
            this.label4.TabIndex = 0;
            this.label4.Text = "Permet de lancer l\'execution de l\'action via la commande DOS, vous pourrez ensuite" +
    " fermer So Smooth Shutdown.";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(146, 248);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 14);
            this.label2.TabIndex = 12;
            this.label2.Text = "Options :";
            // 
            // heureplus
            // 
            this.heureplus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.heureplus.Image = global::SSS.Properties.Resources.top_arrow;
            this.heureplus.Location = new System.Drawing.Point(167, 176);
            this.heureplus.Name = "heureplus";
            this.heureplus.Size = new System.Drawing.Size(13, 8);
            this.heureplus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.heureplus.TabIndex = 16;
            this.heureplus.TabStop = false;
            this.heureplus.Click += new System.EventHandler(this.heureplus_Click);
            // 
            // heuremoins
            // 
            this.heuremoins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.heuremoins.Image = global::SSS.Properties.Resources.bottom_arrow;
            this.heuremoins.Location = new System.Drawing.Point(167, 183);
            this.heuremoins.Name = "heuremoins";
            this.heuremoins.Size = new System.Drawing.Size(13, 8);
            this.heuremoins.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.heuremoins.TabIndex = 17;
            this.heuremoins.TabStop = false;
            this.heuremoins.Click += new System.EventHandler(this.heuremoins_Click);
            // 
            // minutemoins
            // 
            this.minutemoins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minutemoins.Image = global::SSS.Properties.Resources.bottom_arrow;
            this.minutemoins.Location = new System.Drawing.Point(235, 183);
            this.minutemoins.Name = "minutemoins";
            this.minutemoins.Size = new System.Drawing.Size(13, 8);
            this.minutemoins.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.minutemoins.TabIndex = 19;
            this.minutemoins.TabStop = false;
            this.minutemoins.Click += new System.EventHandler(this.minutemoins_Click);
            // 
            // minuteplus
            // 
            this.minuteplus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.minuteplus.Image = global::SSS.Properties.Resources.top_arrow;
            this.minuteplus.Location = new System.Drawing.Point(235, 176);
            this.minuteplus.Name = "minuteplus";
            this.minuteplus.Size = new System.Drawing.Size(13, 8);
            this.minuteplus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.minuteplus.TabIndex = 18;
            this.minuteplus.TabStop = false;
            this.minuteplus.Click += new System.EventHandler(this.minuteplus_Click);
            // 
            // secondemoins
            // 
            this.secondemoins.Cursor = System.Windows.Forms.Cursors.Hand;
            this.secondemoins.Image = global::SSS.Properties.Resources.bottom_arrow;
            this.secondemoins.Location = new System.Drawing.Point(308, 183);
            this.secondemoins.Name = "secondemoins";
            this.secondemoins.Size = new System.Drawing.Size(13, 8);
            this.secondemoins.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.secondemoins.TabIndex = 21;
            this.secondemoins.TabStop = false;
            this.secondemoins.Click += new System.EventHandler(this.secondemoins_Click);
            // 
            // secondeplus
            // 
            this.secondeplus.Cursor = System.Windows.Forms.Cursors.Hand;
            this.secondeplus.Image = global::SSS.Properties.Resources.top_arrow;
            this.secondeplus.Location = new System.Drawing.Point(308, 176);
            this.secondeplus.Name = "secondeplus";
            this.secondeplus.Size = new System.Drawing.Size(13, 8);
            this.secondeplus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.secondeplus.TabIndex = 20;
            this.secondeplus.TabStop = false;
            this.secondeplus.Click += new System.EventHandler(this.secondeplus_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(500, 348);
            this.Controls.Add(this.secondemoins);
            this.Controls.Add(this.secondeplus);
            this.Controls.Add(this.minutemoins);
            this.Controls.Add(this.minuteplus);
            this.Controls.Add(this.heuremoins);
            this.Controls.Add(this.heureplus);
            this.Controls.Add(this.check_cmd);
            this.Controls.Add(this.help_cmd);
            this.Controls.Add(this.help_forcer);
            this.Controls.Add(this.check_forcer);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.combo_action);
            this.Controls.Add(this.button_shutdown);
            this.Controls.Add(this.label_seconde);
            this.Controls.Add(this.text_second);
            this.Controls.Add(this.label_minute);
            this.Controls.Add(this.text_minute);
            this.Controls.Add(this.label_heure);
            this.Controls.Add(this.text_heure);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.check_horloge);
            this.Controls.Add(this.check_minuteur);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(516, 422);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "So Smooth ShutDown";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.help_forcer.ResumeLayout(false);
            this.help_cmd.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.heureplus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.heuremoins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minutemoins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minuteplus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondemoins)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.secondeplus)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton check_minuteur;
        private System.Windows.Forms.RadioButton check_horloge;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_heure;
        private System.Windows.Forms.Label label_heure;
        private System.Windows.Forms.Label label_minute;
        private System.Windows.Forms.TextBox text_minute;
        private System.Windows.Forms.Label label_seconde;
        private System.Windows.Forms.TextBox text_second;
        private System.Windows.Forms.Button button_shutdown;
        private System.Windows.Forms.ComboBox combo_action;
        private System.Windows.Forms.CheckBox check_forcer;
        private System.Windows.Forms.CheckBox check_cmd;
        private System.Windows.Forms.Panel help_forcer;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel help_cmd;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox heureplus;
        private System.Windows.Forms.PictureBox heuremoins;
        private System.Windows.Forms.PictureBox minutemoins;
        private System.Windows.Forms.PictureBox minuteplus;
        private System.Windows.Forms.PictureBox secondemoins;
        private System.Windows.Forms.PictureBox secondeplus;
    }
}
