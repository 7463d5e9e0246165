namespace AlleRex
{
    partial class FormSoinsRace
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSoinsRace));
            this.btn_save = new System.Windows.Forms.Button();
            this.gr_tailles = new System.Windows.Forms.GroupBox();
            this.list_soins = new System.Windows.Forms.CheckedListBox();
            this.SuspendLayout();
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(207, 487);
            this.btn_save.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(307, 90);
            this.btn_save.TabIndex = 22;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // gr_tailles
            // 
            this.gr_tailles.Location = new System.Drawing.Point(28, 15);
            this.gr_tailles.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gr_tailles.Name = "gr_tailles";
            this.gr_tailles.Padding = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.gr_tailles.Size = new System.Drawing.Size(659, 460);
            this.gr_tailles.TabIndex = 21;
            this.gr_tailles.TabStop = false;
            this.gr_tailles.Text = "Soins pour la race";
            // 
            // list_soins
            // 
            this.list_soins.CheckOnClick = true;
            this.list_soins.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_soins.FormattingEnabled = true;
            this.list_soins.Location = new System.Drawing.Point(42, 54);
            this.list_soins.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.list_soins.Name = "list_soins";
            this.list_soins.Size = new System.Drawing.Size(631, 403);
            this.list_soins.TabIndex = 21;
            // 
            // FormSoinsRace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 615);
            this.Controls.Add(this.list_soins);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.gr_tailles);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(7, 6, 7, 6);
            this.Name = "FormSoinsRace";
            this.Text = "Soins de la race";
            this.Load += new System.EventHandler(this.FormSoinsRace_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btn_save;
        private System.Windows.Forms.GroupBox gr_tailles;
        private System.Windows.Forms.CheckedListBox list_soins;
    }
}
