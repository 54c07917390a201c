namespace DalnoTra.f_UserControls {
    partial class uc_sgkTopluIslemler {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_ic = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.grid_GirisCikis = new System.Windows.Forms.DataGridView();
            this.menu_liste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.kişiyiKontrolEtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bildirgeyiGörüntüleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lbl_secilifirma = new System.Windows.Forms.Label();
            this.panel_sol = new System.Windows.Forms.Panel();
            this.grid_firmalar = new System.Windows.Forms.DataGridView();
            this.chk = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.kodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unvan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsyeriKullaniciAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsYeriKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SistemSifre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.IsYeriSifre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.paneust = new System.Windows.Forms.Panel();
            this.chk_ozlukyaz = new System.Windows.Forms.CheckBox();
            this.chk_bildirgeIndir = new System.Windows.Forms.CheckBox();
            this.btnFiltre = new System.Windows.Forms.Button();
            this.lbl_giriscikis = new System.Windows.Forms.Label();
            this.cb_giriscikis = new System.Windows.Forms.ComboBox();
            this.date_bitis = new System.Windows.Forms.DateTimePicker();
            this.lbl_bitis = new System.Windows.Forms.Label();
            this.lbl_baslangic = new System.Windows.Forms.Label();
            this.date_baslangic = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_kontrolet = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDOSGonder = new System.Windows.Forms.ToolStripButton();
            this.firmakodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kayitdamga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tckimliknr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.soyadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isegiristarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isdencikistarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.islemtarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sonuc = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.pdfdosya = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pdfvar = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_GirisCikis)).BeginInit();
            this.menu_liste.SuspendLayout();
            this.panel_sol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).BeginInit();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_ic);
            this.panel1.Controls.Add(this.paneust);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1273, 646);
            this.panel1.TabIndex = 0;
            // 
            // panel_ic
            // 
            this.panel_ic.BackColor = System.Drawing.Color.White;
            this.panel_ic.Controls.Add(this.splitter1);
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Controls.Add(this.lbl_secilifirma);
            this.panel_ic.Controls.Add(this.panel_sol);
            this.panel_ic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ic.Location = new System.Drawing.Point(0, 60);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new System.Drawing.Size(1273, 586);
            this.panel_ic.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitter1.Location = new System.Drawing.Point(433, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(7, 545);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grid_GirisCikis);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(433, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(840, 545);
            this.panel2.TabIndex = 8;
            // 
            // grid_GirisCikis
            // 
            this.grid_GirisCikis.AllowUserToAddRows = false;
            this.grid_GirisCikis.AllowUserToDeleteRows = false;
            this.grid_GirisCikis.AllowUserToOrderColumns = true;
            this.grid_GirisCikis.AllowUserToResizeRows = false;
            this.grid_GirisCikis.BackgroundColor = System.Drawing.Color.White;
            this.grid_GirisCikis.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.grid_GirisCikis.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_GirisCikis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.grid_GirisCikis.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firmakodu,
            this.kayitdamga,
            this.tckimliknr,
            this.adi,
            this.soyadi,
            this.isegiristarihi,
            this.isdencikistarihi,
            this.islemtarihi,
            this.sonuc,
            this.pdfdosya,
            this.pdfvar});
            this.grid_GirisCikis.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_GirisCikis.DefaultCellStyle = dataGridViewCellStyle8;
            this.grid_GirisCikis.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_GirisCikis.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_GirisCikis.Location = new System.Drawing.Point(0, 0);
            this.grid_GirisCikis.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.grid_GirisCikis.Name = "grid_GirisCikis";
            this.grid_GirisCikis.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_GirisCikis.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_GirisCikis.RowHeadersVisible = false;
            this.grid_GirisCikis.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid_GirisCikis.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_GirisCikis.ShowRowErrors = false;
            this.grid_GirisCikis.Size = new System.Drawing.Size(840, 545);
            this.grid_GirisCikis.TabIndex = 5;
            // 
            // menu_liste
            // 
            this.menu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kişiyiKontrolEtToolStripMenuItem,
            this.bildirgeyiGörüntüleToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new System.Drawing.Size(180, 48);
            // 
            // kişiyiKontrolEtToolStripMenuItem
            // 
            this.kişiyiKontrolEtToolStripMenuItem.Image = global::DalnoTra.Properties.Resources.businessman_view;
            this.kişiyiKontrolEtToolStripMenuItem.Name = "kişiyiKontrolEtToolStripMenuItem";
            this.kişiyiKontrolEtToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.kişiyiKontrolEtToolStripMenuItem.Text = "Kişiyi Kontrol Et";
            this.kişiyiKontrolEtToolStripMenuItem.Click += new System.EventHandler(this.kişiyiKontrolEtToolStripMenuItem_Click);
            // 
            // bildirgeyiGörüntüleToolStripMenuItem
            // 
            this.bildirgeyiGörüntüleToolStripMenuItem.Image = global::DalnoTra.Properties.Resources.document_attachment_32;
            this.bildirgeyiGörüntüleToolStripMenuItem.Name = "bildirgeyiGörüntüleToolStripMenuItem";
            this.bildirgeyiGörüntüleToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.bildirgeyiGörüntüleToolStripMenuItem.Text = "Bildirgeyi Görüntüle";
            this.bildirgeyiGörüntüleToolStripMenuItem.Click += new System.EventHandler(this.bildirgeyiGörüntüleToolStripMenuItem_Click);
            // 
            // lbl_secilifirma
            // 
            this.lbl_secilifirma.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lbl_secilifirma.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_secilifirma.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_secilifirma.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_secilifirma.Image = global::DalnoTra.Properties.Resources.businessman_view;
            this.lbl_secilifirma.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbl_secilifirma.Location = new System.Drawing.Point(433, 0);
            this.lbl_secilifirma.Name = "lbl_secilifirma";
            this.lbl_secilifirma.Size = new System.Drawing.Size(840, 41);
            this.lbl_secilifirma.TabIndex = 7;
            this.lbl_secilifirma.Text = "(FİRMA)";
            this.lbl_secilifirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_sol
            // 
            this.panel_sol.Controls.Add(this.grid_firmalar);
            this.panel_sol.Controls.Add(this.label1);
            this.panel_sol.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_sol.Location = new System.Drawing.Point(0, 0);
            this.panel_sol.Name = "panel_sol";
            this.panel_sol.Size = new System.Drawing.Size(433, 586);
            this.panel_sol.TabIndex = 4;
            // 
            // grid_firmalar
            // 
            this.grid_firmalar.AllowUserToAddRows = false;
            this.grid_firmalar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_firmalar.BackgroundColor = System.Drawing.Color.White;
            this.grid_firmalar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_firmalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.grid_firmalar.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_firmalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.chk,
            this.kodu,
            this.unvan,
            this.IsyeriKullaniciAdi,
            this.IsYeriKodu,
            this.SistemSifre,
            this.IsYeriSifre});
            this.grid_firmalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_firmalar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_firmalar.Location = new System.Drawing.Point(0, 41);
            this.grid_firmalar.Name = "grid_firmalar";
            this.grid_firmalar.RowHeadersVisible = false;
            this.grid_firmalar.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_firmalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_firmalar.Size = new System.Drawing.Size(433, 545);
            this.grid_firmalar.TabIndex = 7;
            this.grid_firmalar.VirtualMode = true;
            this.grid_firmalar.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_firmalar_CellDoubleClick);
            // 
            // chk
            // 
            this.chk.DataPropertyName = "isaret";
            this.chk.HeaderText = "*";
            this.chk.Name = "chk";
            this.chk.Visible = false;
            this.chk.Width = 25;
            // 
            // kodu
            // 
            this.kodu.DataPropertyName = "kodu";
            this.kodu.HeaderText = "Firma Kodu";
            this.kodu.Name = "kodu";
            this.kodu.ReadOnly = true;
            this.kodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // unvan
            // 
            this.unvan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.unvan.DataPropertyName = "unvan";
            this.unvan.HeaderText = "Firma Ünvan";
            this.unvan.Name = "unvan";
            this.unvan.ReadOnly = true;
            this.unvan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.unvan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // IsyeriKullaniciAdi
            // 
            this.IsyeriKullaniciAdi.DataPropertyName = "IsyeriKullaniciAdi";
            this.IsyeriKullaniciAdi.HeaderText = "KullaniciKodu";
            this.IsyeriKullaniciAdi.Name = "IsyeriKullaniciAdi";
            this.IsyeriKullaniciAdi.Visible = false;
            // 
            // IsYeriKodu
            // 
            this.IsYeriKodu.DataPropertyName = "IsYeriKodu";
            this.IsYeriKodu.HeaderText = "IsYeriKodu";
            this.IsYeriKodu.Name = "IsYeriKodu";
            this.IsYeriKodu.Visible = false;
            // 
            // SistemSifre
            // 
            this.SistemSifre.DataPropertyName = "SistemSifre";
            this.SistemSifre.HeaderText = "SistemSifresi";
            this.SistemSifre.Name = "SistemSifre";
            this.SistemSifre.Visible = false;
            // 
            // IsYeriSifre
            // 
            this.IsYeriSifre.DataPropertyName = "IsYeriSifre";
            this.IsYeriSifre.HeaderText = "IsYeriSifresi";
            this.IsYeriSifre.Name = "IsYeriSifre";
            this.IsYeriSifre.Visible = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Image = global::DalnoTra.Properties.Resources.checks;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(433, 41);
            this.label1.TabIndex = 6;
            this.label1.Text = "FİRMA SEÇ < TÜM KAYITLAR >";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.chk_ozlukyaz);
            this.paneust.Controls.Add(this.chk_bildirgeIndir);
            this.paneust.Controls.Add(this.btnFiltre);
            this.paneust.Controls.Add(this.lbl_giriscikis);
            this.paneust.Controls.Add(this.cb_giriscikis);
            this.paneust.Controls.Add(this.date_bitis);
            this.paneust.Controls.Add(this.lbl_bitis);
            this.paneust.Controls.Add(this.lbl_baslangic);
            this.paneust.Controls.Add(this.date_baslangic);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneust.Location = new System.Drawing.Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new System.Drawing.Size(1273, 60);
            this.paneust.TabIndex = 0;
            // 
            // chk_ozlukyaz
            // 
            this.chk_ozlukyaz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_ozlukyaz.AutoSize = true;
            this.chk_ozlukyaz.BackColor = System.Drawing.Color.White;
            this.chk_ozlukyaz.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.chk_ozlukyaz.Location = new System.Drawing.Point(1137, 14);
            this.chk_ozlukyaz.Name = "chk_ozlukyaz";
            this.chk_ozlukyaz.Size = new System.Drawing.Size(126, 17);
            this.chk_ozlukyaz.TabIndex = 15;
            this.chk_ozlukyaz.Text = "Özlük Dosyasına Yaz";
            this.chk_ozlukyaz.UseVisualStyleBackColor = false;
            this.chk_ozlukyaz.Visible = false;
            this.chk_ozlukyaz.CheckedChanged += new System.EventHandler(this.chk_ozlukyaz_CheckedChanged);
            // 
            // chk_bildirgeIndir
            // 
            this.chk_bildirgeIndir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chk_bildirgeIndir.AutoSize = true;
            this.chk_bildirgeIndir.BackColor = System.Drawing.Color.White;
            this.chk_bildirgeIndir.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.chk_bildirgeIndir.Location = new System.Drawing.Point(1137, 37);
            this.chk_bildirgeIndir.Name = "chk_bildirgeIndir";
            this.chk_bildirgeIndir.Size = new System.Drawing.Size(133, 17);
            this.chk_bildirgeIndir.TabIndex = 14;
            this.chk_bildirgeIndir.Text = "Giriş/Çıkış Bildirge İndir";
            this.chk_bildirgeIndir.UseVisualStyleBackColor = false;
            this.chk_bildirgeIndir.CheckedChanged += new System.EventHandler(this.chk_bildirgeIndir_CheckedChanged);
            // 
            // btnFiltre
            // 
            this.btnFiltre.AutoEllipsis = true;
            this.btnFiltre.BackColor = System.Drawing.Color.SeaShell;
            this.btnFiltre.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnFiltre.FlatAppearance.BorderSize = 0;
            this.btnFiltre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFiltre.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFiltre.ForeColor = System.Drawing.Color.Red;
            this.btnFiltre.Image = global::DalnoTra.Properties.Resources.refresh;
            this.btnFiltre.Location = new System.Drawing.Point(911, 6);
            this.btnFiltre.Name = "btnFiltre";
            this.btnFiltre.Size = new System.Drawing.Size(130, 51);
            this.btnFiltre.TabIndex = 13;
            this.btnFiltre.Text = "Filtre Uygula";
            this.btnFiltre.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnFiltre.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnFiltre.UseVisualStyleBackColor = false;
            this.btnFiltre.Click += new System.EventHandler(this.btn_FiltreUygula_Click);
            // 
            // lbl_giriscikis
            // 
            this.lbl_giriscikis.AutoSize = true;
            this.lbl_giriscikis.BackColor = System.Drawing.Color.White;
            this.lbl_giriscikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_giriscikis.ForeColor = System.Drawing.Color.CornflowerBlue;
            this.lbl_giriscikis.Location = new System.Drawing.Point(722, 12);
            this.lbl_giriscikis.Name = "lbl_giriscikis";
            this.lbl_giriscikis.Size = new System.Drawing.Size(100, 13);
            this.lbl_giriscikis.TabIndex = 12;
            this.lbl_giriscikis.Text = "Kontrol Edilecek";
            // 
            // cb_giriscikis
            // 
            this.cb_giriscikis.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_giriscikis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cb_giriscikis.ForeColor = System.Drawing.Color.Red;
            this.cb_giriscikis.FormattingEnabled = true;
            this.cb_giriscikis.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            this.cb_giriscikis.Location = new System.Drawing.Point(706, 32);
            this.cb_giriscikis.Name = "cb_giriscikis";
            this.cb_giriscikis.Size = new System.Drawing.Size(151, 21);
            this.cb_giriscikis.TabIndex = 11;
            // 
            // date_bitis
            // 
            this.date_bitis.CustomFormat = "";
            this.date_bitis.Location = new System.Drawing.Point(486, 32);
            this.date_bitis.Name = "date_bitis";
            this.date_bitis.Size = new System.Drawing.Size(190, 20);
            this.date_bitis.TabIndex = 10;
            // 
            // lbl_bitis
            // 
            this.lbl_bitis.AutoSize = true;
            this.lbl_bitis.BackColor = System.Drawing.Color.White;
            this.lbl_bitis.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_bitis.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_bitis.Location = new System.Drawing.Point(369, 38);
            this.lbl_bitis.Name = "lbl_bitis";
            this.lbl_bitis.Size = new System.Drawing.Size(111, 13);
            this.lbl_bitis.TabIndex = 9;
            this.lbl_bitis.Text = "Kontrol Bitiş Tarihi";
            // 
            // lbl_baslangic
            // 
            this.lbl_baslangic.AutoSize = true;
            this.lbl_baslangic.BackColor = System.Drawing.Color.White;
            this.lbl_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_baslangic.ForeColor = System.Drawing.Color.DarkRed;
            this.lbl_baslangic.Location = new System.Drawing.Point(338, 12);
            this.lbl_baslangic.Name = "lbl_baslangic";
            this.lbl_baslangic.Size = new System.Drawing.Size(142, 13);
            this.lbl_baslangic.TabIndex = 8;
            this.lbl_baslangic.Text = "Kontrol Başlangıç Tarihi";
            // 
            // date_baslangic
            // 
            this.date_baslangic.CustomFormat = "";
            this.date_baslangic.Location = new System.Drawing.Point(486, 6);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new System.Drawing.Size(190, 20);
            this.date_baslangic.TabIndex = 7;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_kontrolet,
            this.toolStripSeparator1,
            this.btnDOSGonder});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1273, 60);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_kontrolet
            // 
            this.btn_kontrolet.AutoSize = false;
            this.btn_kontrolet.BackColor = System.Drawing.Color.Red;
            this.btn_kontrolet.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_kontrolet.ForeColor = System.Drawing.Color.White;
            this.btn_kontrolet.Image = global::DalnoTra.Properties.Resources.document_add;
            this.btn_kontrolet.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_kontrolet.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_kontrolet.Name = "btn_kontrolet";
            this.btn_kontrolet.Size = new System.Drawing.Size(185, 51);
            this.btn_kontrolet.Text = "Kontrole Başla!";
            this.btn_kontrolet.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_kontrolet.Click += new System.EventHandler(this.btn_kontrolet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(12, 55);
            // 
            // btnDOSGonder
            // 
            this.btnDOSGonder.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btnDOSGonder.Image = global::DalnoTra.Properties.Resources.save_as;
            this.btnDOSGonder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnDOSGonder.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDOSGonder.Name = "btnDOSGonder";
            this.btnDOSGonder.Size = new System.Drawing.Size(129, 51);
            this.btnDOSGonder.Text = "Ralvaro DOS\'a GÖNDER";
            this.btnDOSGonder.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDOSGonder.Visible = false;
            this.btnDOSGonder.Click += new System.EventHandler(this.btnDOSGonder_Click);
            // 
            // firmakodu
            // 
            this.firmakodu.DataPropertyName = "firmakodu";
            this.firmakodu.HeaderText = "Firma Kodu";
            this.firmakodu.Name = "firmakodu";
            this.firmakodu.ReadOnly = true;
            this.firmakodu.Width = 85;
            // 
            // kayitdamga
            // 
            this.kayitdamga.DataPropertyName = "kayitdamga";
            this.kayitdamga.HeaderText = "Kayıt Damga";
            this.kayitdamga.Name = "kayitdamga";
            this.kayitdamga.Visible = false;
            // 
            // tckimliknr
            // 
            this.tckimliknr.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.tckimliknr.DataPropertyName = "tckimliknr";
            this.tckimliknr.HeaderText = "TC Kimlik No";
            this.tckimliknr.Name = "tckimliknr";
            this.tckimliknr.ReadOnly = true;
            this.tckimliknr.Width = 125;
            // 
            // adi
            // 
            this.adi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.adi.DataPropertyName = "adi";
            this.adi.HeaderText = "Adı";
            this.adi.Name = "adi";
            this.adi.ReadOnly = true;
            // 
            // soyadi
            // 
            this.soyadi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.soyadi.DataPropertyName = "soyadi";
            this.soyadi.HeaderText = "Soyadı";
            this.soyadi.Name = "soyadi";
            this.soyadi.ReadOnly = true;
            // 
            // isegiristarihi
            // 
            this.isegiristarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isegiristarihi.DataPropertyName = "isegiristarihi";
            this.isegiristarihi.HeaderText = "İşe Giriş Tarihi";
            this.isegiristarihi.Name = "isegiristarihi";
            this.isegiristarihi.ReadOnly = true;
            this.isegiristarihi.Width = 90;
            // 
            // isdencikistarihi
            // 
            this.isdencikistarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.isdencikistarihi.DataPropertyName = "isdencikistarihi";
            this.isdencikistarihi.HeaderText = "İşten Çıkış Tarihi";
            this.isdencikistarihi.Name = "isdencikistarihi";
            this.isdencikistarihi.ReadOnly = true;
            this.isdencikistarihi.Width = 90;
            // 
            // islemtarihi
            // 
            this.islemtarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.islemtarihi.DataPropertyName = "islemtarihi";
            dataGridViewCellStyle11.NullValue = null;
            this.islemtarihi.DefaultCellStyle = dataGridViewCellStyle11;
            this.islemtarihi.HeaderText = "İşlem Tarihi";
            this.islemtarihi.Name = "islemtarihi";
            // 
            // sonuc
            // 
            this.sonuc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.sonuc.DataPropertyName = "sonuc";
            this.sonuc.HeaderText = "Sonuç";
            this.sonuc.Name = "sonuc";
            this.sonuc.ReadOnly = true;
            this.sonuc.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sonuc.Width = 59;
            // 
            // pdfdosya
            // 
            this.pdfdosya.DataPropertyName = "pdfdosya";
            this.pdfdosya.HeaderText = "PDF Dosya";
            this.pdfdosya.Name = "pdfdosya";
            this.pdfdosya.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pdfdosya.Visible = false;
            // 
            // pdfvar
            // 
            this.pdfvar.DataPropertyName = "pdfvar";
            this.pdfvar.HeaderText = "PDF";
            this.pdfvar.Name = "pdfvar";
            this.pdfvar.ReadOnly = true;
            this.pdfvar.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.pdfvar.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.pdfvar.Width = 80;
            // 
            // uc_sgkTopluIslemler
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Name = "uc_sgkTopluIslemler";
            this.Size = new System.Drawing.Size(1273, 646);
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_GirisCikis)).EndInit();
            this.menu_liste.ResumeLayout(false);
            this.panel_sol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).EndInit();
            this.paneust.ResumeLayout(false);
            this.paneust.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel paneust;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_kontrolet;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.DateTimePicker date_bitis;
        private System.Windows.Forms.Label lbl_bitis;
        private System.Windows.Forms.Label lbl_baslangic;
        private System.Windows.Forms.DateTimePicker date_baslangic;
        private System.Windows.Forms.Label lbl_giriscikis;
        private System.Windows.Forms.ComboBox cb_giriscikis;
        private System.Windows.Forms.Panel panel_ic;
        private System.Windows.Forms.DataGridView grid_GirisCikis;
        private System.Windows.Forms.Panel panel_sol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView grid_firmalar;
        private System.Windows.Forms.Button btnFiltre;
        private System.Windows.Forms.Label lbl_secilifirma;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.ToolStripButton btnDOSGonder;
        private System.Windows.Forms.DataGridViewCheckBoxColumn chk;
        private System.Windows.Forms.DataGridViewTextBoxColumn kodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn unvan;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsyeriKullaniciAdi;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsYeriKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn SistemSifre;
        private System.Windows.Forms.DataGridViewTextBoxColumn IsYeriSifre;
        private System.Windows.Forms.ContextMenuStrip menu_liste;
        private System.Windows.Forms.ToolStripMenuItem kişiyiKontrolEtToolStripMenuItem;
        private System.Windows.Forms.CheckBox chk_bildirgeIndir;
        private System.Windows.Forms.ToolStripMenuItem bildirgeyiGörüntüleToolStripMenuItem;
        private System.Windows.Forms.CheckBox chk_ozlukyaz;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmakodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn kayitdamga;
        private System.Windows.Forms.DataGridViewTextBoxColumn tckimliknr;
        private System.Windows.Forms.DataGridViewTextBoxColumn adi;
        private System.Windows.Forms.DataGridViewTextBoxColumn soyadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn isegiristarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn isdencikistarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn islemtarihi;
        private System.Windows.Forms.DataGridViewComboBoxColumn sonuc;
        private System.Windows.Forms.DataGridViewTextBoxColumn pdfdosya;
        private System.Windows.Forms.DataGridViewCheckBoxColumn pdfvar;
    }
}
