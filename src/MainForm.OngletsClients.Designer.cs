using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace AlleRex
{
    partial class MainForm
    {
        private void InitializeOngletsClients()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();

            this.vsb1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.vsb1.LargeChange = 3;
            this.vsb1.Location = new System.Drawing.Point(1284, 113);
            this.vsb1.Maximum = 2;
            this.vsb1.Name = "vsb1";
            this.vsb1.Size = new System.Drawing.Size(17, 642);
            this.vsb1.TabIndex = 21;
            this.vsb1.Value = 1;
            this.vsb1.ValueChanged += new System.EventHandler(this.vsb1_ValueChanged);
            // 
            // tab_multiH
            // 
            this.tab_multiH.AutoScroll = true;
            this.tab_multiH.Controls.Add(this.button1);
            this.tab_multiH.Controls.Add(this.list_smartSearchAnimal2);
            this.tab_multiH.Controls.Add(this.pictureBox2);
            this.tab_multiH.Controls.Add(this.tx_smartSearch2);
            this.tab_multiH.Controls.Add(this.list_toiletteur10);
            this.tab_multiH.Controls.Add(this.btn_multiDateGo);
            this.tab_multiH.Controls.Add(this.dt_multiDate);
            this.tab_multiH.Controls.Add(this.btn_multiToday);
            this.tab_multiH.Controls.Add(this.list_toiletteur9);
            this.tab_multiH.Controls.Add(this.list_toiletteur8);
            this.tab_multiH.Controls.Add(this.list_toiletteur7);
            this.tab_multiH.Controls.Add(this.list_toiletteur6);
            this.tab_multiH.Controls.Add(this.list_toiletteur5);
            this.tab_multiH.Controls.Add(this.list_toiletteur4);
            this.tab_multiH.Controls.Add(this.list_toiletteur3);
            this.tab_multiH.Controls.Add(this.list_toiletteur2);
            this.tab_multiH.Controls.Add(this.btn_multiCalendarPrevious);
            this.tab_multiH.Controls.Add(this.btn_multiCalendarNext);
            this.tab_multiH.Controls.Add(this.btn_refreshMultiCalendar);
            this.tab_multiH.Controls.Add(this.calendar2);
            this.tab_multiH.Controls.Add(this.calendar3);
            this.tab_multiH.Controls.Add(this.calendar4);
            this.tab_multiH.Controls.Add(this.calendar5);
            this.tab_multiH.Controls.Add(this.calendar6);
            this.tab_multiH.Controls.Add(this.calendar7);
            this.tab_multiH.Controls.Add(this.calendar8);
            this.tab_multiH.Controls.Add(this.calendar9);
            this.tab_multiH.Controls.Add(this.calendar10);
            this.tab_multiH.Location = new System.Drawing.Point(4, 28);
            this.tab_multiH.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tab_multiH.Name = "tab_multiH";
            this.tab_multiH.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tab_multiH.Size = new System.Drawing.Size(1319, 785);
            this.tab_multiH.TabIndex = 10;
            this.tab_multiH.Text = "Par jour";
            this.tab_multiH.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(288, 53);
            this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 30);
            this.button1.TabIndex = 46;
            this.button1.Text = "X";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // list_smartSearchAnimal2
            // 
            this.list_smartSearchAnimal2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.list_smartSearchAnimal2.FormattingEnabled = true;
            this.list_smartSearchAnimal2.Location = new System.Drawing.Point(324, 52);
            this.list_smartSearchAnimal2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_smartSearchAnimal2.Name = "list_smartSearchAnimal2";
            this.list_smartSearchAnimal2.Size = new System.Drawing.Size(683, 27);
            this.list_smartSearchAnimal2.TabIndex = 45;
            this.list_smartSearchAnimal2.SelectedIndexChanged += new System.EventHandler(this.list_smartSearchAnimal2_SelectedIndexChanged);
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.BackgroundImage")));
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Location = new System.Drawing.Point(85, 54);
            this.pictureBox2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(28, 27);
            this.pictureBox2.TabIndex = 44;
            this.pictureBox2.TabStop = false;
            // 
            // tx_smartSearch2
            // 
            this.tx_smartSearch2.Location = new System.Drawing.Point(116, 54);
            this.tx_smartSearch2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_smartSearch2.Name = "tx_smartSearch2";
            this.tx_smartSearch2.Size = new System.Drawing.Size(171, 26);
            this.tx_smartSearch2.TabIndex = 43;
            this.tx_smartSearch2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_smartSearch2_KeyDown);
            // 
            // list_toiletteur10
            // 
            this.list_toiletteur10.FormattingEnabled = true;
            this.list_toiletteur10.Location = new System.Drawing.Point(1973, 92);
            this.list_toiletteur10.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur10.Name = "list_toiletteur10";
            this.list_toiletteur10.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur10.TabIndex = 42;
            this.list_toiletteur10.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur10_SelectedIndexChanged);
            // 
            // btn_multiDateGo
            // 
            this.btn_multiDateGo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_multiDateGo.BackgroundImage")));
            this.btn_multiDateGo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_multiDateGo.Location = new System.Drawing.Point(505, 9);
            this.btn_multiDateGo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_multiDateGo.Name = "btn_multiDateGo";
            this.btn_multiDateGo.Size = new System.Drawing.Size(32, 30);
            this.btn_multiDateGo.TabIndex = 41;
            this.btn_multiDateGo.Text = " ";
            this.btn_multiDateGo.UseVisualStyleBackColor = true;
            this.btn_multiDateGo.Click += new System.EventHandler(this.btn_multiDateGo_Click);
            // 
            // dt_multiDate
            // 
            this.dt_multiDate.CalendarForeColor = System.Drawing.SystemColors.WindowText;
            this.dt_multiDate.CalendarTitleBackColor = System.Drawing.SystemColors.ControlText;
            this.dt_multiDate.CalendarTitleForeColor = System.Drawing.SystemColors.WindowText;
            this.dt_multiDate.Location = new System.Drawing.Point(321, 10);
            this.dt_multiDate.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dt_multiDate.Name = "dt_multiDate";
            this.dt_multiDate.Size = new System.Drawing.Size(183, 26);
            this.dt_multiDate.TabIndex = 40;
            this.dt_multiDate.ValueChanged += new System.EventHandler(this.dt_multiDate_ValueChanged);
            // 
            // btn_multiToday
            // 
            this.btn_multiToday.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_multiToday.FlatAppearance.BorderColor = System.Drawing.Color.Fuchsia;
            this.btn_multiToday.FlatAppearance.BorderSize = 3;
            this.btn_multiToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_multiToday.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_multiToday.ForeColor = System.Drawing.Color.White;
            this.btn_multiToday.Image = ((System.Drawing.Image)(resources.GetObject("btn_multiToday.Image")));
            this.btn_multiToday.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_multiToday.Location = new System.Drawing.Point(87, 5);
            this.btn_multiToday.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_multiToday.Name = "btn_multiToday";
            this.btn_multiToday.Size = new System.Drawing.Size(213, 38);
            this.btn_multiToday.TabIndex = 39;
            this.btn_multiToday.Text = "Aujourd\'hui ";
            this.btn_multiToday.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_multiToday.UseVisualStyleBackColor = false;
            this.btn_multiToday.Click += new System.EventHandler(this.btn_multiToday_Click);
            // 
            // list_toiletteur9
            // 
            this.list_toiletteur9.FormattingEnabled = true;
            this.list_toiletteur9.Location = new System.Drawing.Point(1737, 92);
            this.list_toiletteur9.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur9.Name = "list_toiletteur9";
            this.list_toiletteur9.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur9.TabIndex = 38;
            this.list_toiletteur9.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur9_SelectedIndexChanged);
            // 
            // list_toiletteur8
            // 
            this.list_toiletteur8.FormattingEnabled = true;
            this.list_toiletteur8.Location = new System.Drawing.Point(1501, 92);
            this.list_toiletteur8.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur8.Name = "list_toiletteur8";
            this.list_toiletteur8.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur8.TabIndex = 37;
            this.list_toiletteur8.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur8_SelectedIndexChanged);
            // 
            // list_toiletteur7
            // 
            this.list_toiletteur7.FormattingEnabled = true;
            this.list_toiletteur7.Location = new System.Drawing.Point(1265, 92);
            this.list_toiletteur7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur7.Name = "list_toiletteur7";
            this.list_toiletteur7.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur7.TabIndex = 36;
            this.list_toiletteur7.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur7_SelectedIndexChanged);
            // 
            // list_toiletteur6
            // 
            this.list_toiletteur6.FormattingEnabled = true;
            this.list_toiletteur6.Location = new System.Drawing.Point(1031, 92);
            this.list_toiletteur6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur6.Name = "list_toiletteur6";
            this.list_toiletteur6.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur6.TabIndex = 35;
            this.list_toiletteur6.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur6_SelectedIndexChanged);
            // 
            // list_toiletteur5
            // 
            this.list_toiletteur5.FormattingEnabled = true;
            this.list_toiletteur5.Location = new System.Drawing.Point(795, 92);
            this.list_toiletteur5.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur5.Name = "list_toiletteur5";
            this.list_toiletteur5.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur5.TabIndex = 34;
            this.list_toiletteur5.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur5_SelectedIndexChanged);
            // 
            // list_toiletteur4
            // 
            this.list_toiletteur4.FormattingEnabled = true;
            this.list_toiletteur4.Location = new System.Drawing.Point(557, 92);
            this.list_toiletteur4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur4.Name = "list_toiletteur4";
            this.list_toiletteur4.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur4.TabIndex = 33;
            this.list_toiletteur4.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur4_SelectedIndexChanged);
            // 
            // list_toiletteur3
            // 
            this.list_toiletteur3.FormattingEnabled = true;
            this.list_toiletteur3.Location = new System.Drawing.Point(323, 92);
            this.list_toiletteur3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur3.Name = "list_toiletteur3";
            this.list_toiletteur3.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur3.TabIndex = 32;
            this.list_toiletteur3.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur3_SelectedIndexChanged);
            // 
            // list_toiletteur2
            // 
            this.list_toiletteur2.FormattingEnabled = true;
            this.list_toiletteur2.Location = new System.Drawing.Point(87, 92);
            this.list_toiletteur2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_toiletteur2.Name = "list_toiletteur2";
            this.list_toiletteur2.Size = new System.Drawing.Size(212, 27);
            this.list_toiletteur2.TabIndex = 31;
            this.list_toiletteur2.SelectedIndexChanged += new System.EventHandler(this.list_toiletteur2_SelectedIndexChanged);
            // 
            // btn_multiCalendarPrevious
            // 
            this.btn_multiCalendarPrevious.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_multiCalendarPrevious.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_multiCalendarPrevious.ForeColor = System.Drawing.Color.White;
            this.btn_multiCalendarPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btn_multiCalendarPrevious.Image")));
            this.btn_multiCalendarPrevious.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_multiCalendarPrevious.Location = new System.Drawing.Point(557, 6);
            this.btn_multiCalendarPrevious.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_multiCalendarPrevious.Name = "btn_multiCalendarPrevious";
            this.btn_multiCalendarPrevious.Size = new System.Drawing.Size(213, 37);
            this.btn_multiCalendarPrevious.TabIndex = 22;
            this.btn_multiCalendarPrevious.Text = "Précédent ";
            this.btn_multiCalendarPrevious.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_multiCalendarPrevious.UseVisualStyleBackColor = false;
            this.btn_multiCalendarPrevious.Click += new System.EventHandler(this.btn_multiCalendarPrevious_Click);
            // 
            // btn_multiCalendarNext
            // 
            this.btn_multiCalendarNext.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_multiCalendarNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_multiCalendarNext.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_multiCalendarNext.ForeColor = System.Drawing.Color.White;
            this.btn_multiCalendarNext.Image = ((System.Drawing.Image)(resources.GetObject("btn_multiCalendarNext.Image")));
            this.btn_multiCalendarNext.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_multiCalendarNext.Location = new System.Drawing.Point(795, 6);
            this.btn_multiCalendarNext.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_multiCalendarNext.Name = "btn_multiCalendarNext";
            this.btn_multiCalendarNext.Size = new System.Drawing.Size(213, 37);
            this.btn_multiCalendarNext.TabIndex = 21;
            this.btn_multiCalendarNext.Text = "  Suivant";
            this.btn_multiCalendarNext.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_multiCalendarNext.UseVisualStyleBackColor = false;
            this.btn_multiCalendarNext.Click += new System.EventHandler(this.btn_multiCalendarNext_Click);
            // 
            // btn_refreshMultiCalendar
            // 
            this.btn_refreshMultiCalendar.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btn_refreshMultiCalendar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_refreshMultiCalendar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_refreshMultiCalendar.ForeColor = System.Drawing.Color.White;
            this.btn_refreshMultiCalendar.Image = ((System.Drawing.Image)(resources.GetObject("btn_refreshMultiCalendar.Image")));
            this.btn_refreshMultiCalendar.Location = new System.Drawing.Point(1031, 2);
            this.btn_refreshMultiCalendar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_refreshMultiCalendar.Name = "btn_refreshMultiCalendar";
            this.btn_refreshMultiCalendar.Size = new System.Drawing.Size(65, 46);
            this.btn_refreshMultiCalendar.TabIndex = 23;
            this.btn_refreshMultiCalendar.Text = " ";
            this.btn_refreshMultiCalendar.UseVisualStyleBackColor = false;
            this.btn_refreshMultiCalendar.Click += new System.EventHandler(this.btn_refreshMultiCalendar_Click);
            // 
            // tabClient
            // 
            this.tabClient.Controls.Add(this.label31);
            this.tabClient.Controls.Add(this.tx_clientNote);
            this.tabClient.Controls.Add(this.lbl_nbClientTrouve);
            this.tabClient.Controls.Add(this.label12);
            this.tabClient.Controls.Add(this.tx_clientNomAnimal);
            this.tabClient.Controls.Add(this.btn_addClient);
            this.tabClient.Controls.Add(this.label7);
            this.tabClient.Controls.Add(this.dg_clientRDV);
            this.tabClient.Controls.Add(this.label6);
            this.tabClient.Controls.Add(this.dg_clientAnimal);
            this.tabClient.Controls.Add(this.btn_rechercheClient);
            this.tabClient.Controls.Add(this.dg_client);
            this.tabClient.Controls.Add(this.label5);
            this.tabClient.Controls.Add(this.tx_clientNom);
            this.tabClient.Controls.Add(this.label4);
            this.tabClient.Controls.Add(this.tx_clientPrenom);
            this.tabClient.Controls.Add(this.label3);
            this.tabClient.Controls.Add(this.tx_clientTel);
            this.tabClient.Location = new System.Drawing.Point(4, 28);
            this.tabClient.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabClient.Name = "tabClient";
            this.tabClient.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabClient.Size = new System.Drawing.Size(1319, 785);
            this.tabClient.TabIndex = 1;
            this.tabClient.Text = "  Clients  ";
            this.tabClient.UseVisualStyleBackColor = true;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label31.Location = new System.Drawing.Point(712, 26);
            this.label31.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(107, 22);
            this.label31.TabIndex = 17;
            this.label31.Text = "Note client";
            this.label31.Visible = false;
            // 
            // tx_clientNote
            // 
            this.tx_clientNote.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_clientNote.Location = new System.Drawing.Point(717, 57);
            this.tx_clientNote.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_clientNote.Name = "tx_clientNote";
            this.tx_clientNote.Size = new System.Drawing.Size(215, 29);
            this.tx_clientNote.TabIndex = 16;
            this.tx_clientNote.Visible = false;
            // 
            // lbl_nbClientTrouve
            // 
            this.lbl_nbClientTrouve.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbl_nbClientTrouve.AutoSize = true;
            this.lbl_nbClientTrouve.Location = new System.Drawing.Point(59, 719);
            this.lbl_nbClientTrouve.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl_nbClientTrouve.Name = "lbl_nbClientTrouve";
            this.lbl_nbClientTrouve.Size = new System.Drawing.Size(86, 19);
            this.lbl_nbClientTrouve.TabIndex = 15;
            this.lbl_nbClientTrouve.Text = "0 client(s)";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(551, 26);
            this.label12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(118, 22);
            this.label12.TabIndex = 14;
            this.label12.Text = "Nom animal";
            // 
            // tx_clientNomAnimal
            // 
            this.tx_clientNomAnimal.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_clientNomAnimal.Location = new System.Drawing.Point(556, 57);
            this.tx_clientNomAnimal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_clientNomAnimal.Name = "tx_clientNomAnimal";
            this.tx_clientNomAnimal.Size = new System.Drawing.Size(376, 29);
            this.tx_clientNomAnimal.TabIndex = 13;
            this.tx_clientNomAnimal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_clientNomAnimal_KeyDown);
            // 
            // btn_addClient
            // 
            this.btn_addClient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addClient.BackgroundImage")));
            this.btn_addClient.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_addClient.Location = new System.Drawing.Point(1137, 15);
            this.btn_addClient.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_addClient.Name = "btn_addClient";
            this.btn_addClient.Size = new System.Drawing.Size(91, 85);
            this.btn_addClient.TabIndex = 12;
            this.btn_addClient.UseVisualStyleBackColor = true;
            this.btn_addClient.Click += new System.EventHandler(this.btn_addClient_Click);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(1208, 702);
            this.label7.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(112, 19);
            this.label7.TabIndex = 11;
            this.label7.Text = "Rendez-vous";
            this.label7.Visible = false;
            // 
            // dg_clientRDV
            // 
            this.dg_clientRDV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_clientRDV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_clientRDV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn7,
            this.dataGridViewTextBoxColumn8,
            this.dataGridViewTextBoxColumn9,
            this.dataGridViewTextBoxColumn10,
            this.dataGridViewTextBoxColumn11,
            this.dataGridViewTextBoxColumn12});
            this.dg_clientRDV.Location = new System.Drawing.Point(1072, 725);
            this.dg_clientRDV.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_clientRDV.MultiSelect = false;
            this.dg_clientRDV.Name = "dg_clientRDV";
            this.dg_clientRDV.RowHeadersVisible = false;
            this.dg_clientRDV.RowHeadersWidth = 51;
            this.dg_clientRDV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_clientRDV.Size = new System.Drawing.Size(0, 53);
            this.dg_clientRDV.TabIndex = 10;
            this.dg_clientRDV.Visible = false;
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "idClient";
            this.dataGridViewTextBoxColumn7.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            this.dataGridViewTextBoxColumn7.Visible = false;
            this.dataGridViewTextBoxColumn7.Width = 125;
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.FillWeight = 150F;
            this.dataGridViewTextBoxColumn8.HeaderText = "Tél. maison";
            this.dataGridViewTextBoxColumn8.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            this.dataGridViewTextBoxColumn8.Width = 150;
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.FillWeight = 150F;
            this.dataGridViewTextBoxColumn9.HeaderText = "Tél. cell";
            this.dataGridViewTextBoxColumn9.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            this.dataGridViewTextBoxColumn9.Width = 150;
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.FillWeight = 200F;
            this.dataGridViewTextBoxColumn10.HeaderText = "Prénom";
            this.dataGridViewTextBoxColumn10.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            this.dataGridViewTextBoxColumn10.Width = 200;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.FillWeight = 200F;
            this.dataGridViewTextBoxColumn11.HeaderText = "Nom";
            this.dataGridViewTextBoxColumn11.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Width = 200;
            // 
            // dataGridViewTextBoxColumn12
            // 
            this.dataGridViewTextBoxColumn12.FillWeight = 449F;
            this.dataGridViewTextBoxColumn12.HeaderText = "Note";
            this.dataGridViewTextBoxColumn12.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn12.Name = "dataGridViewTextBoxColumn12";
            this.dataGridViewTextBoxColumn12.Width = 449;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(347, 715);
            this.label6.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(61, 19);
            this.label6.TabIndex = 9;
            this.label6.Text = "Animal";
            this.label6.Visible = false;
            // 
            // dg_clientAnimal
            // 
            this.dg_clientAnimal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_clientAnimal.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_clientAnimal.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4,
            this.dataGridViewTextBoxColumn5,
            this.dataGridViewTextBoxColumn6});
            this.dg_clientAnimal.Location = new System.Drawing.Point(347, 738);
            this.dg_clientAnimal.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_clientAnimal.MultiSelect = false;
            this.dg_clientAnimal.Name = "dg_clientAnimal";
            this.dg_clientAnimal.RowHeadersVisible = false;
            this.dg_clientAnimal.RowHeadersWidth = 51;
            this.dg_clientAnimal.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_clientAnimal.Size = new System.Drawing.Size(0, 39);
            this.dg_clientAnimal.TabIndex = 8;
            this.dg_clientAnimal.Visible = false;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "idClient";
            this.dataGridViewTextBoxColumn1.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Visible = false;
            this.dataGridViewTextBoxColumn1.Width = 125;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 150F;
            this.dataGridViewTextBoxColumn2.HeaderText = "Tél. maison";
            this.dataGridViewTextBoxColumn2.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 150;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 150F;
            this.dataGridViewTextBoxColumn3.HeaderText = "Tél. cell";
            this.dataGridViewTextBoxColumn3.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 150;
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.FillWeight = 200F;
            this.dataGridViewTextBoxColumn4.HeaderText = "Prénom";
            this.dataGridViewTextBoxColumn4.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 200;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 200F;
            this.dataGridViewTextBoxColumn5.HeaderText = "Nom";
            this.dataGridViewTextBoxColumn5.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.Width = 200;
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.FillWeight = 449F;
            this.dataGridViewTextBoxColumn6.HeaderText = "Note";
            this.dataGridViewTextBoxColumn6.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            this.dataGridViewTextBoxColumn6.Width = 449;
            // 
            // btn_rechercheClient
            // 
            this.btn_rechercheClient.Location = new System.Drawing.Point(957, 48);
            this.btn_rechercheClient.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_rechercheClient.Name = "btn_rechercheClient";
            this.btn_rechercheClient.Size = new System.Drawing.Size(159, 52);
            this.btn_rechercheClient.TabIndex = 7;
            this.btn_rechercheClient.Text = "Rechercher client";
            this.btn_rechercheClient.UseVisualStyleBackColor = true;
            this.btn_rechercheClient.Click += new System.EventHandler(this.btn_rechercheClient_Click);
            // 
            // dg_client
            // 
            this.dg_client.AllowUserToAddRows = false;
            this.dg_client.AllowUserToDeleteRows = false;
            this.dg_client.AllowUserToResizeRows = false;
            this.dg_client.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_client.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_client.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_client.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.client_idClient,
            this.client_TelMaison,
            this.client_telCell,
            this.client_prenom,
            this.client_nom,
            this.client_note,
            this.animals,
            this.Inactif,
            this.adresseClient});
            this.dg_client.Location = new System.Drawing.Point(35, 107);
            this.dg_client.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_client.MultiSelect = false;
            this.dg_client.Name = "dg_client";
            this.dg_client.ReadOnly = true;
            this.dg_client.RowHeadersVisible = false;
            this.dg_client.RowHeadersWidth = 51;
            this.dg_client.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_client.Size = new System.Drawing.Size(1249, 604);
            this.dg_client.TabIndex = 6;
            this.dg_client.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_client_CellMouseDoubleClick);
            this.dg_client.DoubleClick += new System.EventHandler(this.dg_client_DoubleClick);
            // 
            // client_idClient
            // 
            this.client_idClient.HeaderText = "idClient";
            this.client_idClient.MinimumWidth = 6;
            this.client_idClient.Name = "client_idClient";
            this.client_idClient.ReadOnly = true;
            this.client_idClient.Visible = false;
            // 
            // client_TelMaison
            // 
            this.client_TelMaison.FillWeight = 110F;
            this.client_TelMaison.HeaderText = "Tél. maison";
            this.client_TelMaison.MinimumWidth = 6;
            this.client_TelMaison.Name = "client_TelMaison";
            this.client_TelMaison.ReadOnly = true;
            // 
            // client_telCell
            // 
            this.client_telCell.FillWeight = 95F;
            this.client_telCell.HeaderText = "Tél. cell";
            this.client_telCell.MinimumWidth = 6;
            this.client_telCell.Name = "client_telCell";
            this.client_telCell.ReadOnly = true;
            // 
            // client_prenom
            // 
            this.client_prenom.FillWeight = 140F;
            this.client_prenom.HeaderText = "Prénom";
            this.client_prenom.MinimumWidth = 6;
            this.client_prenom.Name = "client_prenom";
            this.client_prenom.ReadOnly = true;
            // 
            // client_nom
            // 
            this.client_nom.FillWeight = 150F;
            this.client_nom.HeaderText = "Nom";
            this.client_nom.MinimumWidth = 6;
            this.client_nom.Name = "client_nom";
            this.client_nom.ReadOnly = true;
            // 
            // client_note
            // 
            this.client_note.FillWeight = 175F;
            this.client_note.HeaderText = "Note client";
            this.client_note.MinimumWidth = 6;
            this.client_note.Name = "client_note";
            this.client_note.ReadOnly = true;
            // 
            // animals
            // 
            this.animals.FillWeight = 175F;
            this.animals.HeaderText = "Animaux";
            this.animals.MinimumWidth = 6;
            this.animals.Name = "animals";
            this.animals.ReadOnly = true;
            // 
            // Inactif
            // 
            this.Inactif.FillWeight = 40F;
            this.Inactif.HeaderText = "Actif";
            this.Inactif.MinimumWidth = 6;
            this.Inactif.Name = "Inactif";
            this.Inactif.ReadOnly = true;
            this.Inactif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Inactif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // adresseClient
            // 
            this.adresseClient.HeaderText = "Adresse";
            this.adresseClient.MinimumWidth = 6;
            this.adresseClient.Name = "adresseClient";
            this.adresseClient.ReadOnly = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(389, 26);
            this.label5.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(52, 22);
            this.label5.TabIndex = 5;
            this.label5.Text = "Nom";
            this.label5.Visible = false;
            // 
            // tx_clientNom
            // 
            this.tx_clientNom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_clientNom.Location = new System.Drawing.Point(395, 57);
            this.tx_clientNom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_clientNom.Name = "tx_clientNom";
            this.tx_clientNom.Size = new System.Drawing.Size(149, 29);
            this.tx_clientNom.TabIndex = 4;
            this.tx_clientNom.Visible = false;
            this.tx_clientNom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_clientNom_KeyDown);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(219, 26);
            this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(83, 22);
            this.label4.TabIndex = 3;
            this.label4.Text = "Prénom";
            this.label4.Visible = false;
            // 
            // tx_clientPrenom
            // 
            this.tx_clientPrenom.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_clientPrenom.Location = new System.Drawing.Point(224, 57);
            this.tx_clientPrenom.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_clientPrenom.Name = "tx_clientPrenom";
            this.tx_clientPrenom.Size = new System.Drawing.Size(160, 29);
            this.tx_clientPrenom.TabIndex = 2;
            this.tx_clientPrenom.Visible = false;
            this.tx_clientPrenom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_clientPrenom_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(31, 26);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(110, 22);
            this.label3.TabIndex = 1;
            this.label3.Text = "Recherche";
            // 
            // tx_clientTel
            // 
            this.tx_clientTel.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tx_clientTel.Location = new System.Drawing.Point(36, 57);
            this.tx_clientTel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_clientTel.Name = "tx_clientTel";
            this.tx_clientTel.Size = new System.Drawing.Size(485, 29);
            this.tx_clientTel.TabIndex = 0;
            this.tx_clientTel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_clientTel_KeyDown);
            // 
            // tabRappel
            // 
            this.tabRappel.Controls.Add(this.tx_rappelRecherche);
            this.tabRappel.Controls.Add(this.lbl1);
            this.tabRappel.Controls.Add(this.rb_RappelAEnvoyerTous);
            this.tabRappel.Controls.Add(this.rb_RappelAEnvoyerSeul);
            this.tabRappel.Controls.Add(this.label24);
            this.tabRappel.Controls.Add(this.label23);
            this.tabRappel.Controls.Add(this.cb_maison);
            this.tabRappel.Controls.Add(this.cb_cell);
            this.tabRappel.Controls.Add(this.dt_dateRappelFin);
            this.tabRappel.Controls.Add(this.dt_dateRappelDebut);
            this.tabRappel.Controls.Add(this.btn_searchRappel);
            this.tabRappel.Controls.Add(this.dg_rappel);
            this.tabRappel.Location = new System.Drawing.Point(4, 28);
            this.tabRappel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabRappel.Name = "tabRappel";
            this.tabRappel.Size = new System.Drawing.Size(1319, 785);
            this.tabRappel.TabIndex = 8;
            this.tabRappel.Text = "  Rappels  ";
            this.tabRappel.UseVisualStyleBackColor = true;
            // 
            // tx_rappelRecherche
            // 
            this.tx_rappelRecherche.Location = new System.Drawing.Point(679, 57);
            this.tx_rappelRecherche.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tx_rappelRecherche.Name = "tx_rappelRecherche";
            this.tx_rappelRecherche.Size = new System.Drawing.Size(317, 26);
            this.tx_rappelRecherche.TabIndex = 13;
            this.tx_rappelRecherche.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tx_rappelRecherche_KeyDown);
            // 
            // lbl1
            // 
            this.lbl1.AutoSize = true;
            this.lbl1.Location = new System.Drawing.Point(565, 60);
            this.lbl1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.lbl1.Name = "lbl1";
            this.lbl1.Size = new System.Drawing.Size(93, 19);
            this.lbl1.TabIndex = 12;
            this.lbl1.Text = "Recherche";
            // 
            // rb_RappelAEnvoyerTous
            // 
            this.rb_RappelAEnvoyerTous.AutoSize = true;
            this.rb_RappelAEnvoyerTous.Location = new System.Drawing.Point(1099, 49);
            this.rb_RappelAEnvoyerTous.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rb_RappelAEnvoyerTous.Name = "rb_RappelAEnvoyerTous";
            this.rb_RappelAEnvoyerTous.Size = new System.Drawing.Size(68, 23);
            this.rb_RappelAEnvoyerTous.TabIndex = 11;
            this.rb_RappelAEnvoyerTous.Text = "Tous";
            this.rb_RappelAEnvoyerTous.UseVisualStyleBackColor = true;
            // 
            // rb_RappelAEnvoyerSeul
            // 
            this.rb_RappelAEnvoyerSeul.AutoSize = true;
            this.rb_RappelAEnvoyerSeul.Checked = true;
            this.rb_RappelAEnvoyerSeul.Location = new System.Drawing.Point(1099, 17);
            this.rb_RappelAEnvoyerSeul.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.rb_RappelAEnvoyerSeul.Name = "rb_RappelAEnvoyerSeul";
            this.rb_RappelAEnvoyerSeul.Size = new System.Drawing.Size(194, 23);
            this.rb_RappelAEnvoyerSeul.TabIndex = 10;
            this.rb_RappelAEnvoyerSeul.TabStop = true;
            this.rb_RappelAEnvoyerSeul.Text = "À envoyer seulement";
            this.rb_RappelAEnvoyerSeul.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(823, 18);
            this.label24.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(28, 19);
            this.label24.TabIndex = 9;
            this.label24.Text = "au";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(561, 20);
            this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(99, 19);
            this.label23.TabIndex = 8;
            this.label23.Text = "Date rappel";
            // 
            // cb_maison
            // 
            this.cb_maison.AutoSize = true;
            this.cb_maison.Checked = true;
            this.cb_maison.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_maison.ForeColor = System.Drawing.Color.MediumBlue;
            this.cb_maison.Location = new System.Drawing.Point(365, 59);
            this.cb_maison.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cb_maison.Name = "cb_maison";
            this.cb_maison.Size = new System.Drawing.Size(86, 23);
            this.cb_maison.TabIndex = 7;
            this.cb_maison.Text = "Maison";
            this.cb_maison.UseVisualStyleBackColor = true;
            // 
            // cb_cell
            // 
            this.cb_cell.AutoSize = true;
            this.cb_cell.Checked = true;
            this.cb_cell.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cb_cell.Location = new System.Drawing.Point(365, 18);
            this.cb_cell.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.cb_cell.Name = "cb_cell";
            this.cb_cell.Size = new System.Drawing.Size(103, 23);
            this.cb_cell.TabIndex = 6;
            this.cb_cell.Text = "Cellulaire";
            this.cb_cell.UseVisualStyleBackColor = true;
            // 
            // dt_dateRappelFin
            // 
            this.dt_dateRappelFin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_dateRappelFin.Location = new System.Drawing.Point(860, 16);
            this.dt_dateRappelFin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dt_dateRappelFin.Name = "dt_dateRappelFin";
            this.dt_dateRappelFin.Size = new System.Drawing.Size(136, 26);
            this.dt_dateRappelFin.TabIndex = 5;
            // 
            // dt_dateRappelDebut
            // 
            this.dt_dateRappelDebut.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_dateRappelDebut.Location = new System.Drawing.Point(679, 16);
            this.dt_dateRappelDebut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dt_dateRappelDebut.Name = "dt_dateRappelDebut";
            this.dt_dateRappelDebut.Size = new System.Drawing.Size(139, 26);
            this.dt_dateRappelDebut.TabIndex = 4;
            // 
            // btn_searchRappel
            // 
            this.btn_searchRappel.Location = new System.Drawing.Point(37, 18);
            this.btn_searchRappel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_searchRappel.Name = "btn_searchRappel";
            this.btn_searchRappel.Size = new System.Drawing.Size(205, 53);
            this.btn_searchRappel.TabIndex = 3;
            this.btn_searchRappel.Text = "Rafraîchir";
            this.btn_searchRappel.UseVisualStyleBackColor = true;
            this.btn_searchRappel.Click += new System.EventHandler(this.btn_searchRappel_Click);
            // 
            // dg_rappel
            // 
            this.dg_rappel.AllowUserToAddRows = false;
            this.dg_rappel.AllowUserToDeleteRows = false;
            this.dg_rappel.AllowUserToResizeRows = false;
            this.dg_rappel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_rappel.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Magenta;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_rappel.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dg_rappel.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_rappel.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgRappelColidClient,
            this.rappelColIdAnimal,
            this.dataGridViewTextBoxColumn14,
            this.dataGridViewTextBoxColumn15,
            this.dgRappelColTel,
            this.dataGridViewTextBoxColumn16,
            this.dataGridViewTextBoxColumn17,
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.dataGridViewTextBoxColumn20,
            this.adresse});
            this.dg_rappel.Location = new System.Drawing.Point(33, 113);
            this.dg_rappel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_rappel.MultiSelect = false;
            this.dg_rappel.Name = "dg_rappel";
            this.dg_rappel.ReadOnly = true;
            this.dg_rappel.RowHeadersVisible = false;
            this.dg_rappel.RowHeadersWidth = 51;
            this.dg_rappel.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_rappel.Size = new System.Drawing.Size(1259, 650);
            this.dg_rappel.TabIndex = 2;
            this.dg_rappel.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_rappel_CellMouseDoubleClick);
            // 
            // dgRappelColidClient
            // 
            this.dgRappelColidClient.HeaderText = "idClient";
            this.dgRappelColidClient.MinimumWidth = 6;
            this.dgRappelColidClient.Name = "dgRappelColidClient";
            this.dgRappelColidClient.ReadOnly = true;
            this.dgRappelColidClient.Visible = false;
            // 
            // rappelColIdAnimal
            // 
            this.rappelColIdAnimal.FillWeight = 374.6193F;
            this.rappelColIdAnimal.HeaderText = "idAnimal";
            this.rappelColIdAnimal.MinimumWidth = 6;
            this.rappelColIdAnimal.Name = "rappelColIdAnimal";
            this.rappelColIdAnimal.ReadOnly = true;
            this.rappelColIdAnimal.Visible = false;
            // 
            // dataGridViewTextBoxColumn14
            // 
            this.dataGridViewTextBoxColumn14.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn14.HeaderText = "Prénom client";
            this.dataGridViewTextBoxColumn14.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn14.Name = "dataGridViewTextBoxColumn14";
            this.dataGridViewTextBoxColumn14.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn15
            // 
            this.dataGridViewTextBoxColumn15.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn15.HeaderText = "Nom client";
            this.dataGridViewTextBoxColumn15.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn15.Name = "dataGridViewTextBoxColumn15";
            this.dataGridViewTextBoxColumn15.ReadOnly = true;
            // 
            // dgRappelColTel
            // 
            this.dgRappelColTel.FillWeight = 69.21075F;
            this.dgRappelColTel.HeaderText = "Téléphone";
            this.dgRappelColTel.MinimumWidth = 6;
            this.dgRappelColTel.Name = "dgRappelColTel";
            this.dgRappelColTel.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn16
            // 
            this.dataGridViewTextBoxColumn16.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn16.HeaderText = "Animal";
            this.dataGridViewTextBoxColumn16.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn16.Name = "dataGridViewTextBoxColumn16";
            this.dataGridViewTextBoxColumn16.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn17
            // 
            this.dataGridViewTextBoxColumn17.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn17.HeaderText = "Race";
            this.dataGridViewTextBoxColumn17.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn17.Name = "dataGridViewTextBoxColumn17";
            this.dataGridViewTextBoxColumn17.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.FillWeight = 79.36166F;
            this.dataGridViewTextBoxColumn18.HeaderText = "Dernier rdv";
            this.dataGridViewTextBoxColumn18.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn19.HeaderText = "Date rappel";
            this.dataGridViewTextBoxColumn19.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn20
            // 
            this.dataGridViewTextBoxColumn20.FillWeight = 66.13471F;
            this.dataGridViewTextBoxColumn20.HeaderText = "À envoyer";
            this.dataGridViewTextBoxColumn20.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn20.Name = "dataGridViewTextBoxColumn20";
            this.dataGridViewTextBoxColumn20.ReadOnly = true;
            this.dataGridViewTextBoxColumn20.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn20.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // adresse
            // 
            this.adresse.HeaderText = "adresse";
            this.adresse.MinimumWidth = 6;
            this.adresse.Name = "adresse";
            this.adresse.ReadOnly = true;
            // 
            // tabToiletteur
            // 
            this.tabToiletteur.Controls.Add(this.btn_fillListToiletteur);
            this.tabToiletteur.Controls.Add(this.dg_toiletteur);
            this.tabToiletteur.Location = new System.Drawing.Point(4, 28);
            this.tabToiletteur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabToiletteur.Name = "tabToiletteur";
            this.tabToiletteur.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabToiletteur.Size = new System.Drawing.Size(1319, 785);
            this.tabToiletteur.TabIndex = 2;
            this.tabToiletteur.Text = "Toiletteurs";
            this.tabToiletteur.UseVisualStyleBackColor = true;
            // 
            // btn_fillListToiletteur
            // 
            this.btn_fillListToiletteur.Location = new System.Drawing.Point(37, 18);
            this.btn_fillListToiletteur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_fillListToiletteur.Name = "btn_fillListToiletteur";
            this.btn_fillListToiletteur.Size = new System.Drawing.Size(205, 53);
            this.btn_fillListToiletteur.TabIndex = 1;
            this.btn_fillListToiletteur.Text = "Rafraîchir";
            this.btn_fillListToiletteur.UseVisualStyleBackColor = true;
            this.btn_fillListToiletteur.Click += new System.EventHandler(this.btn_fillListToiletteur_Click);
            // 
            // dg_toiletteur
            // 
            this.dg_toiletteur.AllowUserToAddRows = false;
            this.dg_toiletteur.AllowUserToDeleteRows = false;
            this.dg_toiletteur.AllowUserToResizeRows = false;
            this.dg_toiletteur.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dg_toiletteur.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.Magenta;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dg_toiletteur.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dg_toiletteur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_toiletteur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idToiletteur,
            this.prenomToiletteur,
            this.nomToiletteur,
            this.telCellToiletteur,
            this.blocHoraire,
            this.actif,
            this.Tailles});
            this.dg_toiletteur.Location = new System.Drawing.Point(33, 87);
            this.dg_toiletteur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_toiletteur.MultiSelect = false;
            this.dg_toiletteur.Name = "dg_toiletteur";
            this.dg_toiletteur.ReadOnly = true;
            this.dg_toiletteur.RowHeadersVisible = false;
            this.dg_toiletteur.RowHeadersWidth = 51;
            this.dg_toiletteur.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_toiletteur.Size = new System.Drawing.Size(1284, 676);
            this.dg_toiletteur.TabIndex = 0;
            this.dg_toiletteur.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_toiletteur_CellMouseDoubleClick);
            // 
            // idToiletteur
            // 
            this.idToiletteur.HeaderText = "idToiletteur";
            this.idToiletteur.MinimumWidth = 6;
            this.idToiletteur.Name = "idToiletteur";
            this.idToiletteur.ReadOnly = true;
            this.idToiletteur.Visible = false;
            // 
            // prenomToiletteur
            // 
            this.prenomToiletteur.HeaderText = "prénom";
            this.prenomToiletteur.MinimumWidth = 6;
            this.prenomToiletteur.Name = "prenomToiletteur";
            this.prenomToiletteur.ReadOnly = true;
            // 
            // nomToiletteur
            // 
            this.nomToiletteur.HeaderText = "nom";
            this.nomToiletteur.MinimumWidth = 6;
            this.nomToiletteur.Name = "nomToiletteur";
            this.nomToiletteur.ReadOnly = true;
            // 
            // telCellToiletteur
            // 
            this.telCellToiletteur.HeaderText = "cellulaire";
            this.telCellToiletteur.MinimumWidth = 6;
            this.telCellToiletteur.Name = "telCellToiletteur";
            this.telCellToiletteur.ReadOnly = true;
            // 
            // blocHoraire
            // 
            this.blocHoraire.FillWeight = 120F;
            this.blocHoraire.HeaderText = "bloc horaire (minutes)";
            this.blocHoraire.MinimumWidth = 6;
            this.blocHoraire.Name = "blocHoraire";
            this.blocHoraire.ReadOnly = true;
            // 
            // actif
            // 
            this.actif.HeaderText = "actif";
            this.actif.MinimumWidth = 6;
            this.actif.Name = "actif";
            this.actif.ReadOnly = true;
            // 
            // Tailles
            // 
            this.Tailles.HeaderText = "Tailles";
            this.Tailles.MinimumWidth = 6;
            this.Tailles.Name = "Tailles";
            this.Tailles.ReadOnly = true;
            // 
            // tabRace
            // 
            this.tabRace.Controls.Add(this.btn_addRace);
            this.tabRace.Controls.Add(this.list_espece);
            this.tabRace.Controls.Add(this.btn_rechercherRace);
            this.tabRace.Controls.Add(this.dg_race);
            this.tabRace.Location = new System.Drawing.Point(4, 28);
            this.tabRace.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabRace.Name = "tabRace";
            this.tabRace.Size = new System.Drawing.Size(1319, 785);
            this.tabRace.TabIndex = 3;
            this.tabRace.Text = "    Races    ";
            this.tabRace.UseVisualStyleBackColor = true;
            // 
            // btn_addRace
            // 
            this.btn_addRace.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addRace.BackgroundImage")));
            this.btn_addRace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_addRace.Location = new System.Drawing.Point(491, 25);
            this.btn_addRace.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_addRace.Name = "btn_addRace";
            this.btn_addRace.Size = new System.Drawing.Size(44, 39);
            this.btn_addRace.TabIndex = 13;
            this.btn_addRace.UseVisualStyleBackColor = true;
            this.btn_addRace.Click += new System.EventHandler(this.btn_addRace_Click);
            // 
            // list_espece
            // 
            this.list_espece.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.list_espece.FormattingEnabled = true;
            this.list_espece.Items.AddRange(new object[] {
            "Chien",
            "Chat"});
            this.list_espece.Location = new System.Drawing.Point(279, 27);
            this.list_espece.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.list_espece.Name = "list_espece";
            this.list_espece.Size = new System.Drawing.Size(181, 37);
            this.list_espece.TabIndex = 4;
            this.list_espece.Text = "Chien";
            this.list_espece.SelectedIndexChanged += new System.EventHandler(this.list_espece_SelectedIndexChanged);
            // 
            // btn_rechercherRace
            // 
            this.btn_rechercherRace.Location = new System.Drawing.Point(37, 18);
            this.btn_rechercherRace.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_rechercherRace.Name = "btn_rechercherRace";
            this.btn_rechercherRace.Size = new System.Drawing.Size(205, 53);
            this.btn_rechercherRace.TabIndex = 3;
            this.btn_rechercherRace.Text = "Rafraîchir";
            this.btn_rechercherRace.UseVisualStyleBackColor = true;
            this.btn_rechercherRace.Click += new System.EventHandler(this.btn_rechercherRace_Click);
            // 
            // dg_race
            // 
            this.dg_race.AllowUserToAddRows = false;
            this.dg_race.AllowUserToDeleteRows = false;
            this.dg_race.AllowUserToResizeRows = false;
            this.dg_race.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dg_race.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dg_race.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dg_race.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn13,
            this.nomFr,
            this.nomEn,
            this.taille,
            this.espece,
            this.tempsExtra,
            this.tarifExtra,
            this.tempsTotal,
            this.tarifTotal,
            this.tempsTaille,
            this.tarifTaille,
            this.soins,
            this.raceActif});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dg_race.DefaultCellStyle = dataGridViewCellStyle3;
            this.dg_race.Location = new System.Drawing.Point(4, 79);
            this.dg_race.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.dg_race.MultiSelect = false;
            this.dg_race.Name = "dg_race";
            this.dg_race.RowHeadersVisible = false;
            this.dg_race.RowHeadersWidth = 51;
            this.dg_race.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dg_race.Size = new System.Drawing.Size(1309, 686);
            this.dg_race.TabIndex = 2;
            this.dg_race.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_race_CellBeginEdit);
            this.dg_race.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_race_CellEndEdit);
            this.dg_race.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_race_CellMouseDoubleClick);
            this.dg_race.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_race_CurrentCellDirtyStateChanged);
            // 
            // dataGridViewTextBoxColumn13
            // 
            this.dataGridViewTextBoxColumn13.HeaderText = "idRace";
            this.dataGridViewTextBoxColumn13.MinimumWidth = 6;
            this.dataGridViewTextBoxColumn13.Name = "dataGridViewTextBoxColumn13";
            this.dataGridViewTextBoxColumn13.Visible = false;
            // 
            // nomFr
            // 
            this.nomFr.FillWeight = 250F;
            this.nomFr.HeaderText = "Race fr";
            this.nomFr.MinimumWidth = 6;
            this.nomFr.Name = "nomFr";
            // 
            // nomEn
            // 
            this.nomEn.HeaderText = "Race en";
            this.nomEn.MinimumWidth = 6;
            this.nomEn.Name = "nomEn";
            // 
            // taille
            // 
            this.taille.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.taille.FillWeight = 70F;
            this.taille.HeaderText = "Taille";
            this.taille.MinimumWidth = 6;
            this.taille.Name = "taille";
            this.taille.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.taille.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // espece
            // 
            this.espece.HeaderText = "Espece";
            this.espece.MinimumWidth = 6;
            this.espece.Name = "espece";
            this.espece.ReadOnly = true;
            this.espece.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.espece.Visible = false;
            // 
            // tempsExtra
            // 
            this.tempsExtra.FillWeight = 105F;
            this.tempsExtra.HeaderText = "Temps extra en minutes";
            this.tempsExtra.MinimumWidth = 6;
            this.tempsExtra.Name = "tempsExtra";
            // 
            // tarifExtra
            // 
            this.tarifExtra.FillWeight = 95F;
            this.tarifExtra.HeaderText = "Tarif extra ($)";
            this.tarifExtra.MinimumWidth = 6;
            this.tarifExtra.Name = "tarifExtra";
            // 
            // tempsTotal
            // 
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tempsTotal.DefaultCellStyle = dataGridViewCellStyle4;
            this.tempsTotal.FillWeight = 95F;
            this.tempsTotal.HeaderText = "Temps total (hr)";
            this.tempsTotal.MinimumWidth = 6;
            this.tempsTotal.Name = "tempsTotal";
            this.tempsTotal.ReadOnly = true;
            // 
            // tarifTotal
            // 
            dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tarifTotal.DefaultCellStyle = dataGridViewCellStyle5;
            this.tarifTotal.FillWeight = 95F;
            this.tarifTotal.HeaderText = "Tarif total ($)";
            this.tarifTotal.MinimumWidth = 6;
            this.tarifTotal.Name = "tarifTotal";
            this.tarifTotal.ReadOnly = true;
            // 
            // tempsTaille
            // 
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tempsTaille.DefaultCellStyle = dataGridViewCellStyle6;
            this.tempsTaille.HeaderText = "Temps taille";
            this.tempsTaille.MinimumWidth = 6;
            this.tempsTaille.Name = "tempsTaille";
            this.tempsTaille.Visible = false;
            // 
            // tarifTaille
            // 
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.tarifTaille.DefaultCellStyle = dataGridViewCellStyle7;
            this.tarifTaille.HeaderText = "Tarif taille";
            this.tarifTaille.MinimumWidth = 6;
            this.tarifTaille.Name = "tarifTaille";
            this.tarifTaille.Visible = false;
            // 
            // soins
            // 
            this.soins.FillWeight = 90F;
            this.soins.HeaderText = "Soins";
            this.soins.MinimumWidth = 6;
            this.soins.Name = "soins";
            this.soins.ReadOnly = true;
            // 
            // raceActif
            // 
            this.raceActif.FillWeight = 60F;
            this.raceActif.HeaderText = "Actif";
            this.raceActif.MinimumWidth = 6;
            this.raceActif.Name = "raceActif";
            // 
            // tabTailles
            // 
            this.tabTailles.Controls.Add(this.btn_addTaille);
            this.tabTailles.Controls.Add(this.btn_rechercherTailles);
            this.tabTailles.Controls.Add(this.dg_taille);
            this.tabTailles.Location = new System.Drawing.Point(4, 28);
            this.tabTailles.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabTailles.Name = "tabTailles";
        }
    }
}
