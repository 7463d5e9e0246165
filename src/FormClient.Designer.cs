namespace AlleRex
{
    partial class FormClient
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.tx_prenom = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_nom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_telMaison = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tx_telCell = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tx_courriel = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tx_adresse = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tx_note = new System.Windows.Forms.TextBox();
            this.lbl_noteClient1 = new System.Windows.Forms.Label();
            this.tx_noteClient1 = new System.Windows.Forms.TextBox();
            this.lbl_noteClient2 = new System.Windows.Forms.Label();
            this.tx_noteClient2 = new System.Windows.Forms.TextBox();
            this.lbl_noteClient3 = new System.Windows.Forms.Label();
            this.tx_noteClient3 = new System.Windows.Forms.TextBox();
            this.lbl_noteClient4 = new System.Windows.Forms.Label();
            this.tx_noteClient4 = new System.Windows.Forms.TextBox();
            this.cb_actif = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.list_animal = new System.Windows.Forms.ComboBox();
            this.btn_addAnimal = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tx_nomAnimal = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.list_race = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tx_noteAnimal = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.tx_codeDifficulte = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.tx_codeDegriffe = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.tx_tempsExtra = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.dt_dateRappel = new System.Windows.Forms.DateTimePicker();
            this.cb_rappelAutorise = new System.Windows.Forms.CheckBox();
            this.cb_rappelAEnvoyer = new System.Windows.Forms.CheckBox();
            this.cb_actifAnimal = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.dg_historique = new System.Windows.Forms.DataGridView();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_historique)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(10, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 20);
            this.label1.TabIndex = 0;
            this.label1.Text = "Prénom";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_prenom
            // 
            this.tx_prenom.Location = new System.Drawing.Point(135, 15);
            this.tx_prenom.Name = "tx_prenom";
            this.tx_prenom.Size = new System.Drawing.Size(280, 24);
            this.tx_prenom.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 20);
            this.label2.TabIndex = 2;
            this.label2.Text = "Nom";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_nom
            // 
            this.tx_nom.Location = new System.Drawing.Point(135, 47);
            this.tx_nom.Name = "tx_nom";
            this.tx_nom.Size = new System.Drawing.Size(280, 24);
            this.tx_nom.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 20);
            this.label3.TabIndex = 4;
            this.label3.Text = "Tél. maison";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_telMaison
            // 
            this.tx_telMaison.Location = new System.Drawing.Point(135, 79);
            this.tx_telMaison.Name = "tx_telMaison";
            this.tx_telMaison.Size = new System.Drawing.Size(280, 24);
            this.tx_telMaison.TabIndex = 5;
            this.tx_telMaison.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_tel_KeyDown);
            this.tx_telMaison.MaxLength = 10;
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 114);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 20);
            this.label4.TabIndex = 6;
            this.label4.Text = "Tél. cellulaire";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_telCell
            // 
            this.tx_telCell.Location = new System.Drawing.Point(135, 111);
            this.tx_telCell.Name = "tx_telCell";
            this.tx_telCell.Size = new System.Drawing.Size(280, 24);
            this.tx_telCell.TabIndex = 7;
            this.tx_telCell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_tel_KeyDown);
            this.tx_telCell.MaxLength = 10;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 146);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 20);
            this.label5.TabIndex = 8;
            this.label5.Text = "Courriel";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_courriel
            // 
            this.tx_courriel.Location = new System.Drawing.Point(135, 143);
            this.tx_courriel.Name = "tx_courriel";
            this.tx_courriel.Size = new System.Drawing.Size(280, 24);
            this.tx_courriel.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 178);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 20);
            this.label6.TabIndex = 10;
            this.label6.Text = "Adresse";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_adresse
            // 
            this.tx_adresse.Location = new System.Drawing.Point(135, 175);
            this.tx_adresse.Name = "tx_adresse";
            this.tx_adresse.Size = new System.Drawing.Size(280, 24);
            this.tx_adresse.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 210);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 20);
            this.label7.TabIndex = 12;
            this.label7.Text = "Note";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_note
            // 
            this.tx_note.Location = new System.Drawing.Point(135, 207);
            this.tx_note.Name = "tx_note";
            this.tx_note.Size = new System.Drawing.Size(280, 60);
            this.tx_note.TabIndex = 13;
            this.tx_note.Multiline = true;
            // 
            // lbl_noteClient1
            // 
            this.lbl_noteClient1.Location = new System.Drawing.Point(10, 278);
            this.lbl_noteClient1.Name = "lbl_noteClient1";
            this.lbl_noteClient1.Size = new System.Drawing.Size(120, 20);
            this.lbl_noteClient1.TabIndex = 14;
            this.lbl_noteClient1.Text = "Note 1";
            this.lbl_noteClient1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_noteClient1
            // 
            this.tx_noteClient1.Location = new System.Drawing.Point(135, 275);
            this.tx_noteClient1.Name = "tx_noteClient1";
            this.tx_noteClient1.Size = new System.Drawing.Size(280, 24);
            this.tx_noteClient1.TabIndex = 15;
            // 
            // lbl_noteClient2
            // 
            this.lbl_noteClient2.Location = new System.Drawing.Point(10, 310);
            this.lbl_noteClient2.Name = "lbl_noteClient2";
            this.lbl_noteClient2.Size = new System.Drawing.Size(120, 20);
            this.lbl_noteClient2.TabIndex = 16;
            this.lbl_noteClient2.Text = "Note 2";
            this.lbl_noteClient2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_noteClient2
            // 
            this.tx_noteClient2.Location = new System.Drawing.Point(135, 307);
            this.tx_noteClient2.Name = "tx_noteClient2";
            this.tx_noteClient2.Size = new System.Drawing.Size(280, 24);
            this.tx_noteClient2.TabIndex = 17;
            // 
            // lbl_noteClient3
            // 
            this.lbl_noteClient3.Location = new System.Drawing.Point(10, 342);
            this.lbl_noteClient3.Name = "lbl_noteClient3";
            this.lbl_noteClient3.Size = new System.Drawing.Size(120, 20);
            this.lbl_noteClient3.TabIndex = 18;
            this.lbl_noteClient3.Text = "Note 3";
            this.lbl_noteClient3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_noteClient3
            // 
            this.tx_noteClient3.Location = new System.Drawing.Point(135, 339);
            this.tx_noteClient3.Name = "tx_noteClient3";
            this.tx_noteClient3.Size = new System.Drawing.Size(280, 24);
            this.tx_noteClient3.TabIndex = 19;
            // 
            // lbl_noteClient4
            // 
            this.lbl_noteClient4.Location = new System.Drawing.Point(10, 374);
            this.lbl_noteClient4.Name = "lbl_noteClient4";
            this.lbl_noteClient4.Size = new System.Drawing.Size(120, 20);
            this.lbl_noteClient4.TabIndex = 20;
            this.lbl_noteClient4.Text = "Note 4";
            this.lbl_noteClient4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_noteClient4
            // 
            this.tx_noteClient4.Location = new System.Drawing.Point(135, 371);
            this.tx_noteClient4.Name = "tx_noteClient4";
            this.tx_noteClient4.Size = new System.Drawing.Size(280, 24);
            this.tx_noteClient4.TabIndex = 21;
            // 
            // cb_actif
            // 
            this.cb_actif.Location = new System.Drawing.Point(135, 403);
            this.cb_actif.Name = "cb_actif";
            this.cb_actif.Size = new System.Drawing.Size(120, 24);
            this.cb_actif.TabIndex = 22;
            this.cb_actif.Text = "Actif";
            this.cb_actif.Checked = true;
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(440, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(150, 20);
            this.label8.TabIndex = 23;
            this.label8.Text = "Animal";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // list_animal
            // 
            this.list_animal.Location = new System.Drawing.Point(595, 15);
            this.list_animal.Name = "list_animal";
            this.list_animal.Size = new System.Drawing.Size(180, 24);
            this.list_animal.TabIndex = 24;
            this.list_animal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_animal.SelectedIndexChanged += new System.EventHandler(this.list_animal_SelectedIndexChanged);
            // 
            // btn_addAnimal
            // 
            this.btn_addAnimal.Location = new System.Drawing.Point(785, 13);
            this.btn_addAnimal.Name = "btn_addAnimal";
            this.btn_addAnimal.Size = new System.Drawing.Size(90, 28);
            this.btn_addAnimal.TabIndex = 25;
            this.btn_addAnimal.Text = "Ajouter";
            this.btn_addAnimal.Click += new System.EventHandler(this.btn_addAnimal_Click);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(440, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(150, 20);
            this.label9.TabIndex = 26;
            this.label9.Text = "Nom de l'animal";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_nomAnimal
            // 
            this.tx_nomAnimal.Location = new System.Drawing.Point(595, 55);
            this.tx_nomAnimal.Name = "tx_nomAnimal";
            this.tx_nomAnimal.Size = new System.Drawing.Size(280, 24);
            this.tx_nomAnimal.TabIndex = 27;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(440, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(150, 20);
            this.label10.TabIndex = 28;
            this.label10.Text = "Race";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // list_race
            // 
            this.list_race.Location = new System.Drawing.Point(595, 87);
            this.list_race.Name = "list_race";
            this.list_race.Size = new System.Drawing.Size(280, 24);
            this.list_race.TabIndex = 29;
            this.list_race.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(440, 122);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(150, 20);
            this.label11.TabIndex = 30;
            this.label11.Text = "Note";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_noteAnimal
            // 
            this.tx_noteAnimal.Location = new System.Drawing.Point(595, 119);
            this.tx_noteAnimal.Name = "tx_noteAnimal";
            this.tx_noteAnimal.Size = new System.Drawing.Size(280, 24);
            this.tx_noteAnimal.TabIndex = 31;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(440, 154);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(150, 20);
            this.label12.TabIndex = 32;
            this.label12.Text = "Difficulté";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_codeDifficulte
            // 
            this.tx_codeDifficulte.Location = new System.Drawing.Point(595, 151);
            this.tx_codeDifficulte.Name = "tx_codeDifficulte";
            this.tx_codeDifficulte.Size = new System.Drawing.Size(280, 24);
            this.tx_codeDifficulte.TabIndex = 33;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(440, 186);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(150, 20);
            this.label13.TabIndex = 34;
            this.label13.Text = "Dégriffé";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_codeDegriffe
            // 
            this.tx_codeDegriffe.Location = new System.Drawing.Point(595, 183);
            this.tx_codeDegriffe.Name = "tx_codeDegriffe";
            this.tx_codeDegriffe.Size = new System.Drawing.Size(280, 24);
            this.tx_codeDegriffe.TabIndex = 35;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(440, 218);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(150, 20);
            this.label14.TabIndex = 36;
            this.label14.Text = "Temps extra (min)";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tx_tempsExtra
            // 
            this.tx_tempsExtra.Location = new System.Drawing.Point(595, 215);
            this.tx_tempsExtra.Name = "tx_tempsExtra";
            this.tx_tempsExtra.Size = new System.Drawing.Size(280, 24);
            this.tx_tempsExtra.TabIndex = 37;
            this.tx_tempsExtra.Maximum = new decimal(new int[] { 600, 0, 0, 0 });
            this.tx_tempsExtra.Minimum = new decimal(new int[] { 600, 0, 0, -2147483648 });
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(440, 250);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(150, 20);
            this.label15.TabIndex = 38;
            this.label15.Text = "Date de rappel";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dt_dateRappel
            // 
            this.dt_dateRappel.Location = new System.Drawing.Point(595, 247);
            this.dt_dateRappel.Name = "dt_dateRappel";
            this.dt_dateRappel.Size = new System.Drawing.Size(280, 24);
            this.dt_dateRappel.TabIndex = 39;
            this.dt_dateRappel.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // cb_rappelAutorise
            // 
            this.cb_rappelAutorise.Location = new System.Drawing.Point(595, 279);
            this.cb_rappelAutorise.Name = "cb_rappelAutorise";
            this.cb_rappelAutorise.Size = new System.Drawing.Size(280, 24);
            this.cb_rappelAutorise.TabIndex = 40;
            this.cb_rappelAutorise.Text = "Rappel autorisé";
            // 
            // cb_rappelAEnvoyer
            // 
            this.cb_rappelAEnvoyer.Location = new System.Drawing.Point(595, 307);
            this.cb_rappelAEnvoyer.Name = "cb_rappelAEnvoyer";
            this.cb_rappelAEnvoyer.Size = new System.Drawing.Size(280, 24);
            this.cb_rappelAEnvoyer.TabIndex = 41;
            this.cb_rappelAEnvoyer.Text = "Rappel à envoyer";
            // 
            // cb_actifAnimal
            // 
            this.cb_actifAnimal.Location = new System.Drawing.Point(595, 335);
            this.cb_actifAnimal.Name = "cb_actifAnimal";
            this.cb_actifAnimal.Size = new System.Drawing.Size(280, 24);
            this.cb_actifAnimal.TabIndex = 42;
            this.cb_actifAnimal.Text = "Animal actif";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 470);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(200, 20);
            this.label16.TabIndex = 43;
            this.label16.Text = "Rendez-vous";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dg_historique
            // 
            this.dg_historique.Location = new System.Drawing.Point(10, 495);
            this.dg_historique.Name = "dg_historique";
            this.dg_historique.Size = new System.Drawing.Size(865, 180);
            this.dg_historique.TabIndex = 44;
            this.dg_historique.AllowUserToAddRows = false;
            this.dg_historique.ReadOnly = true;
            this.dg_historique.RowHeadersVisible = false;
            this.dg_historique.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_historique.Columns.Add("date", "Date");
            this.dg_historique.Columns.Add("toiletteur", "Toiletteur");
            this.dg_historique.Columns.Add("animal", "Animal");
            this.dg_historique.Columns.Add("soins", "Soins");
            this.dg_historique.Columns.Add("statut", "Statut");
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(735, 685);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(140, 40);
            this.btn_save.TabIndex = 45;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormClient
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 735);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_prenom);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_nom);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_telMaison);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tx_telCell);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.tx_courriel);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.tx_adresse);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.tx_note);
            this.Controls.Add(this.lbl_noteClient1);
            this.Controls.Add(this.tx_noteClient1);
            this.Controls.Add(this.lbl_noteClient2);
            this.Controls.Add(this.tx_noteClient2);
            this.Controls.Add(this.lbl_noteClient3);
            this.Controls.Add(this.tx_noteClient3);
            this.Controls.Add(this.lbl_noteClient4);
            this.Controls.Add(this.tx_noteClient4);
            this.Controls.Add(this.cb_actif);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.list_animal);
            this.Controls.Add(this.btn_addAnimal);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tx_nomAnimal);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.list_race);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.tx_noteAnimal);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.tx_codeDifficulte);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.tx_codeDegriffe);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.tx_tempsExtra);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.dt_dateRappel);
            this.Controls.Add(this.cb_rappelAutorise);
            this.Controls.Add(this.cb_rappelAEnvoyer);
            this.Controls.Add(this.cb_actifAnimal);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.dg_historique);
            this.Controls.Add(this.btn_save);
            this.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.Name = "FormClient";
            this.Text = "Client";
            this.Load += new System.EventHandler(this.FormClient_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dg_historique)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tx_prenom;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_nom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_telMaison;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tx_telCell;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tx_courriel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tx_adresse;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tx_note;
        private System.Windows.Forms.Label lbl_noteClient1;
        private System.Windows.Forms.TextBox tx_noteClient1;
        private System.Windows.Forms.Label lbl_noteClient2;
        private System.Windows.Forms.TextBox tx_noteClient2;
        private System.Windows.Forms.Label lbl_noteClient3;
        private System.Windows.Forms.TextBox tx_noteClient3;
        private System.Windows.Forms.Label lbl_noteClient4;
        private System.Windows.Forms.TextBox tx_noteClient4;
        private System.Windows.Forms.CheckBox cb_actif;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox list_animal;
        private System.Windows.Forms.Button btn_addAnimal;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tx_nomAnimal;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox list_race;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox tx_noteAnimal;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tx_codeDifficulte;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox tx_codeDegriffe;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.NumericUpDown tx_tempsExtra;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.DateTimePicker dt_dateRappel;
        private System.Windows.Forms.CheckBox cb_rappelAutorise;
        private System.Windows.Forms.CheckBox cb_rappelAEnvoyer;
        private System.Windows.Forms.CheckBox cb_actifAnimal;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.DataGridView dg_historique;
        private System.Windows.Forms.Button btn_save;
    }
}
