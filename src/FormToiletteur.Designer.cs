namespace AlleRex
{
    partial class FormToiletteur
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormToiletteur));
            this.tx_prenom = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tx_nom = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.tx_telCell = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_actifToiletteur = new System.Windows.Forms.CheckBox();
            this.gr_tailles = new System.Windows.Forms.GroupBox();
            this.list_taille = new System.Windows.Forms.CheckedListBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.tx_blocHoraire = new System.Windows.Forms.NumericUpDown();
            this.gr_tailles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tx_blocHoraire)).BeginInit();
            this.SuspendLayout();
            // 
            // tx_prenom
            // 
            this.tx_prenom.Location = new System.Drawing.Point(233, 71);
            this.tx_prenom.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tx_prenom.Name = "tx_prenom";
            this.tx_prenom.Size = new System.Drawing.Size(196, 29);
            this.tx_prenom.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(141, 74);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 22);
            this.label1.TabIndex = 1;
            this.label1.Text = "Prénom";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(172, 113);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 22);
            this.label2.TabIndex = 3;
            this.label2.Text = "Nom";
            // 
            // tx_nom
            // 
            this.tx_nom.Location = new System.Drawing.Point(233, 110);
            this.tx_nom.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tx_nom.Name = "tx_nom";
            this.tx_nom.Size = new System.Drawing.Size(196, 29);
            this.tx_nom.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(127, 152);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 22);
            this.label3.TabIndex = 5;
            this.label3.Text = "Cellulaire";
            // 
            // tx_telCell
            // 
            this.tx_telCell.Location = new System.Drawing.Point(233, 149);
            this.tx_telCell.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.tx_telCell.Name = "tx_telCell";
            this.tx_telCell.Size = new System.Drawing.Size(196, 29);
            this.tx_telCell.TabIndex = 4;
            this.tx_telCell.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_telCell_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(49, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(175, 22);
            this.label4.TabIndex = 7;
            this.label4.Text = "Bloc horaire (min)";
            // 
            // cb_actifToiletteur
            // 
            this.cb_actifToiletteur.AutoSize = true;
            this.cb_actifToiletteur.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_actifToiletteur.Location = new System.Drawing.Point(429, 23);
            this.cb_actifToiletteur.Name = "cb_actifToiletteur";
            this.cb_actifToiletteur.Size = new System.Drawing.Size(74, 26);
            this.cb_actifToiletteur.TabIndex = 12;
            this.cb_actifToiletteur.Text = " Actif";
            this.cb_actifToiletteur.UseVisualStyleBackColor = true;
            // 
            // gr_tailles
            // 
            this.gr_tailles.Controls.Add(this.list_taille);
            this.gr_tailles.Location = new System.Drawing.Point(96, 242);
            this.gr_tailles.Name = "gr_tailles";
            this.gr_tailles.Size = new System.Drawing.Size(292, 289);
            this.gr_tailles.TabIndex = 19;
            this.gr_tailles.TabStop = false;
            this.gr_tailles.Text = "Tailles";
            // 
            // list_taille
            // 
            this.list_taille.CheckOnClick = true;
            this.list_taille.FormattingEnabled = true;
            this.list_taille.Location = new System.Drawing.Point(10, 29);
            this.list_taille.Name = "list_taille";
            this.list_taille.Size = new System.Drawing.Size(272, 244);
            this.list_taille.TabIndex = 21;
            this.list_taille.MouseClick += new System.Windows.Forms.MouseEventHandler(this.list_taille_MouseClick);
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(394, 524);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 20;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // tx_blocHoraire
            // 
            this.tx_blocHoraire.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_blocHoraire.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tx_blocHoraire.Location = new System.Drawing.Point(234, 194);
            this.tx_blocHoraire.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tx_blocHoraire.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.tx_blocHoraire.Name = "tx_blocHoraire";
            this.tx_blocHoraire.Size = new System.Drawing.Size(149, 29);
            this.tx_blocHoraire.TabIndex = 21;
            // 
            // FormToiletteur
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(563, 589);
            this.Controls.Add(this.tx_blocHoraire);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.gr_tailles);
            this.Controls.Add(this.cb_actifToiletteur);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tx_telCell);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tx_nom);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_prenom);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormToiletteur";
            this.Text = "FormToiletteur";
            this.Load += new System.EventHandler(this.FormToiletteur_Load);
            this.gr_tailles.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tx_blocHoraire)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox tx_prenom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tx_nom;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tx_telCell;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox cb_actifToiletteur;
        private System.Windows.Forms.GroupBox gr_tailles;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.CheckedListBox list_taille;
        private System.Windows.Forms.NumericUpDown tx_blocHoraire;
    }
}
