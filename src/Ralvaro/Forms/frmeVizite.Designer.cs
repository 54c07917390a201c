namespace Ralvaro.Forms
{
    partial class frmeVizite
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmeVizite));
            this.panel1 = new System.Windows.Forms.Panel();
            this.tab_Evizite = new System.Windows.Forms.TabControl();
            this.page_istirahat = new System.Windows.Forms.TabPage();
            this.panel_icorta = new System.Windows.Forms.Panel();
            this.grid_eVizite = new System.Windows.Forms.DataGridView();
            this.firmakodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmaadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tckimliknr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.adisoyadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bas_istirahat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bit_istirahat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.durum = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.ssksifre_kullaniciadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssksifre_kullanicikodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssksifre_sistem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ssksifre_isyeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kayitdamga = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vaka = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.menu_grid = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.istirahatiOnaylaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ic_ustpanel = new System.Windows.Forms.Panel();
            this.btnKaydet = new System.Windows.Forms.Button();
            this.lbl_onay = new System.Windows.Forms.Label();
            this.comboBox_durumlar = new System.Windows.Forms.ComboBox();
            this.date_bitis = new System.Windows.Forms.DateTimePicker();
            this.lbl_bitis = new System.Windows.Forms.Label();
            this.lbl_baslangic = new System.Windows.Forms.Label();
            this.date_baslangic = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_raporyenile = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_IstirahatOnayla = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_FiltreUygula = new System.Windows.Forms.ToolStripButton();
            this.page_sorunlar = new System.Windows.Forms.TabPage();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.tab_Firmalar = new System.Windows.Forms.TabPage();
            this.grid_firmalistesi = new System.Windows.Forms.DataGridView();
            this.gfirmakodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gfirmaadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gssksifre_kullaniciadi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gssksifre_kullanicikodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gssksifre_sistem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gssksifre_isyeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn11 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu_firma = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ımageList1 = new System.Windows.Forms.ImageList(this.components);
            this.panel1.SuspendLayout();
            this.tab_Evizite.SuspendLayout();
            this.page_istirahat.SuspendLayout();
            this.panel_icorta.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_eVizite)).BeginInit();
            this.menu_grid.SuspendLayout();
            this.ic_ustpanel.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.page_sorunlar.SuspendLayout();
            this.tab_Firmalar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalistesi)).BeginInit();
            this.menu_firma.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tab_Evizite);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1186, 647);
            this.panel1.TabIndex = 2;
            // 
            // tab_Evizite
            // 
            this.tab_Evizite.Controls.Add(this.page_istirahat);
            this.tab_Evizite.Controls.Add(this.page_sorunlar);
            this.tab_Evizite.Controls.Add(this.tab_Firmalar);
            this.tab_Evizite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tab_Evizite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tab_Evizite.ImageList = this.ımageList1;
            this.tab_Evizite.ItemSize = new System.Drawing.Size(32, 32);
            this.tab_Evizite.Location = new System.Drawing.Point(0, 0);
            this.tab_Evizite.Name = "tab_Evizite";
            this.tab_Evizite.SelectedIndex = 0;
            this.tab_Evizite.Size = new System.Drawing.Size(1186, 647);
            this.tab_Evizite.TabIndex = 2;
            // 
            // page_istirahat
            // 
            this.page_istirahat.Controls.Add(this.panel_icorta);
            this.page_istirahat.Controls.Add(this.ic_ustpanel);
            this.page_istirahat.ImageIndex = 0;
            this.page_istirahat.Location = new System.Drawing.Point(4, 36);
            this.page_istirahat.Name = "page_istirahat";
            this.page_istirahat.Padding = new System.Windows.Forms.Padding(3);
            this.page_istirahat.Size = new System.Drawing.Size(1178, 607);
            this.page_istirahat.TabIndex = 0;
            this.page_istirahat.Text = "İstirahat Raporu";
            this.page_istirahat.UseVisualStyleBackColor = true;
            // 
            // panel_icorta
            // 
            this.panel_icorta.Controls.Add(this.grid_eVizite);
            this.panel_icorta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_icorta.Location = new System.Drawing.Point(3, 62);
            this.panel_icorta.Name = "panel_icorta";
            this.panel_icorta.Size = new System.Drawing.Size(1172, 542);
            this.panel_icorta.TabIndex = 4;
            // 
            // grid_eVizite
            // 
            this.grid_eVizite.AllowUserToAddRows = false;
            this.grid_eVizite.AllowUserToDeleteRows = false;
            this.grid_eVizite.AllowUserToOrderColumns = true;
            this.grid_eVizite.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.grid_eVizite.BackgroundColor = System.Drawing.Color.White;
            this.grid_eVizite.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_eVizite.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid_eVizite.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.firmakodu,
            this.firmaadi,
            this.tckimliknr,
            this.adisoyadi,
            this.bas_istirahat,
            this.bit_istirahat,
            this.durum,
            this.ssksifre_kullaniciadi,
            this.ssksifre_kullanicikodu,
            this.ssksifre_sistem,
            this.ssksifre_isyeri,
            this.kayitdamga,
            this.vaka});
            this.grid_eVizite.ContextMenuStrip = this.menu_grid;
            this.grid_eVizite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_eVizite.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_eVizite.Location = new System.Drawing.Point(0, 0);
            this.grid_eVizite.Name = "grid_eVizite";
            this.grid_eVizite.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_eVizite.ShowRowErrors = false;
            this.grid_eVizite.Size = new System.Drawing.Size(1172, 542);
            this.grid_eVizite.TabIndex = 2;
            this.grid_eVizite.DataSourceChanged += new System.EventHandler(this.grid_eVizite_DataSourceChanged);
            this.grid_eVizite.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_eVizite_DataError);
            // 
            // firmakodu
            // 
            this.firmakodu.DataPropertyName = "firmakodu";
            this.firmakodu.HeaderText = "Firma Kodu";
            this.firmakodu.Name = "firmakodu";
            this.firmakodu.ReadOnly = true;
            this.firmakodu.Width = 95;
            // 
            // firmaadi
            // 
            this.firmaadi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.firmaadi.DataPropertyName = "firmaadi";
            this.firmaadi.HeaderText = "Firma Adı";
            this.firmaadi.Name = "firmaadi";
            this.firmaadi.ReadOnly = true;
            this.firmaadi.Width = 250;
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
            // adisoyadi
            // 
            this.adisoyadi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.adisoyadi.DataPropertyName = "adisoyadi";
            this.adisoyadi.HeaderText = "Adı Soyadı";
            this.adisoyadi.Name = "adisoyadi";
            this.adisoyadi.ReadOnly = true;
            this.adisoyadi.Width = 190;
            // 
            // bas_istirahat
            // 
            this.bas_istirahat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.bas_istirahat.DataPropertyName = "bas_istirahat";
            this.bas_istirahat.HeaderText = "Başlangıç Tarihi";
            this.bas_istirahat.Name = "bas_istirahat";
            this.bas_istirahat.ReadOnly = true;
            this.bas_istirahat.Width = 125;
            // 
            // bit_istirahat
            // 
            this.bit_istirahat.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.bit_istirahat.DataPropertyName = "bit_istirahat";
            this.bit_istirahat.HeaderText = "İstirahat Bitişi";
            this.bit_istirahat.Name = "bit_istirahat";
            this.bit_istirahat.ReadOnly = true;
            this.bit_istirahat.Width = 125;
            // 
            // durum
            // 
            this.durum.DataPropertyName = "durum";
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Red;
            this.durum.DefaultCellStyle = dataGridViewCellStyle1;
            this.durum.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.ComboBox;
            this.durum.HeaderText = "İstirahat Durumu";
            this.durum.Items.AddRange(new object[] {
            "Onaylı",
            "Onaysız",
            "Onaylandı",
            "Arşiv"});
            this.durum.Name = "durum";
            this.durum.Width = 106;
            // 
            // ssksifre_kullaniciadi
            // 
            this.ssksifre_kullaniciadi.DataPropertyName = "ssksifre_kullaniciadi";
            this.ssksifre_kullaniciadi.HeaderText = "ssksifre_kullaniciadi";
            this.ssksifre_kullaniciadi.Name = "ssksifre_kullaniciadi";
            this.ssksifre_kullaniciadi.Visible = false;
            this.ssksifre_kullaniciadi.Width = 146;
            // 
            // ssksifre_kullanicikodu
            // 
            this.ssksifre_kullanicikodu.DataPropertyName = "ssksifre_kullanicikodu";
            this.ssksifre_kullanicikodu.HeaderText = "ssksifre_kullanicikodu";
            this.ssksifre_kullanicikodu.Name = "ssksifre_kullanicikodu";
            this.ssksifre_kullanicikodu.Visible = false;
            this.ssksifre_kullanicikodu.Width = 157;
            // 
            // ssksifre_sistem
            // 
            this.ssksifre_sistem.DataPropertyName = "ssksifre_sistem";
            this.ssksifre_sistem.HeaderText = "ssksifre_sistem";
            this.ssksifre_sistem.Name = "ssksifre_sistem";
            this.ssksifre_sistem.Visible = false;
            this.ssksifre_sistem.Width = 117;
            // 
            // ssksifre_isyeri
            // 
            this.ssksifre_isyeri.DataPropertyName = "ssksifre_isyeri";
            this.ssksifre_isyeri.HeaderText = "ssksifre_isyeri";
            this.ssksifre_isyeri.Name = "ssksifre_isyeri";
            this.ssksifre_isyeri.Visible = false;
            this.ssksifre_isyeri.Width = 111;
            // 
            // kayitdamga
            // 
            this.kayitdamga.DataPropertyName = "kayitdamga";
            this.kayitdamga.HeaderText = "kayitdamga";
            this.kayitdamga.Name = "kayitdamga";
            this.kayitdamga.Visible = false;
            this.kayitdamga.Width = 96;
            // 
            // vaka
            // 
            this.vaka.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.vaka.DataPropertyName = "vaka";
            this.vaka.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.vaka.HeaderText = "Vaka";
            this.vaka.Name = "vaka";
            this.vaka.ReadOnly = true;
            this.vaka.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vaka.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.vaka.Width = 61;
            // 
            // menu_grid
            // 
            this.menu_grid.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.istirahatiOnaylaToolStripMenuItem});
            this.menu_grid.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menu_grid.Name = "menu_grid";
            this.menu_grid.Size = new System.Drawing.Size(160, 26);
            this.menu_grid.Opening += new System.ComponentModel.CancelEventHandler(this.menu_grid_Opening);
            // 
            // istirahatiOnaylaToolStripMenuItem
            // 
            this.istirahatiOnaylaToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.checks;
            this.istirahatiOnaylaToolStripMenuItem.Name = "istirahatiOnaylaToolStripMenuItem";
            this.istirahatiOnaylaToolStripMenuItem.Size = new System.Drawing.Size(159, 22);
            this.istirahatiOnaylaToolStripMenuItem.Text = "İstirahati Onayla";
            this.istirahatiOnaylaToolStripMenuItem.Click += new System.EventHandler(this.btn_IstirahatOnayla_Click);
            // 
            // ic_ustpanel
            // 
            this.ic_ustpanel.Controls.Add(this.btnKaydet);
            this.ic_ustpanel.Controls.Add(this.lbl_onay);
            this.ic_ustpanel.Controls.Add(this.comboBox_durumlar);
            this.ic_ustpanel.Controls.Add(this.date_bitis);
            this.ic_ustpanel.Controls.Add(this.lbl_bitis);
            this.ic_ustpanel.Controls.Add(this.lbl_baslangic);
            this.ic_ustpanel.Controls.Add(this.date_baslangic);
            this.ic_ustpanel.Controls.Add(this.toolStrip1);
            this.ic_ustpanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.ic_ustpanel.Location = new System.Drawing.Point(3, 3);
            this.ic_ustpanel.Name = "ic_ustpanel";
            this.ic_ustpanel.Size = new System.Drawing.Size(1172, 59);
            this.ic_ustpanel.TabIndex = 3;
            // 
            // btnKaydet
            // 
            this.btnKaydet.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btnKaydet.AutoEllipsis = true;
            this.btnKaydet.BackColor = System.Drawing.Color.SeaShell;
            this.btnKaydet.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnKaydet.FlatAppearance.BorderSize = 0;
            this.btnKaydet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKaydet.Image = global::Ralvaro.Properties.Resources.save_as;
            this.btnKaydet.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnKaydet.Location = new System.Drawing.Point(816, 0);
            this.btnKaydet.Name = "btnKaydet";
            this.btnKaydet.Size = new System.Drawing.Size(193, 54);
            this.btnKaydet.TabIndex = 9;
            this.btnKaydet.Text = "Değişiklikleri Kaydet!";
            this.btnKaydet.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnKaydet.UseVisualStyleBackColor = false;
            this.btnKaydet.Visible = false;
            this.btnKaydet.Click += new System.EventHandler(this.btnKaydetClick);
            // 
            // lbl_onay
            // 
            this.lbl_onay.AutoSize = true;
            this.lbl_onay.ForeColor = System.Drawing.Color.Red;
            this.lbl_onay.Location = new System.Drawing.Point(419, 7);
            this.lbl_onay.Name = "lbl_onay";
            this.lbl_onay.Size = new System.Drawing.Size(83, 13);
            this.lbl_onay.TabIndex = 8;
            this.lbl_onay.Text = "Onay Durumu";
            // 
            // comboBox_durumlar
            // 
            this.comboBox_durumlar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_durumlar.FormattingEnabled = true;
            this.comboBox_durumlar.Location = new System.Drawing.Point(403, 25);
            this.comboBox_durumlar.Name = "comboBox_durumlar";
            this.comboBox_durumlar.Size = new System.Drawing.Size(117, 21);
            this.comboBox_durumlar.TabIndex = 7;
            // 
            // date_bitis
            // 
            this.date_bitis.CustomFormat = "";
            this.date_bitis.Location = new System.Drawing.Point(678, 32);
            this.date_bitis.Name = "date_bitis";
            this.date_bitis.Size = new System.Drawing.Size(120, 20);
            this.date_bitis.TabIndex = 6;
            this.date_bitis.Visible = false;
            // 
            // lbl_bitis
            // 
            this.lbl_bitis.AutoSize = true;
            this.lbl_bitis.Location = new System.Drawing.Point(555, 36);
            this.lbl_bitis.Name = "lbl_bitis";
            this.lbl_bitis.Size = new System.Drawing.Size(117, 13);
            this.lbl_bitis.TabIndex = 5;
            this.lbl_bitis.Text = "İstirahat Bitiş Tarihi";
            this.lbl_bitis.Visible = false;
            // 
            // lbl_baslangic
            // 
            this.lbl_baslangic.AutoSize = true;
            this.lbl_baslangic.Location = new System.Drawing.Point(542, 9);
            this.lbl_baslangic.Name = "lbl_baslangic";
            this.lbl_baslangic.Size = new System.Drawing.Size(120, 13);
            this.lbl_baslangic.TabIndex = 4;
            this.lbl_baslangic.Text = "İst. Başlangıç Tarihi";
            this.lbl_baslangic.Visible = false;
            // 
            // date_baslangic
            // 
            this.date_baslangic.CustomFormat = "";
            this.date_baslangic.Location = new System.Drawing.Point(678, 3);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new System.Drawing.Size(120, 20);
            this.date_baslangic.TabIndex = 3;
            this.date_baslangic.Visible = false;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = System.Drawing.Color.White;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_raporyenile,
            this.toolStripSeparator1,
            this.btn_IstirahatOnayla,
            this.toolStripSeparator2,
            this.btn_FiltreUygula});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1172, 59);
            this.toolStrip1.TabIndex = 2;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_raporyenile
            // 
            this.btn_raporyenile.BackColor = System.Drawing.Color.SeaShell;
            this.btn_raporyenile.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_raporyenile.ForeColor = System.Drawing.Color.DarkRed;
            this.btn_raporyenile.Image = global::Ralvaro.Properties.Resources.download;
            this.btn_raporyenile.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_raporyenile.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_raporyenile.Name = "btn_raporyenile";
            this.btn_raporyenile.Size = new System.Drawing.Size(187, 51);
            this.btn_raporyenile.Text = "Tüm Raporları Güncelle/Sorgula";
            this.btn_raporyenile.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_raporyenile.Click += new System.EventHandler(this.RaporYenile_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(12, 55);
            // 
            // btn_IstirahatOnayla
            // 
            this.btn_IstirahatOnayla.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_IstirahatOnayla.BackColor = System.Drawing.Color.Beige;
            this.btn_IstirahatOnayla.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_IstirahatOnayla.Image = ((System.Drawing.Image)(resources.GetObject("btn_IstirahatOnayla.Image")));
            this.btn_IstirahatOnayla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_IstirahatOnayla.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_IstirahatOnayla.Name = "btn_IstirahatOnayla";
            this.btn_IstirahatOnayla.Size = new System.Drawing.Size(100, 51);
            this.btn_IstirahatOnayla.Text = "İstirahati Onayla";
            this.btn_IstirahatOnayla.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
            this.btn_IstirahatOnayla.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_IstirahatOnayla.Click += new System.EventHandler(this.btn_IstirahatOnayla_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.AutoSize = false;
            this.toolStripSeparator2.MergeIndex = 0;
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(12, 55);
            // 
            // btn_FiltreUygula
            // 
            this.btn_FiltreUygula.BackColor = System.Drawing.Color.LightCyan;
            this.btn_FiltreUygula.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.btn_FiltreUygula.Image = global::Ralvaro.Properties.Resources.refresh;
            this.btn_FiltreUygula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_FiltreUygula.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_FiltreUygula.Name = "btn_FiltreUygula";
            this.btn_FiltreUygula.Size = new System.Drawing.Size(81, 51);
            this.btn_FiltreUygula.Text = "Filtre Uygula";
            this.btn_FiltreUygula.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btn_FiltreUygula.Visible = false;
            this.btn_FiltreUygula.Click += new System.EventHandler(this.btn_FiltreUygula_Click);
            // 
            // page_sorunlar
            // 
            this.page_sorunlar.Controls.Add(this.richTextBox1);
            this.page_sorunlar.ImageIndex = 1;
            this.page_sorunlar.Location = new System.Drawing.Point(4, 36);
            this.page_sorunlar.Name = "page_sorunlar";
            this.page_sorunlar.Padding = new System.Windows.Forms.Padding(3);
            this.page_sorunlar.Size = new System.Drawing.Size(1178, 607);
            this.page_sorunlar.TabIndex = 1;
            this.page_sorunlar.Text = "Uyarı ve Hatalar";
            this.page_sorunlar.UseVisualStyleBackColor = true;
            // 
            // richTextBox1
            // 
            this.richTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.richTextBox1.Location = new System.Drawing.Point(3, 3);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.Size = new System.Drawing.Size(1172, 601);
            this.richTextBox1.TabIndex = 0;
            this.richTextBox1.Text = "";
            // 
            // tab_Firmalar
            // 
            this.tab_Firmalar.Controls.Add(this.grid_firmalistesi);
            this.tab_Firmalar.ImageIndex = 2;
            this.tab_Firmalar.Location = new System.Drawing.Point(4, 36);
            this.tab_Firmalar.Name = "tab_Firmalar";
            this.tab_Firmalar.Padding = new System.Windows.Forms.Padding(3);
            this.tab_Firmalar.Size = new System.Drawing.Size(1178, 607);
            this.tab_Firmalar.TabIndex = 2;
            this.tab_Firmalar.Text = "İşaretlenmiş Firmalar";
            this.tab_Firmalar.UseVisualStyleBackColor = true;
            // 
            // grid_firmalistesi
            // 
            this.grid_firmalistesi.AllowUserToAddRows = false;
            this.grid_firmalistesi.AllowUserToDeleteRows = false;
            this.grid_firmalistesi.AllowUserToOrderColumns = true;
            this.grid_firmalistesi.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.grid_firmalistesi.BackgroundColor = System.Drawing.Color.White;
            this.grid_firmalistesi.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.grid_firmalistesi.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.grid_firmalistesi.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.gfirmakodu,
            this.gfirmaadi,
            this.gssksifre_kullaniciadi,
            this.gssksifre_kullanicikodu,
            this.gssksifre_sistem,
            this.gssksifre_isyeri,
            this.dataGridViewTextBoxColumn11});
            this.grid_firmalistesi.ContextMenuStrip = this.menu_firma;
            this.grid_firmalistesi.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_firmalistesi.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_firmalistesi.Location = new System.Drawing.Point(3, 3);
            this.grid_firmalistesi.Name = "grid_firmalistesi";
            this.grid_firmalistesi.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_firmalistesi.ShowRowErrors = false;
            this.grid_firmalistesi.Size = new System.Drawing.Size(1172, 601);
            this.grid_firmalistesi.TabIndex = 3;
            this.grid_firmalistesi.VirtualMode = true;
            // 
            // gfirmakodu
            // 
            this.gfirmakodu.DataPropertyName = "firmakodu";
            this.gfirmakodu.HeaderText = "Firma Kodu";
            this.gfirmakodu.Name = "gfirmakodu";
            this.gfirmakodu.ReadOnly = true;
            this.gfirmakodu.Width = 95;
            // 
            // gfirmaadi
            // 
            this.gfirmaadi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.gfirmaadi.DataPropertyName = "firmaadi";
            this.gfirmaadi.HeaderText = "Firma Adı";
            this.gfirmaadi.Name = "gfirmaadi";
            this.gfirmaadi.ReadOnly = true;
            this.gfirmaadi.Width = 350;
            // 
            // gssksifre_kullaniciadi
            // 
            this.gssksifre_kullaniciadi.DataPropertyName = "ssksifre_kullaniciadi";
            this.gssksifre_kullaniciadi.HeaderText = "SGK Kullanıcı Adı";
            this.gssksifre_kullaniciadi.Name = "gssksifre_kullaniciadi";
            this.gssksifre_kullaniciadi.Width = 131;
            // 
            // gssksifre_kullanicikodu
            // 
            this.gssksifre_kullanicikodu.DataPropertyName = "ssksifre_kullanicikodu";
            this.gssksifre_kullanicikodu.HeaderText = "SGK Kullanıcı Kodu";
            this.gssksifre_kullanicikodu.Name = "gssksifre_kullanicikodu";
            this.gssksifre_kullanicikodu.Width = 142;
            // 
            // gssksifre_sistem
            // 
            this.gssksifre_sistem.DataPropertyName = "ssksifre_sistem";
            this.gssksifre_sistem.HeaderText = "SGK Sistem Şifresi";
            this.gssksifre_sistem.Name = "gssksifre_sistem";
            this.gssksifre_sistem.Visible = false;
            this.gssksifre_sistem.Width = 137;
            // 
            // gssksifre_isyeri
            // 
            this.gssksifre_isyeri.DataPropertyName = "ssksifre_isyeri";
            this.gssksifre_isyeri.HeaderText = "SGK İşyeri Şifresi";
            this.gssksifre_isyeri.Name = "gssksifre_isyeri";
            this.gssksifre_isyeri.Width = 130;
            // 
            // dataGridViewTextBoxColumn11
            // 
            this.dataGridViewTextBoxColumn11.DataPropertyName = "kayitdamga";
            this.dataGridViewTextBoxColumn11.HeaderText = "kayitdamga";
            this.dataGridViewTextBoxColumn11.Name = "dataGridViewTextBoxColumn11";
            this.dataGridViewTextBoxColumn11.Visible = false;
            this.dataGridViewTextBoxColumn11.Width = 96;
            // 
            // menu_firma
            // 
            this.menu_firma.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.menu_firma.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.menu_firma.Name = "menu_grid";
            this.menu_firma.Size = new System.Drawing.Size(140, 42);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Image = global::Ralvaro.Properties.Resources.upload;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(139, 38);
            this.toolStripMenuItem1.Text = "Siteye Gir";
            this.toolStripMenuItem1.Click += new System.EventHandler(this.btnSiteyeGir);
            // 
            // ımageList1
            // 
            this.ımageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ımageList1.ImageStream")));
            this.ımageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.ımageList1.Images.SetKeyName(0, "ok.png");
            this.ımageList1.Images.SetKeyName(1, "error.png");
            this.ımageList1.Images.SetKeyName(2, "cabinet_open.png");
            // 
            // frmeVizite
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1186, 647);
            this.Controls.Add(this.panel1);
            this.Name = "frmeVizite";
            this.Text = "Toplu Vizite (e-Vizite) İşlemleri";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmeVizite_FormClosing);
            this.panel1.ResumeLayout(false);
            this.tab_Evizite.ResumeLayout(false);
            this.page_istirahat.ResumeLayout(false);
            this.panel_icorta.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_eVizite)).EndInit();
            this.menu_grid.ResumeLayout(false);
            this.ic_ustpanel.ResumeLayout(false);
            this.ic_ustpanel.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.page_sorunlar.ResumeLayout(false);
            this.tab_Firmalar.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalistesi)).EndInit();
            this.menu_firma.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TabControl tab_Evizite;
        private System.Windows.Forms.TabPage page_istirahat;
        private System.Windows.Forms.DataGridView grid_eVizite;
        private System.Windows.Forms.TabPage page_sorunlar;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.ImageList ımageList1;
        private System.Windows.Forms.ContextMenuStrip menu_grid;
        private System.Windows.Forms.ToolStripMenuItem istirahatiOnaylaToolStripMenuItem;
        private System.Windows.Forms.Panel panel_icorta;
        private System.Windows.Forms.Panel ic_ustpanel;
        private System.Windows.Forms.DateTimePicker date_bitis;
        private System.Windows.Forms.Label lbl_bitis;
        private System.Windows.Forms.Label lbl_baslangic;
        private System.Windows.Forms.DateTimePicker date_baslangic;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_IstirahatOnayla;
        private System.Windows.Forms.ToolStripButton btn_FiltreUygula;
        private System.Windows.Forms.Label lbl_onay;
        private System.Windows.Forms.ComboBox comboBox_durumlar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btn_raporyenile;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Button btnKaydet;
        private System.Windows.Forms.TabPage tab_Firmalar;
        private System.Windows.Forms.DataGridView grid_firmalistesi;
        private System.Windows.Forms.ContextMenuStrip menu_firma;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.DataGridViewTextBoxColumn gfirmakodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn gfirmaadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn gssksifre_kullaniciadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn gssksifre_kullanicikodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn gssksifre_sistem;
        private System.Windows.Forms.DataGridViewTextBoxColumn gssksifre_isyeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmakodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn firmaadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn tckimliknr;
        private System.Windows.Forms.DataGridViewTextBoxColumn adisoyadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn bas_istirahat;
        private System.Windows.Forms.DataGridViewTextBoxColumn bit_istirahat;
        private System.Windows.Forms.DataGridViewComboBoxColumn durum;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssksifre_kullaniciadi;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssksifre_kullanicikodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssksifre_sistem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ssksifre_isyeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn kayitdamga;
        private System.Windows.Forms.DataGridViewComboBoxColumn vaka;
    }
}
