namespace AlleRex
{
    partial class FormTaille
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
            this.list_espece = new System.Windows.Forms.ComboBox();
            this.tx_descTaille = new System.Windows.Forms.TextBox();
            this.tx_code = new System.Windows.Forms.TextBox();
            this.tx_soinsTemps = new System.Windows.Forms.NumericUpDown();
            this.tx_tarif = new System.Windows.Forms.NumericUpDown();
            this.btn_save = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.tx_soinsTemps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarif)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(30, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(66, 19);
            this.label1.TabIndex = 0;
            this.label1.Text = "Espèce";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(30, 64);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 19);
            this.label2.TabIndex = 1;
            this.label2.Text = "Description";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(30, 104);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 19);
            this.label3.TabIndex = 2;
            this.label3.Text = "Code";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(30, 144);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(179, 19);
            this.label4.TabIndex = 3;
            this.label4.Text = "Soins temps (minutes)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(30, 184);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 19);
            this.label5.TabIndex = 4;
            this.label5.Text = "Tarif ($)";
            // 
            // list_espece
            // 
            this.list_espece.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_espece.FormattingEnabled = true;
            this.list_espece.Location = new System.Drawing.Point(230, 20);
            this.list_espece.Name = "list_espece";
            this.list_espece.Size = new System.Drawing.Size(136, 30);
            this.list_espece.TabIndex = 5;
            // 
            // tx_descTaille
            // 
            this.tx_descTaille.Location = new System.Drawing.Point(230, 60);
            this.tx_descTaille.Name = "tx_descTaille";
            this.tx_descTaille.Size = new System.Drawing.Size(300, 29);
            this.tx_descTaille.TabIndex = 6;
            // 
            // tx_code
            // 
            this.tx_code.Location = new System.Drawing.Point(230, 100);
            this.tx_code.Name = "tx_code";
            this.tx_code.Size = new System.Drawing.Size(136, 29);
            this.tx_code.TabIndex = 7;
            // 
            // tx_soinsTemps
            // 
            this.tx_soinsTemps.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.tx_soinsTemps.Location = new System.Drawing.Point(230, 140);
            this.tx_soinsTemps.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tx_soinsTemps.Name = "tx_soinsTemps";
            this.tx_soinsTemps.Size = new System.Drawing.Size(136, 29);
            this.tx_soinsTemps.TabIndex = 8;
            // 
            // tx_tarif
            // 
            this.tx_tarif.DecimalPlaces = 2;
            this.tx_tarif.Location = new System.Drawing.Point(230, 180);
            this.tx_tarif.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.tx_tarif.Name = "tx_tarif";
            this.tx_tarif.Size = new System.Drawing.Size(136, 29);
            this.tx_tarif.TabIndex = 9;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(377, 225);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 10;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormTaille
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(560, 300);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.tx_tarif);
            this.Controls.Add(this.tx_soinsTemps);
            this.Controls.Add(this.tx_code);
            this.Controls.Add(this.tx_descTaille);
            this.Controls.Add(this.list_espece);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormTaille";
            this.Text = "Nouvelle taille";
            this.Load += new System.EventHandler(this.FormTaille_Load);
            ((System.ComponentModel.ISupportInitialize)(this.tx_soinsTemps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tx_tarif)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox list_espece;
        private System.Windows.Forms.TextBox tx_descTaille;
        private System.Windows.Forms.TextBox tx_code;
        private System.Windows.Forms.NumericUpDown tx_soinsTemps;
        private System.Windows.Forms.NumericUpDown tx_tarif;
        private System.Windows.Forms.Button btn_save;
    }
}
