namespace AlleRex
{
    partial class FormSoins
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSoins));
            this.cb_nonUtilise = new System.Windows.Forms.CheckBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.tx_tarifExtra = new System.Windows.Forms.NumericUpDown();
            this.tx_tempsExtra = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.list_espece = new System.Windows.Forms.ComboBox();
            this.tx_codeSoinsDisplay = new System.Windows.Forms.TextBox();
            this.tx_descSoins = new System.Windows.Forms.TextBox();
            this.cb_tempsAbsolu = new System.Windows.Forms.CheckBox();
            this.cb_tarifAbsolu = new System.Windows.Forms.CheckBox();
            this.cb_rdvWeb = new System.Windows.Forms.CheckBox();
            this.cb_allRace = new System.Windows.Forms.CheckBox();
            this.tx_codeSoins = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarifExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).BeginInit();
            this.SuspendLayout();
            // 
            // cb_nonUtilise
            // 
            this.cb_nonUtilise.AutoSize = true;
            this.cb_nonUtilise.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_nonUtilise.Location = new System.Drawing.Point(503, 12);
            this.cb_nonUtilise.Name = "cb_nonUtilise";
            this.cb_nonUtilise.Size = new System.Drawing.Size(126, 26);
            this.cb_nonUtilise.TabIndex = 57;
            this.cb_nonUtilise.Text = "Non utilisé";
            this.cb_nonUtilise.UseVisualStyleBackColor = true;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(476, 399);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 56;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(80, 79);
            this.label3.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(167, 19);
            this.label3.TabIndex = 55;
            this.label3.Text = "Description du soins";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(127, 119);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 19);
            this.label2.TabIndex = 54;
            this.label2.Text = "Code du soins";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(181, 160);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 19);
            this.label1.TabIndex = 53;
            this.label1.Text = "Espèce";
            // 
            // tx_tarifExtra
            // 
            this.tx_tarifExtra.DecimalPlaces = 2;
            this.tx_tarifExtra.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_tarifExtra.Location = new System.Drawing.Point(252, 242);
            this.tx_tarifExtra.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tx_tarifExtra.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tx_tarifExtra.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.tx_tarifExtra.Name = "tx_tarifExtra";
            this.tx_tarifExtra.Size = new System.Drawing.Size(132, 29);
            this.tx_tarifExtra.TabIndex = 52;
            // 
            // tx_tempsExtra
            // 
            this.tx_tempsExtra.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_tempsExtra.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tx_tempsExtra.Location = new System.Drawing.Point(252, 207);
            this.tx_tempsExtra.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tx_tempsExtra.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tx_tempsExtra.Minimum = new decimal(new int[] {
            1000,
            0,
            0,
            -2147483648});
            this.tx_tempsExtra.Name = "tx_tempsExtra";
            this.tx_tempsExtra.Size = new System.Drawing.Size(132, 29);
            this.tx_tempsExtra.TabIndex = 51;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(140, 247);
            this.label13.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(107, 19);
            this.label13.TabIndex = 50;
            this.label13.Text = "Tarif extra ($)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(70, 212);
            this.label12.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(177, 19);
            this.label12.TabIndex = 49;
            this.label12.Text = "Temps extra (minutes)";
            // 
            // list_espece
            // 
            this.list_espece.FormattingEnabled = true;
            this.list_espece.Items.AddRange(new object[] {
            "Chien",
            "Chat"});
            this.list_espece.Location = new System.Drawing.Point(252, 154);
            this.list_espece.Name = "list_espece";
            this.list_espece.Size = new System.Drawing.Size(136, 30);
            this.list_espece.TabIndex = 48;
            // 
            // tx_codeSoinsDisplay
            // 
            this.tx_codeSoinsDisplay.Location = new System.Drawing.Point(252, 113);
            this.tx_codeSoinsDisplay.Name = "tx_codeSoinsDisplay";
            this.tx_codeSoinsDisplay.Size = new System.Drawing.Size(136, 29);
            this.tx_codeSoinsDisplay.TabIndex = 47;
            // 
            // tx_descSoins
            // 
            this.tx_descSoins.Location = new System.Drawing.Point(252, 73);
            this.tx_descSoins.Name = "tx_descSoins";
            this.tx_descSoins.Size = new System.Drawing.Size(341, 29);
            this.tx_descSoins.TabIndex = 46;
            // 
            // cb_tempsAbsolu
            // 
            this.cb_tempsAbsolu.AutoSize = true;
            this.cb_tempsAbsolu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_tempsAbsolu.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cb_tempsAbsolu.Location = new System.Drawing.Point(144, 297);
            this.cb_tempsAbsolu.Name = "cb_tempsAbsolu";
            this.cb_tempsAbsolu.Size = new System.Drawing.Size(135, 23);
            this.cb_tempsAbsolu.TabIndex = 58;
            this.cb_tempsAbsolu.Text = "Temps absolu";
            this.cb_tempsAbsolu.UseVisualStyleBackColor = true;
            // 
            // cb_tarifAbsolu
            // 
            this.cb_tarifAbsolu.AutoSize = true;
            this.cb_tarifAbsolu.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_tarifAbsolu.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cb_tarifAbsolu.Location = new System.Drawing.Point(310, 297);
            this.cb_tarifAbsolu.Name = "cb_tarifAbsolu";
            this.cb_tarifAbsolu.Size = new System.Drawing.Size(113, 23);
            this.cb_tarifAbsolu.TabIndex = 59;
            this.cb_tarifAbsolu.Text = "tarif absolu";
            this.cb_tarifAbsolu.UseVisualStyleBackColor = true;
            // 
            // cb_rdvWeb
            // 
            this.cb_rdvWeb.AutoSize = true;
            this.cb_rdvWeb.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_rdvWeb.Checked = true;
            this.cb_rdvWeb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_rdvWeb.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cb_rdvWeb.Location = new System.Drawing.Point(459, 297);
            this.cb_rdvWeb.Name = "cb_rdvWeb";
            this.cb_rdvWeb.Size = new System.Drawing.Size(148, 23);
            this.cb_rdvWeb.TabIndex = 60;
            this.cb_rdvWeb.Text = "Dispo RDV web";
            this.cb_rdvWeb.UseVisualStyleBackColor = true;
            // 
            // cb_allRace
            // 
            this.cb_allRace.AutoSize = true;
            this.cb_allRace.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_allRace.Checked = true;
            this.cb_allRace.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_allRace.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cb_allRace.Location = new System.Drawing.Point(144, 343);
            this.cb_allRace.Name = "cb_allRace";
            this.cb_allRace.Size = new System.Drawing.Size(279, 23);
            this.cb_allRace.TabIndex = 61;
            this.cb_allRace.Text = "Pour toutes les races de l'espèce";
            this.cb_allRace.UseVisualStyleBackColor = true;
            // 
            // tx_codeSoins
            // 
            this.tx_codeSoins.Location = new System.Drawing.Point(403, 113);
            this.tx_codeSoins.Name = "tx_codeSoins";
            this.tx_codeSoins.Size = new System.Drawing.Size(136, 29);
            this.tx_codeSoins.TabIndex = 62;
            this.tx_codeSoins.Visible = false;
            // 
            // FormSoins
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(681, 486);
            this.Controls.Add(this.tx_codeSoins);
            this.Controls.Add(this.cb_allRace);
            this.Controls.Add(this.cb_rdvWeb);
            this.Controls.Add(this.cb_tarifAbsolu);
            this.Controls.Add(this.cb_tempsAbsolu);
            this.Controls.Add(this.cb_nonUtilise);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tx_tarifExtra);
            this.Controls.Add(this.tx_tempsExtra);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.list_espece);
            this.Controls.Add(this.tx_codeSoinsDisplay);
            this.Controls.Add(this.tx_descSoins);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormSoins";
            this.Text = "Soins";
            this.Load += new System.EventHandler(this.FormSoins_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarifExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox cb_nonUtilise;
        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown tx_tarifExtra;
        private System.Windows.Forms.NumericUpDown tx_tempsExtra;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox list_espece;
        private System.Windows.Forms.TextBox tx_codeSoinsDisplay;
        private System.Windows.Forms.TextBox tx_descSoins;
        private System.Windows.Forms.CheckBox cb_tempsAbsolu;
        private System.Windows.Forms.CheckBox cb_tarifAbsolu;
        private System.Windows.Forms.CheckBox cb_rdvWeb;
        private System.Windows.Forms.CheckBox cb_allRace;
        private System.Windows.Forms.TextBox tx_codeSoins;
    }
}
