namespace AlleRex
{
    partial class FormItem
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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.list_toiletteur = new System.Windows.Forms.ComboBox();
            this.dt_date = new System.Windows.Forms.DateTimePicker();
            this.dt_hreDebut = new System.Windows.Forms.DateTimePicker();
            this.dt_hreFin = new System.Windows.Forms.DateTimePicker();
            this.tx_tel = new System.Windows.Forms.TextBox();
            this.tx_prenom = new System.Windows.Forms.TextBox();
            this.tx_nom = new System.Windows.Forms.TextBox();
            this.tx_nomAnimal = new System.Windows.Forms.TextBox();
            this.list_race = new System.Windows.Forms.ComboBox();
            this.list_soins = new System.Windows.Forms.ComboBox();
            this.cb_proprioPresent = new System.Windows.Forms.CheckBox();
            this.tx_noteRDV = new System.Windows.Forms.TextBox();
            this.tx_prixAvTx = new System.Windows.Forms.TextBox();
            this.lbl_prixFinal = new System.Windows.Forms.Label();
            this.btn_cancel = new System.Windows.Forms.Button();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(12, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(185, 22);
            this.label1.TabIndex = 0;
            this.label1.Text = "Toiletteur";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(12, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 22);
            this.label2.TabIndex = 1;
            this.label2.Text = "Date";
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 22);
            this.label3.TabIndex = 2;
            this.label3.Text = "Heure";
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(12, 140);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 22);
            this.label4.TabIndex = 3;
            this.label4.Text = "Téléphone";
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(12, 180);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(185, 22);
            this.label5.TabIndex = 4;
            this.label5.Text = "Client (prénom, nom)";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(12, 220);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(185, 22);
            this.label6.TabIndex = 5;
            this.label6.Text = "Animal, race";
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(12, 260);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(185, 22);
            this.label7.TabIndex = 6;
            this.label7.Text = "Soins";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(12, 340);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(185, 22);
            this.label8.TabIndex = 7;
            this.label8.Text = "Note";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(12, 440);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(185, 22);
            this.label9.TabIndex = 8;
            this.label9.Text = "Prix avant taxes";
            // 
            // list_toiletteur
            // 
            this.list_toiletteur.Location = new System.Drawing.Point(200, 15);
            this.list_toiletteur.Name = "list_toiletteur";
            this.list_toiletteur.Size = new System.Drawing.Size(390, 30);
            this.list_toiletteur.TabIndex = 9;
            this.list_toiletteur.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // dt_date
            // 
            this.dt_date.Location = new System.Drawing.Point(200, 55);
            this.dt_date.Name = "dt_date";
            this.dt_date.Size = new System.Drawing.Size(180, 29);
            this.dt_date.TabIndex = 10;
            this.dt_date.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            // 
            // dt_hreDebut
            // 
            this.dt_hreDebut.Location = new System.Drawing.Point(200, 95);
            this.dt_hreDebut.Name = "dt_hreDebut";
            this.dt_hreDebut.Size = new System.Drawing.Size(110, 29);
            this.dt_hreDebut.TabIndex = 11;
            this.dt_hreDebut.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_hreDebut.CustomFormat = "HH:mm";
            this.dt_hreDebut.ShowUpDown = true;
            // 
            // dt_hreFin
            // 
            this.dt_hreFin.Location = new System.Drawing.Point(330, 95);
            this.dt_hreFin.Name = "dt_hreFin";
            this.dt_hreFin.Size = new System.Drawing.Size(110, 29);
            this.dt_hreFin.TabIndex = 12;
            this.dt_hreFin.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dt_hreFin.CustomFormat = "HH:mm";
            this.dt_hreFin.ShowUpDown = true;
            // 
            // tx_tel
            // 
            this.tx_tel.Location = new System.Drawing.Point(200, 135);
            this.tx_tel.Name = "tx_tel";
            this.tx_tel.Size = new System.Drawing.Size(180, 29);
            this.tx_tel.TabIndex = 13;
            this.tx_tel.MaxLength = 10;
            // 
            // tx_prenom
            // 
            this.tx_prenom.Location = new System.Drawing.Point(200, 175);
            this.tx_prenom.Name = "tx_prenom";
            this.tx_prenom.Size = new System.Drawing.Size(180, 29);
            this.tx_prenom.TabIndex = 14;
            // 
            // tx_nom
            // 
            this.tx_nom.Location = new System.Drawing.Point(390, 175);
            this.tx_nom.Name = "tx_nom";
            this.tx_nom.Size = new System.Drawing.Size(200, 29);
            this.tx_nom.TabIndex = 15;
            // 
            // tx_nomAnimal
            // 
            this.tx_nomAnimal.Location = new System.Drawing.Point(200, 215);
            this.tx_nomAnimal.Name = "tx_nomAnimal";
            this.tx_nomAnimal.Size = new System.Drawing.Size(180, 29);
            this.tx_nomAnimal.TabIndex = 16;
            // 
            // list_race
            // 
            this.list_race.Location = new System.Drawing.Point(390, 215);
            this.list_race.Name = "list_race";
            this.list_race.Size = new System.Drawing.Size(200, 30);
            this.list_race.TabIndex = 17;
            this.list_race.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_race.SelectedIndexChanged += new System.EventHandler(this.list_race_SelectedIndexChanged);
            // 
            // list_soins
            // 
            this.list_soins.Location = new System.Drawing.Point(200, 255);
            this.list_soins.Name = "list_soins";
            this.list_soins.Size = new System.Drawing.Size(390, 30);
            this.list_soins.TabIndex = 18;
            this.list_soins.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // cb_proprioPresent
            // 
            this.cb_proprioPresent.Location = new System.Drawing.Point(200, 300);
            this.cb_proprioPresent.Name = "cb_proprioPresent";
            this.cb_proprioPresent.Size = new System.Drawing.Size(260, 26);
            this.cb_proprioPresent.TabIndex = 19;
            this.cb_proprioPresent.Text = "Propriétaire présent";
            this.cb_proprioPresent.UseVisualStyleBackColor = true;
            // 
            // tx_noteRDV
            // 
            this.tx_noteRDV.Location = new System.Drawing.Point(200, 335);
            this.tx_noteRDV.Name = "tx_noteRDV";
            this.tx_noteRDV.Size = new System.Drawing.Size(390, 90);
            this.tx_noteRDV.TabIndex = 20;
            this.tx_noteRDV.Multiline = true;
            this.tx_noteRDV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // tx_prixAvTx
            // 
            this.tx_prixAvTx.Location = new System.Drawing.Point(200, 435);
            this.tx_prixAvTx.Name = "tx_prixAvTx";
            this.tx_prixAvTx.Size = new System.Drawing.Size(120, 29);
            this.tx_prixAvTx.TabIndex = 21;
            this.tx_prixAvTx.TextChanged += new System.EventHandler(this.tx_prixAvTx_TextChanged);
            // 
            // lbl_prixFinal
            // 
            this.lbl_prixFinal.Location = new System.Drawing.Point(340, 440);
            this.lbl_prixFinal.Name = "lbl_prixFinal";
            this.lbl_prixFinal.Size = new System.Drawing.Size(250, 22);
            this.lbl_prixFinal.TabIndex = 22;
            // 
            // btn_cancel
            // 
            this.btn_cancel.Location = new System.Drawing.Point(280, 490);
            this.btn_cancel.Name = "btn_cancel";
            this.btn_cancel.Size = new System.Drawing.Size(150, 50);
            this.btn_cancel.TabIndex = 23;
            this.btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_cancel.Text = "Annuler";
            this.btn_cancel.UseVisualStyleBackColor = true;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(440, 490);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(150, 50);
            this.btn_save.TabIndex = 24;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormItem
            // 
            this.AcceptButton = this.btn_save;
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btn_cancel;
            this.ClientSize = new System.Drawing.Size(610, 560);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.list_toiletteur);
            this.Controls.Add(this.dt_date);
            this.Controls.Add(this.dt_hreDebut);
            this.Controls.Add(this.dt_hreFin);
            this.Controls.Add(this.tx_tel);
            this.Controls.Add(this.tx_prenom);
            this.Controls.Add(this.tx_nom);
            this.Controls.Add(this.tx_nomAnimal);
            this.Controls.Add(this.list_race);
            this.Controls.Add(this.list_soins);
            this.Controls.Add(this.cb_proprioPresent);
            this.Controls.Add(this.tx_noteRDV);
            this.Controls.Add(this.tx_prixAvTx);
            this.Controls.Add(this.lbl_prixFinal);
            this.Controls.Add(this.btn_cancel);
            this.Controls.Add(this.btn_save);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.MaximizeBox = false;
            this.Name = "FormItem";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "RDV";
            this.Load += new System.EventHandler(this.FormItem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ComboBox list_toiletteur;
        private System.Windows.Forms.DateTimePicker dt_date;
        private System.Windows.Forms.DateTimePicker dt_hreDebut;
        private System.Windows.Forms.DateTimePicker dt_hreFin;
        private System.Windows.Forms.TextBox tx_tel;
        private System.Windows.Forms.TextBox tx_prenom;
        private System.Windows.Forms.TextBox tx_nom;
        private System.Windows.Forms.TextBox tx_nomAnimal;
        private System.Windows.Forms.ComboBox list_race;
        private System.Windows.Forms.ComboBox list_soins;
        private System.Windows.Forms.CheckBox cb_proprioPresent;
        private System.Windows.Forms.TextBox tx_noteRDV;
        private System.Windows.Forms.TextBox tx_prixAvTx;
        private System.Windows.Forms.Label lbl_prixFinal;
        private System.Windows.Forms.Button btn_cancel;
        private System.Windows.Forms.Button btn_save;
    }
}
