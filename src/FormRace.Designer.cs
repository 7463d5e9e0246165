namespace AlleRex
{
    partial class FormRace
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
            this.tx_nomFr = new System.Windows.Forms.TextBox();
            this.tx_nomEn = new System.Windows.Forms.TextBox();
            this.list_taille = new System.Windows.Forms.ComboBox();
            this.tx_tempsExtra = new System.Windows.Forms.NumericUpDown();
            this.tx_tarifExtra = new System.Windows.Forms.NumericUpDown();
            this.lbl_tempsTotal = new System.Windows.Forms.Label();
            this.lbl_tarifTotal = new System.Windows.Forms.Label();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarifExtra)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(72, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Race fr";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Race en";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(56, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Taille";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(177, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "Temps extra (minutes)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tarif extra ($)";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(30, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(104, 19);
            this.label6.TabIndex = 5;
            this.label6.Text = "Temps total";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(30, 264);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 19);
            this.label7.TabIndex = 6;
            this.label7.Text = "Tarif total";
            // 
            // tx_nomFr
            // 
            this.tx_nomFr.Location = new System.Drawing.Point(230, 20);
            this.tx_nomFr.Name = "tx_nomFr";
            this.tx_nomFr.Size = new System.Drawing.Size(300, 29);
            this.tx_nomFr.TabIndex = 7;
            // 
            // tx_nomEn
            // 
            this.tx_nomEn.Location = new System.Drawing.Point(230, 60);
            this.tx_nomEn.Name = "tx_nomEn";
            this.tx_nomEn.Size = new System.Drawing.Size(300, 29);
            this.tx_nomEn.TabIndex = 8;
            // 
            // list_taille
            // 
            this.list_taille.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_taille.FormattingEnabled = true;
            this.list_taille.Location = new System.Drawing.Point(230, 100);
            this.list_taille.Name = "list_taille";
            this.list_taille.Size = new System.Drawing.Size(136, 30);
            this.list_taille.TabIndex = 9;
            this.list_taille.SelectedIndexChanged += new System.EventHandler(this.calculerTotaux);
            // 
            // tx_tempsExtra
            // 
            this.tx_tempsExtra.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tx_tempsExtra.Location = new System.Drawing.Point(230, 140);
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
            this.tx_tempsExtra.Size = new System.Drawing.Size(136, 29);
            this.tx_tempsExtra.TabIndex = 10;
            this.tx_tempsExtra.ValueChanged += new System.EventHandler(this.calculerTotaux);
            // 
            // tx_tarifExtra
            // 
            this.tx_tarifExtra.DecimalPlaces = 2;
            this.tx_tarifExtra.Location = new System.Drawing.Point(230, 180);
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
            this.tx_tarifExtra.Size = new System.Drawing.Size(136, 29);
            this.tx_tarifExtra.TabIndex = 11;
            this.tx_tarifExtra.ValueChanged += new System.EventHandler(this.calculerTotaux);
            // 
            // lbl_tempsTotal
            // 
            this.lbl_tempsTotal.AutoSize = true;
            this.lbl_tempsTotal.Location = new System.Drawing.Point(230, 222);
            this.lbl_tempsTotal.Name = "lbl_tempsTotal";
            this.lbl_tempsTotal.Size = new System.Drawing.Size(0, 22);
            this.lbl_tempsTotal.TabIndex = 12;
            // 
            // lbl_tarifTotal
            // 
            this.lbl_tarifTotal.AutoSize = true;
            this.lbl_tarifTotal.Location = new System.Drawing.Point(230, 262);
            this.lbl_tarifTotal.Name = "lbl_tarifTotal";
            this.lbl_tarifTotal.Size = new System.Drawing.Size(0, 22);
            this.lbl_tarifTotal.TabIndex = 13;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(377, 300);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 14;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormRace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 375);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.lbl_tarifTotal);
            this.Controls.Add(this.lbl_tempsTotal);
            this.Controls.Add(this.tx_tarifExtra);
            this.Controls.Add(this.tx_tempsExtra);
            this.Controls.Add(this.list_taille);
            this.Controls.Add(this.tx_nomEn);
            this.Controls.Add(this.tx_nomFr);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormRace";
            this.Text = "Nouvelle race";
            this.Load += new System.EventHandler(this.FormRace_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tx_tempsExtra)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarifExtra)).EndInit();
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
        private System.Windows.Forms.TextBox tx_nomFr;
        private System.Windows.Forms.TextBox tx_nomEn;
        private System.Windows.Forms.ComboBox list_taille;
        private System.Windows.Forms.NumericUpDown tx_tempsExtra;
        private System.Windows.Forms.NumericUpDown tx_tarifExtra;
        private System.Windows.Forms.Label lbl_tempsTotal;
        private System.Windows.Forms.Label lbl_tarifTotal;
        private System.Windows.Forms.Button btn_save;
    }
}
