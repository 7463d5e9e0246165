namespace AlleRex
{
    public partial class MainForm : System.Windows.Forms.Form
    {
        private void InitializeOngletsParametres()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabTailles.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.tabTailles.Size = new System.Drawing.Size(1319, 785);
            this.tabTailles.TabIndex = 4;
            this.tabTailles.Text = "   Tailles   ";
            this.tabTailles.UseVisualStyleBackColor = true;
            // 
            // btn_addTaille
            // 
            this.btn_addTaille.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addTaille.BackgroundImage")));
            this.btn_addTaille.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_addTaille.Location = new System.Drawing.Point(251, 25);
            this.btn_addTaille.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_addTaille.Name = "btn_addTaille";
            this.btn_addTaille.Size = new System.Drawing.Size(44, 39);
            this.btn_addTaille.TabIndex = 14;
            this.btn_addTaille.UseVisualStyleBackColor = true;
            this.btn_addTaille.Click += new System.EventHandler(this.btn_addTaille_Click);
            // 
            // btn_rechercherTailles
            // 
            this.btn_rechercherTailles.Location = new System.Drawing.Point(37, 18);
            this.btn_rechercherTailles.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.btn_rechercherTailles.Name = "btn_rechercherTailles";
            this.btn_rechercherTailles.Size = new System.Drawing.Size(205, 53);
            this.btn_rechercherTailles.TabIndex = 5;
            this.btn_rechercherTailles.Text = "Rafraîchir";
            this.btn_rechercherTailles.UseVisualStyleBackColor = true;
            this.btn_rechercherTailles.Click += new System.EventHandler(this.btn_rechercherTailles_Click);
            // 
            // dg_taille
            // 
            this.dg_taille.AllowUserToAddRows = false;
            this.dg_taille.AllowUserToDeleteRows = false;
            this.dg_taille.AllowUserToResizeRows = false;
            this.dg_taille.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.dg_taille.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dg_taille.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dg_taille.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idTaille,
            this.tailleEspece,
            this.descTaille,
            this.code,
            this.soinsTemps,
            this.tarif,
            this.tailleActif});
        dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle4.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle4.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
        dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dg_taille.DefaultCellStyle = dataGridViewCellStyle4;
        this.dg_taille.Location = new System.Drawing.Point(33, 87);
        this.dg_taille.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dg_taille.MultiSelect = false;
        this.dg_taille.Name = "dg_taille";
        this.dg_taille.RowHeadersVisible = false;
        this.dg_taille.RowHeadersWidth = 51;
        this.dg_taille.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dg_taille.Size = new System.Drawing.Size(1291, 674);
        this.dg_taille.TabIndex = 4;
        this.dg_taille.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_taille_CellBeginEdit);
        this.dg_taille.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_taille_CellEndEdit);
        this.dg_taille.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_taille_CurrentCellDirtyStateChanged);
        // 
        // idTaille
        // 
        this.idTaille.HeaderText = "idTaille";
        this.idTaille.MinimumWidth = 6;
        this.idTaille.Name = "idTaille";
        this.idTaille.ReadOnly = true;
        this.idTaille.Visible = false;
        // 
        // tailleEspece
        // 
        this.tailleEspece.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
        this.tailleEspece.HeaderText = "Espece";
        this.tailleEspece.MinimumWidth = 6;
        this.tailleEspece.Name = "tailleEspece";
        this.tailleEspece.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.tailleEspece.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // descTaille
        // 
        this.descTaille.FillWeight = 200F;
        this.descTaille.HeaderText = "Description";
        this.descTaille.MinimumWidth = 6;
        this.descTaille.Name = "descTaille";
        // 
        // code
        // 
        this.code.HeaderText = "Code";
        this.code.MinimumWidth = 6;
        this.code.Name = "code";
        // 
        // soinsTemps
        // 
        this.soinsTemps.FillWeight = 120F;
        this.soinsTemps.HeaderText = "Soins temps (minutes)";
        this.soinsTemps.MinimumWidth = 6;
        this.soinsTemps.Name = "soinsTemps";
        // 
        // tarif
        // 
        this.tarif.HeaderText = "Tarif";
        this.tarif.MinimumWidth = 6;
        this.tarif.Name = "tarif";
        // 
        // tailleActif
        // 
        this.tailleActif.HeaderText = "Actif";
        this.tailleActif.MinimumWidth = 6;
        this.tailleActif.Name = "tailleActif";
        this.tailleActif.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.tailleActif.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // tabSoins
        // 
        this.tabSoins.Controls.Add(this.btn_addSoins);
        this.tabSoins.Controls.Add(this.btn_searchSoins);
        this.tabSoins.Controls.Add(this.dg_soins);
        this.tabSoins.Location = new System.Drawing.Point(4, 28);
        this.tabSoins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabSoins.Name = "tabSoins";
        this.tabSoins.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabSoins.Size = new System.Drawing.Size(1319, 785);
        this.tabSoins.TabIndex = 9;
        this.tabSoins.Text = "   Soins   ";
        this.tabSoins.UseVisualStyleBackColor = true;
        // 
        // btn_addSoins
        // 
        this.btn_addSoins.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addSoins.BackgroundImage")));
        this.btn_addSoins.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_addSoins.Location = new System.Drawing.Point(229, 25);
        this.btn_addSoins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_addSoins.Name = "btn_addSoins";
        this.btn_addSoins.Size = new System.Drawing.Size(44, 39);
        this.btn_addSoins.TabIndex = 17;
        this.btn_addSoins.UseVisualStyleBackColor = true;
        this.btn_addSoins.Click += new System.EventHandler(this.btn_addSoins_Click);
        // 
        // btn_searchSoins
        // 
        this.btn_searchSoins.Location = new System.Drawing.Point(16, 18);
        this.btn_searchSoins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_searchSoins.Name = "btn_searchSoins";
        this.btn_searchSoins.Size = new System.Drawing.Size(205, 53);
        this.btn_searchSoins.TabIndex = 16;
        this.btn_searchSoins.Text = "Rafraîchir";
        this.btn_searchSoins.UseVisualStyleBackColor = true;
        this.btn_searchSoins.Click += new System.EventHandler(this.btn_searchSoins_Click);
        // 
        // dg_soins
        // 
        this.dg_soins.AllowUserToAddRows = false;
        this.dg_soins.AllowUserToDeleteRows = false;
        this.dg_soins.AllowUserToResizeRows = false;
        this.dg_soins.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.dg_soins.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dg_soins.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dg_soins.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn21,
            this.dataGridViewComboBoxColumn1,
            this.dataGridViewTextBoxColumn22,
            this.dataGridViewTextBoxColumn23,
            this.dataGridViewTextBoxColumn24,
            this.dataGridViewTextBoxColumn25,
            this.col_tempsAbsolu,
            this.col_tarifAbsolu,
            this.col_dispoWeb,
            this.col_allRace,
            this.dataGridViewCheckBoxColumn1});
        dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
        dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
        dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
        dataGridViewCellStyle5.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
        dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
        dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
        dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        this.dg_soins.DefaultCellStyle = dataGridViewCellStyle5;
        this.dg_soins.Location = new System.Drawing.Point(12, 87);
        this.dg_soins.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dg_soins.MultiSelect = false;
        this.dg_soins.Name = "dg_soins";
        this.dg_soins.ReadOnly = true;
        this.dg_soins.RowHeadersVisible = false;
        this.dg_soins.RowHeadersWidth = 51;
        this.dg_soins.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dg_soins.Size = new System.Drawing.Size(1291, 674);
        this.dg_soins.TabIndex = 15;
        this.dg_soins.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dg_soins_CellMouseDoubleClick);
        // 
        // dataGridViewTextBoxColumn21
        // 
        this.dataGridViewTextBoxColumn21.HeaderText = "idSoins";
        this.dataGridViewTextBoxColumn21.MinimumWidth = 6;
        this.dataGridViewTextBoxColumn21.Name = "dataGridViewTextBoxColumn21";
        this.dataGridViewTextBoxColumn21.ReadOnly = true;
        this.dataGridViewTextBoxColumn21.Visible = false;
        // 
        // dataGridViewComboBoxColumn1
        // 
        this.dataGridViewComboBoxColumn1.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
        this.dataGridViewComboBoxColumn1.HeaderText = "Espece";
        this.dataGridViewComboBoxColumn1.MinimumWidth = 6;
        this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
        this.dataGridViewComboBoxColumn1.ReadOnly = true;
        this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        // 
        // dataGridViewTextBoxColumn22
        // 
        this.dataGridViewTextBoxColumn22.FillWeight = 200F;
        this.dataGridViewTextBoxColumn22.HeaderText = "Description";
        this.dataGridViewTextBoxColumn22.MinimumWidth = 6;
        this.dataGridViewTextBoxColumn22.Name = "dataGridViewTextBoxColumn22";
        this.dataGridViewTextBoxColumn22.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn23
        // 
        this.dataGridViewTextBoxColumn23.HeaderText = "Code soins";
        this.dataGridViewTextBoxColumn23.MinimumWidth = 6;
        this.dataGridViewTextBoxColumn23.Name = "dataGridViewTextBoxColumn23";
        this.dataGridViewTextBoxColumn23.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn24
        // 
        this.dataGridViewTextBoxColumn24.FillWeight = 120F;
        this.dataGridViewTextBoxColumn24.HeaderText = "Temps en minute";
        this.dataGridViewTextBoxColumn24.MinimumWidth = 6;
        this.dataGridViewTextBoxColumn24.Name = "dataGridViewTextBoxColumn24";
        this.dataGridViewTextBoxColumn24.ReadOnly = true;
        // 
        // dataGridViewTextBoxColumn25
        // 
        this.dataGridViewTextBoxColumn25.HeaderText = "Tarif";
        this.dataGridViewTextBoxColumn25.MinimumWidth = 6;
        this.dataGridViewTextBoxColumn25.Name = "dataGridViewTextBoxColumn25";
        this.dataGridViewTextBoxColumn25.ReadOnly = true;
        // 
        // col_tempsAbsolu
        // 
        this.col_tempsAbsolu.HeaderText = "Temps absolu";
        this.col_tempsAbsolu.MinimumWidth = 6;
        this.col_tempsAbsolu.Name = "col_tempsAbsolu";
        this.col_tempsAbsolu.ReadOnly = true;
        // 
        // col_tarifAbsolu
        // 
        this.col_tarifAbsolu.HeaderText = "Tarif absolu";
        this.col_tarifAbsolu.MinimumWidth = 6;
        this.col_tarifAbsolu.Name = "col_tarifAbsolu";
        this.col_tarifAbsolu.ReadOnly = true;
        // 
        // col_dispoWeb
        // 
        this.col_dispoWeb.HeaderText = "Dispo web";
        this.col_dispoWeb.MinimumWidth = 6;
        this.col_dispoWeb.Name = "col_dispoWeb";
        this.col_dispoWeb.ReadOnly = true;
        // 
        // col_allRace
        // 
        this.col_allRace.HeaderText = "Toutes races";
        this.col_allRace.MinimumWidth = 6;
        this.col_allRace.Name = "col_allRace";
        this.col_allRace.ReadOnly = true;
        // 
        // dataGridViewCheckBoxColumn1
        // 
        this.dataGridViewCheckBoxColumn1.HeaderText = "Non utilisé";
        this.dataGridViewCheckBoxColumn1.MinimumWidth = 6;
        this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
        this.dataGridViewCheckBoxColumn1.ReadOnly = true;
        this.dataGridViewCheckBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.dataGridViewCheckBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
        this.dataGridViewCheckBoxColumn1.Visible = false;
        // 
        // tabModeleHoraire
        // 
        this.tabModeleHoraire.Controls.Add(this.label17);
        this.tabModeleHoraire.Controls.Add(this.btn_refreshHoraireItem);
        this.tabModeleHoraire.Controls.Add(this.list_horaireTypeCase);
        this.tabModeleHoraire.Controls.Add(this.tx_horaireHreDebut);
        this.tabModeleHoraire.Controls.Add(this.tx_horaireHreFin);
        this.tabModeleHoraire.Controls.Add(this.list_horaireJour);
        this.tabModeleHoraire.Controls.Add(this.btn_addHoraireItem);
        this.tabModeleHoraire.Controls.Add(this.tx_nomModele);
        this.tabModeleHoraire.Controls.Add(this.label10);
        this.tabModeleHoraire.Controls.Add(this.btn_saveModeleHoraire);
        this.tabModeleHoraire.Controls.Add(this.btn_deleteModeleHoraire);
        this.tabModeleHoraire.Controls.Add(this.btn_addModeleHoraire);
        this.tabModeleHoraire.Controls.Add(this.btn_deleteHoraireItem);
        this.tabModeleHoraire.Controls.Add(this.dg_horaireItem);
        this.tabModeleHoraire.Controls.Add(this.label9);
        this.tabModeleHoraire.Controls.Add(this.list_horaireType);
        this.tabModeleHoraire.Controls.Add(this.label8);
        this.tabModeleHoraire.Controls.Add(this.list_horaireToiletteur);
        this.tabModeleHoraire.Controls.Add(this.btn_rechercherModeleHoraire);
        this.tabModeleHoraire.Controls.Add(this.list_modeleHoraire);
        this.tabModeleHoraire.Location = new System.Drawing.Point(4, 28);
        this.tabModeleHoraire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabModeleHoraire.Name = "tabModeleHoraire";
        this.tabModeleHoraire.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabModeleHoraire.Size = new System.Drawing.Size(1319, 785);
        this.tabModeleHoraire.TabIndex = 5;
        this.tabModeleHoraire.Text = " Modèle horaire ";
        this.tabModeleHoraire.UseVisualStyleBackColor = true;
        // 
        // label17
        // 
        this.label17.AutoSize = true;
        this.label17.Location = new System.Drawing.Point(605, 94);
        this.label17.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label17.Name = "label17";
        this.label17.Size = new System.Drawing.Size(269, 19);
        this.label17.TabIndex = 32;
        this.label17.Text = "Hre en décimal (ex: 13.5 = 13h30)";
        // 
        // btn_refreshHoraireItem
        // 
        this.btn_refreshHoraireItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_refreshHoraireItem.BackgroundImage")));
        this.btn_refreshHoraireItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_refreshHoraireItem.Location = new System.Drawing.Point(1165, 295);
        this.btn_refreshHoraireItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_refreshHoraireItem.Name = "btn_refreshHoraireItem";
        this.btn_refreshHoraireItem.Size = new System.Drawing.Size(49, 48);
        this.btn_refreshHoraireItem.TabIndex = 31;
        this.btn_refreshHoraireItem.UseVisualStyleBackColor = true;
        this.btn_refreshHoraireItem.Click += new System.EventHandler(this.btn_refreshHoraireItem_Click);
        // 
        // list_horaireTypeCase
        // 
        this.list_horaireTypeCase.FormattingEnabled = true;
        this.list_horaireTypeCase.Location = new System.Drawing.Point(415, 114);
        this.list_horaireTypeCase.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.list_horaireTypeCase.Name = "list_horaireTypeCase";
        this.list_horaireTypeCase.Size = new System.Drawing.Size(193, 27);
        this.list_horaireTypeCase.TabIndex = 26;
        this.list_horaireTypeCase.SelectedIndexChanged += new System.EventHandler(this.list_horaireTypeCase_SelectedIndexChanged_1);
        this.list_horaireTypeCase.KeyDown += new System.Windows.Forms.KeyEventHandler(this.list_horaireTypeCase_KeyDown_1);
        // 
        // tx_horaireHreDebut
        // 
        this.tx_horaireHreDebut.Location = new System.Drawing.Point(621, 114);
        this.tx_horaireHreDebut.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_horaireHreDebut.Multiline = true;
        this.tx_horaireHreDebut.Name = "tx_horaireHreDebut";
        this.tx_horaireHreDebut.Size = new System.Drawing.Size(121, 29);
        this.tx_horaireHreDebut.TabIndex = 27;
        this.tx_horaireHreDebut.Validated += new System.EventHandler(this.tx_horaireHreDebut_Validated);
        // 
        // tx_horaireHreFin
        // 
        this.tx_horaireHreFin.Location = new System.Drawing.Point(756, 114);
        this.tx_horaireHreFin.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_horaireHreFin.Multiline = true;
        this.tx_horaireHreFin.Name = "tx_horaireHreFin";
        this.tx_horaireHreFin.Size = new System.Drawing.Size(121, 29);
        this.tx_horaireHreFin.TabIndex = 28;
        this.tx_horaireHreFin.Validated += new System.EventHandler(this.tx_horaireHreFin_Validated);
        // 
        // list_horaireJour
        // 
        this.list_horaireJour.FormattingEnabled = true;
        this.list_horaireJour.Items.AddRange(new object[] {
            "Dimanche",
            "Lundi",
            "Mardi",
            "Mercredi",
            "Jeudi",
            "Vendredi",
            "Samedi"});
        this.list_horaireJour.Location = new System.Drawing.Point(892, 114);
        this.list_horaireJour.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.list_horaireJour.Name = "list_horaireJour";
        this.list_horaireJour.Size = new System.Drawing.Size(260, 27);
        this.list_horaireJour.TabIndex = 29;
        // 
        // btn_addHoraireItem
        // 
        this.btn_addHoraireItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addHoraireItem.BackgroundImage")));
        this.btn_addHoraireItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_addHoraireItem.Location = new System.Drawing.Point(1163, 108);
        this.btn_addHoraireItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_addHoraireItem.Name = "btn_addHoraireItem";
        this.btn_addHoraireItem.Size = new System.Drawing.Size(49, 48);
        this.btn_addHoraireItem.TabIndex = 30;
        this.btn_addHoraireItem.UseVisualStyleBackColor = true;
        this.btn_addHoraireItem.Click += new System.EventHandler(this.btn_addHoraireItem_Click);
        // 
        // tx_nomModele
        // 
        this.tx_nomModele.Location = new System.Drawing.Point(415, 55);
        this.tx_nomModele.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_nomModele.Multiline = true;
        this.tx_nomModele.Name = "tx_nomModele";
        this.tx_nomModele.Size = new System.Drawing.Size(193, 29);
        this.tx_nomModele.TabIndex = 4;
        // 
        // label10
        // 
        this.label10.AutoSize = true;
        this.label10.Location = new System.Drawing.Point(411, 32);
        this.label10.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label10.Name = "label10";
        this.label10.Size = new System.Drawing.Size(167, 19);
        this.label10.TabIndex = 25;
        this.label10.Text = "Nom modèle horaire";
        // 
        // btn_saveModeleHoraire
        // 
        this.btn_saveModeleHoraire.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_saveModeleHoraire.BackgroundImage")));
        this.btn_saveModeleHoraire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_saveModeleHoraire.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.btn_saveModeleHoraire.Location = new System.Drawing.Point(1163, 44);
        this.btn_saveModeleHoraire.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
        this.btn_saveModeleHoraire.Name = "btn_saveModeleHoraire";
        this.btn_saveModeleHoraire.Size = new System.Drawing.Size(49, 48);
        this.btn_saveModeleHoraire.TabIndex = 7;
        this.btn_saveModeleHoraire.Text = " ";
        this.btn_saveModeleHoraire.UseVisualStyleBackColor = true;
        this.btn_saveModeleHoraire.Click += new System.EventHandler(this.btn_saveModeleHoraire_Click);
        // 
        // btn_deleteModeleHoraire
        // 
        this.btn_deleteModeleHoraire.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_deleteModeleHoraire.BackgroundImage")));
        this.btn_deleteModeleHoraire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_deleteModeleHoraire.Location = new System.Drawing.Point(260, 185);
        this.btn_deleteModeleHoraire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_deleteModeleHoraire.Name = "btn_deleteModeleHoraire";
        this.btn_deleteModeleHoraire.Size = new System.Drawing.Size(49, 48);
        this.btn_deleteModeleHoraire.TabIndex = 3;
        this.btn_deleteModeleHoraire.UseVisualStyleBackColor = true;
        this.btn_deleteModeleHoraire.Click += new System.EventHandler(this.btn_deleteModeleHoraire_Click);
        // 
        // btn_addModeleHoraire
        // 
        this.btn_addModeleHoraire.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_addModeleHoraire.BackgroundImage")));
        this.btn_addModeleHoraire.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_addModeleHoraire.Location = new System.Drawing.Point(260, 106);
        this.btn_addModeleHoraire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_addModeleHoraire.Name = "btn_addModeleHoraire";
        this.btn_addModeleHoraire.Size = new System.Drawing.Size(49, 48);
        this.btn_addModeleHoraire.TabIndex = 2;
        this.btn_addModeleHoraire.UseVisualStyleBackColor = true;
        this.btn_addModeleHoraire.Click += new System.EventHandler(this.btn_addModeleHoraire_Click);
        // 
        // btn_deleteHoraireItem
        // 
        this.btn_deleteHoraireItem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_deleteHoraireItem.BackgroundImage")));
        this.btn_deleteHoraireItem.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
        this.btn_deleteHoraireItem.Location = new System.Drawing.Point(1165, 199);
        this.btn_deleteHoraireItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_deleteHoraireItem.Name = "btn_deleteHoraireItem";
        this.btn_deleteHoraireItem.Size = new System.Drawing.Size(49, 48);
        this.btn_deleteHoraireItem.TabIndex = 8;
        this.btn_deleteHoraireItem.UseVisualStyleBackColor = true;
        this.btn_deleteHoraireItem.Click += new System.EventHandler(this.btn_deleteHoraireItem_Click);
        // 
        // dg_horaireItem
        // 
        this.dg_horaireItem.AllowUserToAddRows = false;
        this.dg_horaireItem.AllowUserToDeleteRows = false;
        this.dg_horaireItem.AllowUserToResizeRows = false;
        this.dg_horaireItem.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.dg_horaireItem.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
        this.dg_horaireItem.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
        this.dg_horaireItem.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.idHoraireItem,
            this.horaireTypeCase,
            this.horaireHreDebut,
            this.horaireHreFin,
            this.horaireJourSemaine});
        this.dg_horaireItem.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
        this.dg_horaireItem.Location = new System.Drawing.Point(417, 154);
        this.dg_horaireItem.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dg_horaireItem.Name = "dg_horaireItem";
        this.dg_horaireItem.RowHeadersVisible = false;
        this.dg_horaireItem.RowHeadersWidth = 51;
        this.dg_horaireItem.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
        this.dg_horaireItem.Size = new System.Drawing.Size(740, 612);
        this.dg_horaireItem.TabIndex = 7;
        this.dg_horaireItem.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dg_horaireItem_CellBeginEdit);
        this.dg_horaireItem.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dg_horaireItem_CellEndEdit);
        this.dg_horaireItem.CurrentCellDirtyStateChanged += new System.EventHandler(this.dg_horaireItem_CurrentCellDirtyStateChanged);
        // 
        // idHoraireItem
        // 
        this.idHoraireItem.HeaderText = "idModeleHoraireItem";
        this.idHoraireItem.MinimumWidth = 6;
        this.idHoraireItem.Name = "idHoraireItem";
        this.idHoraireItem.Visible = false;
        // 
        // horaireTypeCase
        // 
        this.horaireTypeCase.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.horaireTypeCase.FillWeight = 150F;
        this.horaireTypeCase.HeaderText = "TypeCase";
        this.horaireTypeCase.MinimumWidth = 6;
        this.horaireTypeCase.Name = "horaireTypeCase";
        // 
        // horaireHreDebut
        // 
        this.horaireHreDebut.HeaderText = "Hre début";
        this.horaireHreDebut.MinimumWidth = 6;
        this.horaireHreDebut.Name = "horaireHreDebut";
        this.horaireHreDebut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
        this.horaireHreDebut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
        // 
        // horaireHreFin
        // 
        this.horaireHreFin.HeaderText = "Hre fin";
        this.horaireHreFin.MinimumWidth = 6;
        this.horaireHreFin.Name = "horaireHreFin";
        // 
        // horaireJourSemaine
        // 
        this.horaireJourSemaine.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
        this.horaireJourSemaine.FillWeight = 200F;
        this.horaireJourSemaine.HeaderText = "Jour";
        this.horaireJourSemaine.MinimumWidth = 6;
        this.horaireJourSemaine.Name = "horaireJourSemaine";
        // 
        // label9
        // 
        this.label9.AutoSize = true;
        this.label9.Location = new System.Drawing.Point(888, 32);
        this.label9.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label9.Name = "label9";
        this.label9.Size = new System.Drawing.Size(46, 19);
        this.label9.TabIndex = 10;
        this.label9.Text = "Type";
        // 
        // list_horaireType
        // 
        this.list_horaireType.FormattingEnabled = true;
        this.list_horaireType.Items.AddRange(new object[] {
            "Jour",
            "Bloc",
            "Semaine"});
        this.list_horaireType.Location = new System.Drawing.Point(892, 55);
        this.list_horaireType.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.list_horaireType.Name = "list_horaireType";
        this.list_horaireType.Size = new System.Drawing.Size(257, 27);
        this.list_horaireType.TabIndex = 6;
        this.list_horaireType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.list_horaireType_KeyDown);
        // 
        // label8
        // 
        this.label8.AutoSize = true;
        this.label8.Location = new System.Drawing.Point(617, 32);
        this.label8.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label8.Name = "label8";
        this.label8.Size = new System.Drawing.Size(94, 19);
        this.label8.TabIndex = 8;
        this.label8.Text = "Toiletteuse";
        // 
        // list_horaireToiletteur
        // 
        this.list_horaireToiletteur.FormattingEnabled = true;
        this.list_horaireToiletteur.Location = new System.Drawing.Point(621, 55);
        this.list_horaireToiletteur.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.list_horaireToiletteur.Name = "list_horaireToiletteur";
        this.list_horaireToiletteur.Size = new System.Drawing.Size(256, 27);
        this.list_horaireToiletteur.TabIndex = 5;
        this.list_horaireToiletteur.KeyDown += new System.Windows.Forms.KeyEventHandler(this.list_horaireToiletteur_KeyDown);
        // 
        // btn_rechercherModeleHoraire
        // 
        this.btn_rechercherModeleHoraire.Location = new System.Drawing.Point(37, 18);
        this.btn_rechercherModeleHoraire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_rechercherModeleHoraire.Name = "btn_rechercherModeleHoraire";
        this.btn_rechercherModeleHoraire.Size = new System.Drawing.Size(205, 53);
        this.btn_rechercherModeleHoraire.TabIndex = 0;
        this.btn_rechercherModeleHoraire.Text = "Rafraîchir";
        this.btn_rechercherModeleHoraire.UseVisualStyleBackColor = true;
        this.btn_rechercherModeleHoraire.Click += new System.EventHandler(this.btn_rechercherModeleHoraire_Click);
        // 
        // list_modeleHoraire
        // 
        this.list_modeleHoraire.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.list_modeleHoraire.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
        this.list_modeleHoraire.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.list_modeleHoraire.FormattingEnabled = true;
        this.list_modeleHoraire.ItemHeight = 19;
        this.list_modeleHoraire.Location = new System.Drawing.Point(36, 106);
        this.list_modeleHoraire.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.list_modeleHoraire.Name = "list_modeleHoraire";
        this.list_modeleHoraire.Size = new System.Drawing.Size(215, 659);
        this.list_modeleHoraire.TabIndex = 1;
        this.list_modeleHoraire.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.list_modeleHoraire_DrawItem);
        this.list_modeleHoraire.SelectedIndexChanged += new System.EventHandler(this.list_modeleHoraire_SelectedIndexChanged);
        // 
        // tabConfirmation24h
        // 
        this.tabConfirmation24h.Controls.Add(this.tx_htmlLogo);
        this.tabConfirmation24h.Controls.Add(this.label38);
        this.tabConfirmation24h.Controls.Add(this.tx_htmlReceipt);
        this.tabConfirmation24h.Controls.Add(this.label44);
        this.tabConfirmation24h.Controls.Add(this.tx_password);
        this.tabConfirmation24h.Controls.Add(this.label43);
        this.tabConfirmation24h.Controls.Add(this.tx_noteClient4);
        this.tabConfirmation24h.Controls.Add(this.label41);
        this.tabConfirmation24h.Controls.Add(this.tx_noteClient3);
        this.tabConfirmation24h.Controls.Add(this.label42);
        this.tabConfirmation24h.Controls.Add(this.tx_noteClient2);
        this.tabConfirmation24h.Controls.Add(this.label39);
        this.tabConfirmation24h.Controls.Add(this.tx_noteClient1);
        this.tabConfirmation24h.Controls.Add(this.label40);
        this.tabConfirmation24h.Controls.Add(this.tx_adresseSalon);
        this.tabConfirmation24h.Controls.Add(this.label37);
        this.tabConfirmation24h.Controls.Add(this.label36);
        this.tabConfirmation24h.Controls.Add(this.label35);
        this.tabConfirmation24h.Controls.Add(this.dt_heureFermeture);
        this.tabConfirmation24h.Controls.Add(this.dt_heureOuverture);
        this.tabConfirmation24h.Controls.Add(this.tx_msgConfirmation);
        this.tabConfirmation24h.Controls.Add(this.label34);
        this.tabConfirmation24h.Controls.Add(this.tx_msgSoinsTermine);
        this.tabConfirmation24h.Controls.Add(this.label33);
        this.tabConfirmation24h.Controls.Add(this.tx_nbJourRetro);
        this.tabConfirmation24h.Controls.Add(this.label30);
        this.tabConfirmation24h.Controls.Add(this.tx_URL);
        this.tabConfirmation24h.Controls.Add(this.label29);
        this.tabConfirmation24h.Controls.Add(this.tx_nomSalon);
        this.tabConfirmation24h.Controls.Add(this.label28);
        this.tabConfirmation24h.Controls.Add(this.label27);
        this.tabConfirmation24h.Controls.Add(this.label26);
        this.tabConfirmation24h.Controls.Add(this.label25);
        this.tabConfirmation24h.Controls.Add(this.tx_msgRappel);
        this.tabConfirmation24h.Controls.Add(this.label22);
        this.tabConfirmation24h.Controls.Add(this.tx_tauxTVQ);
        this.tabConfirmation24h.Controls.Add(this.label20);
        this.tabConfirmation24h.Controls.Add(this.tx_noTVQ);
        this.tabConfirmation24h.Controls.Add(this.label21);
        this.tabConfirmation24h.Controls.Add(this.tx_tauxTPS);
        this.tabConfirmation24h.Controls.Add(this.label19);
        this.tabConfirmation24h.Controls.Add(this.tx_noTPS);
        this.tabConfirmation24h.Controls.Add(this.label18);
        this.tabConfirmation24h.Controls.Add(this.btn_ok_rappel24h);
        this.tabConfirmation24h.Controls.Add(this.label15);
        this.tabConfirmation24h.Controls.Add(this.dt_24h_3);
        this.tabConfirmation24h.Controls.Add(this.label14);
        this.tabConfirmation24h.Controls.Add(this.dt_24h_2);
        this.tabConfirmation24h.Controls.Add(this.label13);
        this.tabConfirmation24h.Controls.Add(this.label11);
        this.tabConfirmation24h.Controls.Add(this.dt_24h_1);
        this.tabConfirmation24h.Location = new System.Drawing.Point(4, 28);
        this.tabConfirmation24h.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabConfirmation24h.Name = "tabConfirmation24h";
        this.tabConfirmation24h.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabConfirmation24h.Size = new System.Drawing.Size(1319, 785);
        this.tabConfirmation24h.TabIndex = 6;
        this.tabConfirmation24h.Text = " Paramètres ";
        this.tabConfirmation24h.UseVisualStyleBackColor = true;
        // 
        // tx_htmlLogo
        // 
        this.tx_htmlLogo.Location = new System.Drawing.Point(779, 528);
        this.tx_htmlLogo.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_htmlLogo.Name = "tx_htmlLogo";
        this.tx_htmlLogo.Size = new System.Drawing.Size(401, 26);
        this.tx_htmlLogo.TabIndex = 53;
        this.tx_htmlLogo.Visible = false;
        // 
        // label38
        // 
        this.label38.AutoSize = true;
        this.label38.Location = new System.Drawing.Point(775, 501);
        this.label38.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label38.Name = "label38";
        this.label38.Size = new System.Drawing.Size(83, 19);
        this.label38.TabIndex = 52;
        this.label38.Text = "htmlLogo";
        this.label38.Visible = false;
        // 
        // tx_htmlReceipt
        // 
        this.tx_htmlReceipt.Location = new System.Drawing.Point(959, 219);
        this.tx_htmlReceipt.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_htmlReceipt.Multiline = true;
        this.tx_htmlReceipt.Name = "tx_htmlReceipt";
        this.tx_htmlReceipt.Size = new System.Drawing.Size(285, 88);
        this.tx_htmlReceipt.TabIndex = 51;
        this.tx_htmlReceipt.Visible = false;
        // 
        // label44
        // 
        this.label44.AutoSize = true;
        this.label44.Location = new System.Drawing.Point(955, 196);
        this.label44.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label44.Name = "label44";
        this.label44.Size = new System.Drawing.Size(99, 19);
        this.label44.TabIndex = 50;
        this.label44.Text = "Htmlreceipt";
        this.label44.Visible = false;
        // 
        // tx_password
        // 
        this.tx_password.Location = new System.Drawing.Point(59, 735);
        this.tx_password.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_password.Name = "tx_password";
        this.tx_password.Size = new System.Drawing.Size(132, 26);
        this.tx_password.TabIndex = 49;
        this.tx_password.UseSystemPasswordChar = true;
        // 
        // label43
        // 
        this.label43.AutoSize = true;
        this.label43.Location = new System.Drawing.Point(55, 711);
        this.label43.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label43.Name = "label43";
        this.label43.Size = new System.Drawing.Size(170, 19);
        this.label43.TabIndex = 48;
        this.label43.Text = "Mot de passe admin ";
        // 
        // tx_noteClient4
        // 
        this.tx_noteClient4.Location = new System.Drawing.Point(524, 660);
        this.tx_noteClient4.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noteClient4.Name = "tx_noteClient4";
        this.tx_noteClient4.Size = new System.Drawing.Size(132, 26);
        this.tx_noteClient4.TabIndex = 47;
        // 
        // label41
        // 
        this.label41.AutoSize = true;
        this.label41.Location = new System.Drawing.Point(520, 633);
        this.label41.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label41.Name = "label41";
        this.label41.Size = new System.Drawing.Size(107, 19);
        this.label41.TabIndex = 46;
        this.label41.Text = "Note client 4";
        // 
        // tx_noteClient3
        // 
        this.tx_noteClient3.Location = new System.Drawing.Point(371, 660);
        this.tx_noteClient3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noteClient3.Name = "tx_noteClient3";
        this.tx_noteClient3.Size = new System.Drawing.Size(132, 26);
        this.tx_noteClient3.TabIndex = 45;
        // 
        // label42
        // 
        this.label42.AutoSize = true;
        this.label42.Location = new System.Drawing.Point(367, 636);
        this.label42.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label42.Name = "label42";
        this.label42.Size = new System.Drawing.Size(107, 19);
        this.label42.TabIndex = 44;
        this.label42.Text = "Note client 3";
        // 
        // tx_noteClient2
        // 
        this.tx_noteClient2.Location = new System.Drawing.Point(212, 660);
        this.tx_noteClient2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noteClient2.Name = "tx_noteClient2";
        this.tx_noteClient2.Size = new System.Drawing.Size(132, 26);
        this.tx_noteClient2.TabIndex = 43;
        // 
        // label39
        // 
        this.label39.AutoSize = true;
        this.label39.Location = new System.Drawing.Point(208, 633);
        this.label39.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label39.Name = "label39";
        this.label39.Size = new System.Drawing.Size(107, 19);
        this.label39.TabIndex = 42;
        this.label39.Text = "Note client 2";
        // 
        // tx_noteClient1
        // 
        this.tx_noteClient1.Location = new System.Drawing.Point(59, 660);
        this.tx_noteClient1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noteClient1.Name = "tx_noteClient1";
        this.tx_noteClient1.Size = new System.Drawing.Size(132, 26);
        this.tx_noteClient1.TabIndex = 41;
        // 
        // label40
        // 
        this.label40.AutoSize = true;
        this.label40.Location = new System.Drawing.Point(55, 636);
        this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label40.Name = "label40";
        this.label40.Size = new System.Drawing.Size(107, 19);
        this.label40.TabIndex = 40;
        this.label40.Text = "Note client 1";
        // 
        // tx_adresseSalon
        // 
        this.tx_adresseSalon.Location = new System.Drawing.Point(353, 586);
        this.tx_adresseSalon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_adresseSalon.Name = "tx_adresseSalon";
        this.tx_adresseSalon.Size = new System.Drawing.Size(401, 26);
        this.tx_adresseSalon.TabIndex = 37;
        // 
        // label37
        // 
        this.label37.AutoSize = true;
        this.label37.Location = new System.Drawing.Point(349, 559);
        this.label37.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label37.Name = "label37";
        this.label37.Size = new System.Drawing.Size(145, 19);
        this.label37.TabIndex = 36;
        this.label37.Text = "Adresse du salon";
        // 
        // label36
        // 
        this.label36.AutoSize = true;
        this.label36.Location = new System.Drawing.Point(208, 559);
        this.label36.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label36.Name = "label36";
        this.label36.Size = new System.Drawing.Size(90, 19);
        this.label36.TabIndex = 35;
        this.label36.Text = "Fermeture";
        // 
        // label35
        // 
        this.label35.AutoSize = true;
        this.label35.Location = new System.Drawing.Point(55, 559);
        this.label35.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label35.Name = "label35";
        this.label35.Size = new System.Drawing.Size(82, 19);
        this.label35.TabIndex = 34;
        this.label35.Text = "Ouvertue";
        // 
        // dt_heureFermeture
        // 
        this.dt_heureFermeture.CustomFormat = "HH:mm";
        this.dt_heureFermeture.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dt_heureFermeture.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dt_heureFermeture.Location = new System.Drawing.Point(212, 582);
        this.dt_heureFermeture.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dt_heureFermeture.Name = "dt_heureFermeture";
        this.dt_heureFermeture.ShowUpDown = true;
        this.dt_heureFermeture.Size = new System.Drawing.Size(111, 30);
        this.dt_heureFermeture.TabIndex = 33;
        // 
        // dt_heureOuverture
        // 
        this.dt_heureOuverture.CustomFormat = "HH:mm";
        this.dt_heureOuverture.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dt_heureOuverture.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dt_heureOuverture.Location = new System.Drawing.Point(59, 582);
        this.dt_heureOuverture.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dt_heureOuverture.Name = "dt_heureOuverture";
        this.dt_heureOuverture.ShowUpDown = true;
        this.dt_heureOuverture.Size = new System.Drawing.Size(111, 30);
        this.dt_heureOuverture.TabIndex = 32;
        // 
        // tx_msgConfirmation
        // 
        this.tx_msgConfirmation.Location = new System.Drawing.Point(959, 346);
        this.tx_msgConfirmation.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_msgConfirmation.Multiline = true;
        this.tx_msgConfirmation.Name = "tx_msgConfirmation";
        this.tx_msgConfirmation.Size = new System.Drawing.Size(285, 174);
        this.tx_msgConfirmation.TabIndex = 31;
        this.tx_msgConfirmation.Visible = false;
        // 
        // label34
        // 
        this.label34.AutoSize = true;
        this.label34.Location = new System.Drawing.Point(955, 322);
        this.label34.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label34.Name = "label34";
        this.label34.Size = new System.Drawing.Size(204, 19);
        this.label34.TabIndex = 30;
        this.label34.Text = "Message de confirmation";
        this.label34.Visible = false;
        // 
        // tx_msgSoinsTermine
        // 
        this.tx_msgSoinsTermine.Location = new System.Drawing.Point(371, 346);
        this.tx_msgSoinsTermine.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_msgSoinsTermine.Multiline = true;
        this.tx_msgSoinsTermine.Name = "tx_msgSoinsTermine";
        this.tx_msgSoinsTermine.Size = new System.Drawing.Size(285, 174);
        this.tx_msgSoinsTermine.TabIndex = 29;
        // 
        // label33
        // 
        this.label33.AutoSize = true;
        this.label33.Location = new System.Drawing.Point(367, 322);
        this.label33.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label33.Name = "label33";
        this.label33.Size = new System.Drawing.Size(199, 19);
        this.label33.TabIndex = 28;
        this.label33.Text = "Message Soins terminés";
        // 
        // tx_nbJourRetro
        // 
        this.tx_nbJourRetro.Location = new System.Drawing.Point(937, 618);
        this.tx_nbJourRetro.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_nbJourRetro.Name = "tx_nbJourRetro";
        this.tx_nbJourRetro.Size = new System.Drawing.Size(132, 26);
        this.tx_nbJourRetro.TabIndex = 27;
        this.tx_nbJourRetro.Visible = false;
        this.tx_nbJourRetro.Validated += new System.EventHandler(this.tx_nbJourRetro_Validated);
        // 
        // label30
        // 
        this.label30.AutoSize = true;
        this.label30.Location = new System.Drawing.Point(933, 594);
        this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label30.Name = "label30";
        this.label30.Size = new System.Drawing.Size(270, 19);
        this.label30.TabIndex = 26;
        this.label30.Text = "Visualiser les RDV depuis X jours";
        this.label30.Visible = false;
        // 
        // tx_URL
        // 
        this.tx_URL.Location = new System.Drawing.Point(371, 266);
        this.tx_URL.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_URL.Name = "tx_URL";
        this.tx_URL.Size = new System.Drawing.Size(401, 26);
        this.tx_URL.TabIndex = 25;
        // 
        // label29
        // 
        this.label29.AutoSize = true;
        this.label29.Location = new System.Drawing.Point(367, 242);
        this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label29.Name = "label29";
        this.label29.Size = new System.Drawing.Size(140, 19);
        this.label29.TabIndex = 24;
        this.label29.Text = "URL rdv en ligne";
        // 
        // tx_nomSalon
        // 
        this.tx_nomSalon.Location = new System.Drawing.Point(371, 201);
        this.tx_nomSalon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_nomSalon.Name = "tx_nomSalon";
        this.tx_nomSalon.Size = new System.Drawing.Size(401, 26);
        this.tx_nomSalon.TabIndex = 23;
        // 
        // label28
        // 
        this.label28.AutoSize = true;
        this.label28.Location = new System.Drawing.Point(367, 174);
        this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label28.Name = "label28";
        this.label28.Size = new System.Drawing.Size(117, 19);
        this.label28.TabIndex = 22;
        this.label28.Text = "Nom du salon";
        // 
        // label27
        // 
        this.label27.AutoSize = true;
        this.label27.Location = new System.Drawing.Point(665, 433);
        this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label27.Name = "label27";
        this.label27.Size = new System.Drawing.Size(249, 19);
        this.label27.TabIndex = 21;
        this.label27.Text = "[vURL] = URL du RDV en ligne";
        // 
        // label26
        // 
        this.label26.AutoSize = true;
        this.label26.Location = new System.Drawing.Point(665, 398);
        this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label26.Name = "label26";
        this.label26.Size = new System.Drawing.Size(236, 19);
        this.label26.TabIndex = 20;
        this.label26.Text = "[vNomSalon] = nom du salon";
        // 
        // label25
        // 
        this.label25.AutoSize = true;
        this.label25.Location = new System.Drawing.Point(665, 362);
        this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label25.Name = "label25";
        this.label25.Size = new System.Drawing.Size(259, 19);
        this.label25.TabIndex = 19;
        this.label25.Text = "[vNomAnimal] = nom de l\'animal";
        // 
        // tx_msgRappel
        // 
        this.tx_msgRappel.Location = new System.Drawing.Point(59, 346);
        this.tx_msgRappel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_msgRappel.Multiline = true;
        this.tx_msgRappel.Name = "tx_msgRappel";
        this.tx_msgRappel.Size = new System.Drawing.Size(285, 174);
        this.tx_msgRappel.TabIndex = 18;
        // 
        // label22
        // 
        this.label22.AutoSize = true;
        this.label22.Location = new System.Drawing.Point(55, 322);
        this.label22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label22.Name = "label22";
        this.label22.Size = new System.Drawing.Size(155, 19);
        this.label22.TabIndex = 17;
        this.label22.Text = "Message de rappel";
        // 
        // tx_tauxTVQ
        // 
        this.tx_tauxTVQ.Location = new System.Drawing.Point(212, 266);
        this.tx_tauxTVQ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_tauxTVQ.Name = "tx_tauxTVQ";
        this.tx_tauxTVQ.Size = new System.Drawing.Size(132, 26);
        this.tx_tauxTVQ.TabIndex = 16;
        this.tx_tauxTVQ.Validated += new System.EventHandler(this.tx_tauxTVQ_Validated);
        // 
        // label20
        // 
        this.label20.AutoSize = true;
        this.label20.Location = new System.Drawing.Point(208, 242);
        this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label20.Name = "label20";
        this.label20.Size = new System.Drawing.Size(85, 19);
        this.label20.TabIndex = 15;
        this.label20.Text = "Taux TVQ";
        // 
        // tx_noTVQ
        // 
        this.tx_noTVQ.Location = new System.Drawing.Point(212, 201);
        this.tx_noTVQ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noTVQ.Name = "tx_noTVQ";
        this.tx_noTVQ.Size = new System.Drawing.Size(132, 26);
        this.tx_noTVQ.TabIndex = 14;
        // 
        // label21
        // 
        this.label21.AutoSize = true;
        this.label21.Location = new System.Drawing.Point(208, 174);
        this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label21.Name = "label21";
        this.label21.Size = new System.Drawing.Size(70, 19);
        this.label21.TabIndex = 13;
        this.label21.Text = "No TVQ";
        // 
        // tx_tauxTPS
        // 
        this.tx_tauxTPS.Location = new System.Drawing.Point(59, 266);
        this.tx_tauxTPS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_tauxTPS.Name = "tx_tauxTPS";
        this.tx_tauxTPS.Size = new System.Drawing.Size(132, 26);
        this.tx_tauxTPS.TabIndex = 12;
        this.tx_tauxTPS.Validated += new System.EventHandler(this.tx_tauxTPS_Validated);
        // 
        // label19
        // 
        this.label19.AutoSize = true;
        this.label19.Location = new System.Drawing.Point(55, 242);
        this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label19.Name = "label19";
        this.label19.Size = new System.Drawing.Size(83, 19);
        this.label19.TabIndex = 11;
        this.label19.Text = "Taux TPS";
        // 
        // tx_noTPS
        // 
        this.tx_noTPS.Location = new System.Drawing.Point(59, 201);
        this.tx_noTPS.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_noTPS.Name = "tx_noTPS";
        this.tx_noTPS.Size = new System.Drawing.Size(132, 26);
        this.tx_noTPS.TabIndex = 10;
        // 
        // label18
        // 
        this.label18.AutoSize = true;
        this.label18.Location = new System.Drawing.Point(55, 177);
        this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label18.Name = "label18";
        this.label18.Size = new System.Drawing.Size(68, 19);
        this.label18.TabIndex = 9;
        this.label18.Text = "No TPS";
        // 
        // btn_ok_rappel24h
        // 
        this.btn_ok_rappel24h.Location = new System.Drawing.Point(891, 695);
        this.btn_ok_rappel24h.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_ok_rappel24h.Name = "btn_ok_rappel24h";
        this.btn_ok_rappel24h.Size = new System.Drawing.Size(287, 52);
        this.btn_ok_rappel24h.TabIndex = 8;
        this.btn_ok_rappel24h.Text = "Appliquer";
        this.btn_ok_rappel24h.UseVisualStyleBackColor = true;
        this.btn_ok_rappel24h.Click += new System.EventHandler(this.btn_ok_rappel24h_Click);
        // 
        // label15
        // 
        this.label15.AutoSize = true;
        this.label15.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label15.Location = new System.Drawing.Point(976, 98);
        this.label15.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label15.Name = "label15";
        this.label15.Size = new System.Drawing.Size(26, 29);
        this.label15.TabIndex = 7;
        this.label15.Text = "3";
        this.label15.Visible = false;
        // 
        // dt_24h_3
        // 
        this.dt_24h_3.CustomFormat = "HH:mm";
        this.dt_24h_3.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dt_24h_3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dt_24h_3.Location = new System.Drawing.Point(937, 129);
        this.dt_24h_3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dt_24h_3.Name = "dt_24h_3";
        this.dt_24h_3.ShowUpDown = true;
        this.dt_24h_3.Size = new System.Drawing.Size(111, 38);
        this.dt_24h_3.TabIndex = 6;
        this.dt_24h_3.Visible = false;
        this.dt_24h_3.Validated += new System.EventHandler(this.dt_24h_3_Validated);
        // 
        // label14
        // 
        this.label14.AutoSize = true;
        this.label14.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label14.Location = new System.Drawing.Point(809, 98);
        this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label14.Name = "label14";
        this.label14.Size = new System.Drawing.Size(26, 29);
        this.label14.TabIndex = 5;
        this.label14.Text = "2";
        this.label14.Visible = false;
        // 
        // dt_24h_2
        // 
        this.dt_24h_2.CustomFormat = "HH:mm";
        this.dt_24h_2.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dt_24h_2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dt_24h_2.Location = new System.Drawing.Point(771, 129);
        this.dt_24h_2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dt_24h_2.Name = "dt_24h_2";
        this.dt_24h_2.ShowUpDown = true;
        this.dt_24h_2.Size = new System.Drawing.Size(111, 38);
        this.dt_24h_2.TabIndex = 4;
        this.dt_24h_2.Visible = false;
        this.dt_24h_2.Validated += new System.EventHandler(this.dt_24h_2_Validated);
        // 
        // label13
        // 
        this.label13.AutoSize = true;
        this.label13.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.label13.Location = new System.Drawing.Point(655, 98);
        this.label13.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label13.Name = "label13";
        this.label13.Size = new System.Drawing.Size(26, 29);
        this.label13.TabIndex = 3;
        this.label13.Text = "1";
        this.label13.Visible = false;
        // 
        // label11
        // 
        this.label11.AutoSize = true;
        this.label11.Location = new System.Drawing.Point(55, 69);
        this.label11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label11.Name = "label11";
        this.label11.Size = new System.Drawing.Size(956, 19);
        this.label11.TabIndex = 1;
        this.label11.Text = "Déterminez le moment de la journée où les SMS de confirmation et de rappel pour le" +
    "s RDV du lendemain seront envoyés.";
        // 
        // dt_24h_1
        // 
        this.dt_24h_1.CustomFormat = "HH:mm";
        this.dt_24h_1.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.dt_24h_1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
        this.dt_24h_1.Location = new System.Drawing.Point(59, 98);
        this.dt_24h_1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.dt_24h_1.Name = "dt_24h_1";
        this.dt_24h_1.ShowUpDown = true;
        this.dt_24h_1.Size = new System.Drawing.Size(111, 30);
        this.dt_24h_1.TabIndex = 0;
        this.dt_24h_1.Validated += new System.EventHandler(this.dt_24h_1_Validated);
        // 
        // tabAbout
        // 
        this.tabAbout.Controls.Add(this.label32);
        this.tabAbout.Controls.Add(this.tx_maj);
        this.tabAbout.Controls.Add(this.btn_maj);
        this.tabAbout.Controls.Add(this.btn_license);
        this.tabAbout.Controls.Add(this.lbl_version);
        this.tabAbout.Controls.Add(this.label16);
        this.tabAbout.Controls.Add(this.lbl_about);
        this.tabAbout.Controls.Add(this.img_calsato);
        this.tabAbout.Controls.Add(this.img_selteto);
        this.tabAbout.Location = new System.Drawing.Point(4, 28);
        this.tabAbout.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabAbout.Name = "tabAbout";
        this.tabAbout.Padding = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tabAbout.Size = new System.Drawing.Size(1319, 785);
        this.tabAbout.TabIndex = 7;
        this.tabAbout.Text = " À propos de Selteto ";
        this.tabAbout.UseVisualStyleBackColor = true;
        // 
        // label32
        // 
        this.label32.AutoSize = true;
        this.label32.Location = new System.Drawing.Point(524, 548);
        this.label32.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label32.Name = "label32";
        this.label32.Size = new System.Drawing.Size(203, 19);
        this.label32.TabIndex = 8;
        this.label32.Text = "Journal des mises-à-jour";
        // 
        // tx_maj
        // 
        this.tx_maj.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
        this.tx_maj.Font = new System.Drawing.Font("Courier New", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
        this.tx_maj.Location = new System.Drawing.Point(528, 571);
        this.tx_maj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.tx_maj.Multiline = true;
        this.tx_maj.Name = "tx_maj";
        this.tx_maj.ReadOnly = true;
        this.tx_maj.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
        this.tx_maj.Size = new System.Drawing.Size(757, 185);
        this.tx_maj.TabIndex = 7;
        // 
        // btn_maj
        // 
        this.btn_maj.Location = new System.Drawing.Point(931, 476);
        this.btn_maj.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_maj.Name = "btn_maj";
        this.btn_maj.Size = new System.Drawing.Size(304, 42);
        this.btn_maj.TabIndex = 6;
        this.btn_maj.Text = "Mise-à-jour";
        this.btn_maj.UseVisualStyleBackColor = true;
        this.btn_maj.Click += new System.EventHandler(this.btn_maj_Click);
        // 
        // btn_license
        // 
        this.btn_license.Location = new System.Drawing.Point(557, 476);
        this.btn_license.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.btn_license.Name = "btn_license";
        this.btn_license.Size = new System.Drawing.Size(304, 42);
        this.btn_license.TabIndex = 5;
        this.btn_license.Text = "Changer la clé de licence";
        this.btn_license.UseVisualStyleBackColor = true;
        this.btn_license.Click += new System.EventHandler(this.btn_license_Click);
        // 
        // lbl_version
        // 
        this.lbl_version.AutoSize = true;
        this.lbl_version.Location = new System.Drawing.Point(1233, 16);
        this.lbl_version.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lbl_version.Name = "lbl_version";
        this.lbl_version.Size = new System.Drawing.Size(50, 19);
        this.lbl_version.TabIndex = 4;
        this.lbl_version.Text = "v1.32";
        this.lbl_version.Click += new System.EventHandler(this.lbl_version_Click);
        // 
        // label16
        // 
        this.label16.AutoSize = true;
        this.label16.Location = new System.Drawing.Point(557, 431);
        this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.label16.Name = "label16";
        this.label16.Size = new System.Drawing.Size(263, 19);
        this.label16.TabIndex = 3;
        this.label16.Text = "Il nous fera plaisir de vous aider.";
        // 
        // lbl_about
        // 
        this.lbl_about.AutoSize = true;
        this.lbl_about.Location = new System.Drawing.Point(557, 399);
        this.lbl_about.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
        this.lbl_about.Name = "lbl_about";
        this.lbl_about.Size = new System.Drawing.Size(679, 19);
        this.lbl_about.TabIndex = 2;
        this.lbl_about.Text = "Contactez-nous pour toutes questions, commentaires, suggestions et améliorations. " +
    "";
        // 
        // img_calsato
        // 
        this.img_calsato.Image = ((System.Drawing.Image)(resources.GetObject("img_calsato.Image")));
        this.img_calsato.Location = new System.Drawing.Point(557, 33);
        this.img_calsato.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.img_calsato.Name = "img_calsato";
        this.img_calsato.Size = new System.Drawing.Size(592, 329);
        this.img_calsato.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.img_calsato.TabIndex = 1;
        this.img_calsato.TabStop = false;
        // 
        // img_selteto
        // 
        this.img_selteto.Image = ((System.Drawing.Image)(resources.GetObject("img_selteto.Image")));
        this.img_selteto.Location = new System.Drawing.Point(44, 33);
        this.img_selteto.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
        this.img_selteto.Name = "img_selteto";
        this.img_selteto.Size = new System.Drawing.Size(433, 724);
        this.img_selteto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
        this.img_selteto.TabIndex = 0;
        this.img_selteto.TabStop = false;
        // 
        // vScrollBar1
        // 
        this.vScrollBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
        this.vScrollBar1.LargeChange = 3;
        this.vScrollBar1.Location = new System.Drawing.Point(1170, 68);
        this.vScrollBar1.Maximum = 2;
        this.vScrollBar1.Name = "vScrollBar1";
        this.vScrollBar1.Size = new System.Drawing.Size(17, 548);
        this.vScrollBar1.TabIndex = 29;
        this.vScrollBar1.Value = 1;
        // 
        // timer1
        // 
        this.timer1.Enabled = true;
        this.timer1.Interval = 300000;
        this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
        // 
        // directorySearcher1
        // 
        this.directorySearcher1.ClientTimeout = System.TimeSpan.Parse("-00:00:01");
        this.directorySearcher1.ServerPageTimeLimit = System.TimeSpan.Parse("-00:00:01");
        this.directorySearcher1.ServerTimeLimit = System.TimeSpan.Parse("-00:00:01");
        // 
        // menuNA
        // 
        this.menuNA.ImageScalingSize = new System.Drawing.Size(20, 20);
        this.menuNA.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noteSupplémentaireToolStripMenuItem,
            this.annulerCaseToolStripMenuItem});
        this.menuNA.Name = "menuNA";
        this.menuNA.Size = new System.Drawing.Size(223, 56);
        // 
        // noteSupplémentaireToolStripMenuItem
        // 
        this.noteSupplémentaireToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("noteSupplémentaireToolStripMenuItem.Image")));
        this.noteSupplémentaireToolStripMenuItem.Name = "noteSupplémentaireToolStripMenuItem";
        this.noteSupplémentaireToolStripMenuItem.Size = new System.Drawing.Size(222, 26);
        this.noteSupplémentaireToolStripMenuItem.Text = "Note supplémentaire";
        }
    }
}
