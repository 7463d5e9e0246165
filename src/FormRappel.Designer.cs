namespace AlleRex
{
    partial class FormRappel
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
            this.lbl_nomAnimal = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dt_dateRappel = new System.Windows.Forms.DateTimePicker();
            this.cb_rappelAEnvoyer = new System.Windows.Forms.CheckBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_nomAnimal
            // 
            this.lbl_nomAnimal.AutoSize = true;
            this.lbl_nomAnimal.Location = new System.Drawing.Point(24, 20);
            this.lbl_nomAnimal.Name = "lbl_nomAnimal";
            this.lbl_nomAnimal.Size = new System.Drawing.Size(0, 22);
            this.lbl_nomAnimal.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(24, 66);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(212, 19);
            this.label1.TabIndex = 1;
            this.label1.Text = "Prochain toilettage";
            // 
            // dt_dateRappel
            // 
            this.dt_dateRappel.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_dateRappel.Location = new System.Drawing.Point(240, 60);
            this.dt_dateRappel.Name = "dt_dateRappel";
            this.dt_dateRappel.Size = new System.Drawing.Size(160, 29);
            this.dt_dateRappel.TabIndex = 2;
            // 
            // cb_rappelAEnvoyer
            // 
            this.cb_rappelAEnvoyer.AutoSize = true;
            this.cb_rappelAEnvoyer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cb_rappelAEnvoyer.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold);
            this.cb_rappelAEnvoyer.Location = new System.Drawing.Point(24, 108);
            this.cb_rappelAEnvoyer.Name = "cb_rappelAEnvoyer";
            this.cb_rappelAEnvoyer.Size = new System.Drawing.Size(160, 23);
            this.cb_rappelAEnvoyer.TabIndex = 3;
            this.cb_rappelAEnvoyer.Text = "Rappel à envoyer";
            this.cb_rappelAEnvoyer.UseVisualStyleBackColor = true;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(247, 150);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 4;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormRappel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 225);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.cb_rappelAEnvoyer);
            this.Controls.Add(this.dt_dateRappel);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lbl_nomAnimal);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormRappel";
            this.Text = "Rappel prochain toilettage";
            this.Load += new System.EventHandler(this.FormRappel_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_nomAnimal;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker dt_dateRappel;
        private System.Windows.Forms.CheckBox cb_rappelAEnvoyer;
        private System.Windows.Forms.Button btn_save;
    }
}
