namespace AlleRex
{
    partial class FormRDVnote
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
            this.lbl_note = new System.Windows.Forms.Label();
            this.tx_noteRDV = new System.Windows.Forms.TextBox();
            this.btn_save = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_note
            // 
            this.lbl_note.AutoSize = true;
            this.lbl_note.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_note.Location = new System.Drawing.Point(20, 16);
            this.lbl_note.Name = "lbl_note";
            this.lbl_note.Size = new System.Drawing.Size(0, 19);
            this.lbl_note.TabIndex = 0;
            // 
            // tx_noteRDV
            // 
            this.tx_noteRDV.Location = new System.Drawing.Point(20, 46);
            this.tx_noteRDV.Multiline = true;
            this.tx_noteRDV.Name = "tx_noteRDV";
            this.tx_noteRDV.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tx_noteRDV.Size = new System.Drawing.Size(500, 160);
            this.tx_noteRDV.TabIndex = 1;
            // 
            // btn_save
            // 
            this.btn_save.Location = new System.Drawing.Point(367, 220);
            this.btn_save.Name = "btn_save";
            this.btn_save.Size = new System.Drawing.Size(153, 53);
            this.btn_save.TabIndex = 2;
            this.btn_save.Text = "Enregistrer";
            this.btn_save.UseVisualStyleBackColor = true;
            this.btn_save.Click += new System.EventHandler(this.btn_save_Click);
            // 
            // FormRDVnote
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 22F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 290);
            this.Controls.Add(this.btn_save);
            this.Controls.Add(this.tx_noteRDV);
            this.Controls.Add(this.lbl_note);
            this.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
            this.Margin = new System.Windows.Forms.Padding(6, 5, 6, 5);
            this.Name = "FormRDVnote";
            this.Text = "Note du RDV";
            this.Load += new System.EventHandler(this.FormRDVnote_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_note;
        private System.Windows.Forms.TextBox tx_noteRDV;
        private System.Windows.Forms.Button btn_save;
    }
}
