namespace Ralvaro.UserControls
{
    partial class uc_DefterBeyan
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(uc_DefterBeyan));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneust = new System.Windows.Forms.Panel();
            this.cb_defter_turu = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_musteriadi = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.date_baslangic = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.btn_KayitlariGonder = new System.Windows.Forms.ToolStripDropDownButton();
            this.kayıtlarıGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.oturumKurtarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_ic = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid_DefterBeyan = new System.Windows.Forms.DataGridView();
            this.colb_gelirgider = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colRalvaroID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colisaret = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colbilgi = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colsonuckod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_guid = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kayitsirano = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_nihaituketici = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colb_ad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_soyad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_tcknVkn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_vergiDairesiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_ulkeKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.colb_belgeTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_belgeSeriNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_belgeSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_iade = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colb_adresBilgisi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_topluKayit = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_miktar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_birimKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_birimFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_tutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_gercekTutar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kdvOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kismiTevkifatKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kismiTevkifatOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_stopajKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_stopajOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_stopajTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_belgeTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1bosz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_ralvaroKod = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1boss = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_giderBelgeTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cols_giderKayitTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_giderKayitAltTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_alisTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1bos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_gelirBelgeTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cols_gelirKayitTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_gelirKayitAltTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_satisTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Column1bos3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kismiIstisnaKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_kismiIstisnaOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_tamIstisnaKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_tamIstisnaOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_ihracKayitliTeslimKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_digerIadeHakkiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_digerIadeHakkiOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_digerIslemlerKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_digerIslemlerOrani = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_netDefterDegeri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_odemeTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_hesaplamaYontemiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_amortismanYontemiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_sabitKiymetTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_ozelKodKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_sabitKiymetKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_sabitKiymetAdi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_donemKodu = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.cols_iktisadiKiymetKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_tevkifatDurumKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cols_damgaVergisiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.b_belgeAdedi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colb_krediKartiTutari = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.menu_liste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exceleGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTable1 = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_DefterBeyan)).BeginInit();
            this.menu_liste.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            this.SuspendLayout();
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.cb_defter_turu);
            this.paneust.Controls.Add(this.label1);
            this.paneust.Controls.Add(this.lbl_musteriadi);
            this.paneust.Controls.Add(this.label2);
            this.paneust.Controls.Add(this.date_baslangic);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneust.Location = new System.Drawing.Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new System.Drawing.Size(1255, 86);
            this.paneust.TabIndex = 0;
            // 
            // cb_defter_turu
            // 
            this.cb_defter_turu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_defter_turu.BackColor = System.Drawing.Color.White;
            this.cb_defter_turu.Enabled = false;
            this.cb_defter_turu.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cb_defter_turu.FormattingEnabled = true;
            this.cb_defter_turu.Location = new System.Drawing.Point(1099, 19);
            this.cb_defter_turu.Name = "cb_defter_turu";
            this.cb_defter_turu.Size = new System.Drawing.Size(151, 26);
            this.cb_defter_turu.TabIndex = 26;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.Blue;
            this.label1.Location = new System.Drawing.Point(1041, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(50, 16);
            this.label1.TabIndex = 25;
            this.label1.Text = "Defter";
            // 
            // lbl_musteriadi
            // 
            this.lbl_musteriadi.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_musteriadi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_musteriadi.Font = new System.Drawing.Font("Tahoma", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_musteriadi.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_musteriadi.Location = new System.Drawing.Point(442, 43);
            this.lbl_musteriadi.Name = "lbl_musteriadi";
            this.lbl_musteriadi.Size = new System.Drawing.Size(583, 24);
            this.lbl_musteriadi.TabIndex = 24;
            this.lbl_musteriadi.Text = "[ MÜŞTERİ ]";
            this.lbl_musteriadi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.Blue;
            this.label2.Location = new System.Drawing.Point(1041, 57);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Dönem";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // date_baslangic
            // 
            this.date_baslangic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_baslangic.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.date_baslangic.CalendarForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.date_baslangic.CustomFormat = "MMMM";
            this.date_baslangic.Enabled = false;
            this.date_baslangic.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.date_baslangic.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.date_baslangic.Location = new System.Drawing.Point(1099, 50);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new System.Drawing.Size(151, 24);
            this.date_baslangic.TabIndex = 7;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.Transparent;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton2,
            this.toolStripSeparator1,
            this.toolStripButton1,
            this.btn_KayitlariGonder});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1255, 86);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripButton2.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton2.Image = global::Ralvaro.Properties.Resources.upload;
            this.toolStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(123, 83);
            this.toolStripButton2.Text = "Kayıtları Gönder";
            this.toolStripButton2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton2.Click += new System.EventHandler(this.kayıtlarıGönderToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 86);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(189, 83);
            this.toolStripButton1.Text = "Defter Beyan Portalına Gir";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // btn_KayitlariGonder
            // 
            this.btn_KayitlariGonder.AutoSize = false;
            this.btn_KayitlariGonder.BackColor = System.Drawing.Color.Transparent;
            this.btn_KayitlariGonder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kayıtlarıGönderToolStripMenuItem,
            this.oturumKurtarToolStripMenuItem});
            this.btn_KayitlariGonder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_KayitlariGonder.ForeColor = System.Drawing.Color.Black;
            this.btn_KayitlariGonder.Image = global::Ralvaro.Properties.Resources.gear_32;
            this.btn_KayitlariGonder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_KayitlariGonder.ImageTransparentColor = System.Drawing.Color.Black;
            this.btn_KayitlariGonder.Name = "btn_KayitlariGonder";
            this.btn_KayitlariGonder.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btn_KayitlariGonder.Size = new System.Drawing.Size(140, 80);
            this.btn_KayitlariGonder.Text = "İŞLEMLER";
            this.btn_KayitlariGonder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_KayitlariGonder.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_KayitlariGonder.Visible = false;
            this.btn_KayitlariGonder.Click += new System.EventHandler(this.btn_KayitlariGonder_Click);
            // 
            // kayıtlarıGönderToolStripMenuItem
            // 
            this.kayıtlarıGönderToolStripMenuItem.Name = "kayıtlarıGönderToolStripMenuItem";
            this.kayıtlarıGönderToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.kayıtlarıGönderToolStripMenuItem.Text = "Kayıtları Gönder";
            this.kayıtlarıGönderToolStripMenuItem.Click += new System.EventHandler(this.kayıtlarıGönderToolStripMenuItem_Click);
            // 
            // oturumKurtarToolStripMenuItem
            // 
            this.oturumKurtarToolStripMenuItem.Name = "oturumKurtarToolStripMenuItem";
            this.oturumKurtarToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            this.oturumKurtarToolStripMenuItem.Text = "Oturum Kurtar";
            this.oturumKurtarToolStripMenuItem.Click += new System.EventHandler(this.oturumKurtarToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_ic);
            this.panel1.Controls.Add(this.paneust);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1255, 676);
            this.panel1.TabIndex = 1;
            // 
            // panel_ic
            // 
            this.panel_ic.BackColor = System.Drawing.Color.White;
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ic.Location = new System.Drawing.Point(0, 86);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new System.Drawing.Size(1255, 590);
            this.panel_ic.TabIndex = 2;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1255, 590);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid_DefterBeyan);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 37, 5, 5);
            this.panel4.Size = new System.Drawing.Size(1255, 568);
            this.panel4.TabIndex = 9;
            // 
            // grid_DefterBeyan
            // 
            this.grid_DefterBeyan.AllowUserToAddRows = false;
            this.grid_DefterBeyan.AllowUserToResizeRows = false;
            this.grid_DefterBeyan.BackgroundColor = System.Drawing.Color.White;
            this.grid_DefterBeyan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_DefterBeyan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.grid_DefterBeyan.ColumnHeadersHeight = 25;
            this.grid_DefterBeyan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colb_gelirgider,
            this.colRalvaroID,
            this.colisaret,
            this.colbilgi,
            this.colsonuckod,
            this.colb_guid,
            this.cols_kayitsirano,
            this.colb_nihaituketici,
            this.colb_ad,
            this.colb_soyad,
            this.colb_tcknVkn,
            this.colb_vergiDairesiKodu,
            this.colb_ulkeKodu,
            this.colb_belgeTarihi,
            this.colb_belgeSeriNo,
            this.colb_belgeSiraNo,
            this.colb_iade,
            this.colb_adresBilgisi,
            this.b_topluKayit,
            this.cols_aciklama,
            this.cols_miktar,
            this.cols_birimKodu,
            this.cols_birimFiyat,
            this.cols_tutar,
            this.cols_gercekTutar,
            this.cols_kdvOrani,
            this.cols_kdv,
            this.cols_kismiTevkifatKodu,
            this.cols_kismiTevkifatOrani,
            this.cols_stopajKodu,
            this.cols_stopajOrani,
            this.cols_stopajTutari,
            this.colb_belgeTutari,
            this.Column1bosz,
            this.cols_ralvaroKod,
            this.Column1boss,
            this.colb_giderBelgeTuruKodu,
            this.cols_giderKayitTuruKodu,
            this.cols_giderKayitAltTuruKodu,
            this.cols_alisTuruKodu,
            this.Column1bos,
            this.colb_gelirBelgeTuruKodu,
            this.cols_gelirKayitTuruKodu,
            this.cols_gelirKayitAltTuruKodu,
            this.cols_satisTuruKodu,
            this.Column1bos3,
            this.cols_kismiIstisnaKodu,
            this.cols_kismiIstisnaOrani,
            this.cols_tamIstisnaKodu,
            this.cols_tamIstisnaOrani,
            this.cols_ihracKayitliTeslimKodu,
            this.cols_digerIadeHakkiKodu,
            this.cols_digerIadeHakkiOrani,
            this.cols_digerIslemlerKodu,
            this.cols_digerIslemlerOrani,
            this.cols_netDefterDegeri,
            this.cols_odemeTuruKodu,
            this.cols_hesaplamaYontemiKodu,
            this.cols_amortismanYontemiKodu,
            this.cols_sabitKiymetTuruKodu,
            this.cols_ozelKodKodu,
            this.cols_sabitKiymetKodu,
            this.cols_sabitKiymetAdi,
            this.cols_donemKodu,
            this.cols_iktisadiKiymetKodu,
            this.cols_tevkifatDurumKodu,
            this.cols_damgaVergisiKodu,
            this.b_belgeAdedi,
            this.colb_krediKartiTutari});
            this.grid_DefterBeyan.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_DefterBeyan.DefaultCellStyle = dataGridViewCellStyle19;
            this.grid_DefterBeyan.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_DefterBeyan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_DefterBeyan.Location = new System.Drawing.Point(10, 37);
            this.grid_DefterBeyan.Margin = new System.Windows.Forms.Padding(0);
            this.grid_DefterBeyan.Name = "grid_DefterBeyan";
            this.grid_DefterBeyan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_DefterBeyan.RowHeadersDefaultCellStyle = dataGridViewCellStyle20;
            this.grid_DefterBeyan.RowHeadersVisible = false;
            this.grid_DefterBeyan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            this.grid_DefterBeyan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_DefterBeyan.ShowRowErrors = false;
            this.grid_DefterBeyan.Size = new System.Drawing.Size(1240, 526);
            this.grid_DefterBeyan.TabIndex = 5;
            this.grid_DefterBeyan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_defterbeyan_DataError);
            // 
            // colb_gelirgider
            // 
            this.colb_gelirgider.DataPropertyName = "b_gelirgider";
            this.colb_gelirgider.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colb_gelirgider.Frozen = true;
            this.colb_gelirgider.HeaderText = "+/-";
            this.colb_gelirgider.Name = "colb_gelirgider";
            this.colb_gelirgider.ReadOnly = true;
            this.colb_gelirgider.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colb_gelirgider.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colb_gelirgider.Width = 50;
            // 
            // colRalvaroID
            // 
            this.colRalvaroID.DataPropertyName = "RalvaroID";
            this.colRalvaroID.Frozen = true;
            this.colRalvaroID.HeaderText = "RalvaroID";
            this.colRalvaroID.Name = "colRalvaroID";
            this.colRalvaroID.ReadOnly = true;
            this.colRalvaroID.Visible = false;
            // 
            // colisaret
            // 
            this.colisaret.DataPropertyName = "isaret";
            this.colisaret.Frozen = true;
            this.colisaret.HeaderText = "✓";
            this.colisaret.Name = "colisaret";
            this.colisaret.Visible = false;
            this.colisaret.Width = 22;
            // 
            // colbilgi
            // 
            this.colbilgi.DataPropertyName = "b_bilgi";
            this.colbilgi.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colbilgi.HeaderText = "Bilgi";
            this.colbilgi.Name = "colbilgi";
            this.colbilgi.ReadOnly = true;
            this.colbilgi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colbilgi.Width = 73;
            // 
            // colsonuckod
            // 
            this.colsonuckod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colsonuckod.DataPropertyName = "b_sonuc";
            this.colsonuckod.HeaderText = "Sonuc";
            this.colsonuckod.Name = "colsonuckod";
            this.colsonuckod.Visible = false;
            this.colsonuckod.Width = 73;
            // 
            // colb_guid
            // 
            this.colb_guid.DataPropertyName = "b_guid";
            this.colb_guid.HeaderText = "Guid";
            this.colb_guid.Name = "colb_guid";
            this.colb_guid.ReadOnly = true;
            this.colb_guid.Visible = false;
            this.colb_guid.Width = 65;
            // 
            // cols_kayitsirano
            // 
            this.cols_kayitsirano.DataPropertyName = "s_kayitsirano";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.cols_kayitsirano.DefaultCellStyle = dataGridViewCellStyle21;
            this.cols_kayitsirano.HeaderText = "SN";
            this.cols_kayitsirano.Name = "cols_kayitsirano";
            this.cols_kayitsirano.ReadOnly = true;
            this.cols_kayitsirano.Width = 30;
            // 
            // colb_nihaituketici
            // 
            this.colb_nihaituketici.DataPropertyName = "b_nihaituketici";
            this.colb_nihaituketici.HeaderText = "N.Tük";
            this.colb_nihaituketici.Name = "colb_nihaituketici";
            this.colb_nihaituketici.ReadOnly = true;
            this.colb_nihaituketici.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colb_nihaituketici.Width = 50;
            // 
            // colb_ad
            // 
            this.colb_ad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.colb_ad.DataPropertyName = "b_ad";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colb_ad.DefaultCellStyle = dataGridViewCellStyle22;
            this.colb_ad.HeaderText = "Ad";
            this.colb_ad.Name = "colb_ad";
            this.colb_ad.ReadOnly = true;
            // 
            // colb_soyad
            // 
            this.colb_soyad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.colb_soyad.DataPropertyName = "b_soyad";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.colb_soyad.DefaultCellStyle = dataGridViewCellStyle23;
            this.colb_soyad.HeaderText = "Soyad";
            this.colb_soyad.Name = "colb_soyad";
            this.colb_soyad.ReadOnly = true;
            this.colb_soyad.Width = 73;
            // 
            // colb_tcknVkn
            // 
            this.colb_tcknVkn.DataPropertyName = "b_tcknVkn";
            this.colb_tcknVkn.HeaderText = "TC/V.No";
            this.colb_tcknVkn.Name = "colb_tcknVkn";
            this.colb_tcknVkn.ReadOnly = true;
            this.colb_tcknVkn.Width = 89;
            // 
            // colb_vergiDairesiKodu
            // 
            this.colb_vergiDairesiKodu.DataPropertyName = "b_vergiDairesiKodu";
            this.colb_vergiDairesiKodu.HeaderText = "V.Daire";
            this.colb_vergiDairesiKodu.Name = "colb_vergiDairesiKodu";
            this.colb_vergiDairesiKodu.ReadOnly = true;
            this.colb_vergiDairesiKodu.Width = 89;
            // 
            // colb_ulkeKodu
            // 
            this.colb_ulkeKodu.DataPropertyName = "b_ulkeKodu";
            this.colb_ulkeKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colb_ulkeKodu.HeaderText = "Ülke Kodu";
            this.colb_ulkeKodu.Name = "colb_ulkeKodu";
            this.colb_ulkeKodu.ReadOnly = true;
            this.colb_ulkeKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colb_ulkeKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colb_belgeTarihi
            // 
            this.colb_belgeTarihi.DataPropertyName = "b_belgeTarihi";
            this.colb_belgeTarihi.HeaderText = "B.Tarihi";
            this.colb_belgeTarihi.Name = "colb_belgeTarihi";
            this.colb_belgeTarihi.ReadOnly = true;
            this.colb_belgeTarihi.Width = 80;
            // 
            // colb_belgeSeriNo
            // 
            this.colb_belgeSeriNo.DataPropertyName = "b_belgeSeriNo";
            this.colb_belgeSeriNo.HeaderText = "Seri";
            this.colb_belgeSeriNo.Name = "colb_belgeSeriNo";
            this.colb_belgeSeriNo.ReadOnly = true;
            this.colb_belgeSeriNo.Width = 50;
            // 
            // colb_belgeSiraNo
            // 
            this.colb_belgeSiraNo.DataPropertyName = "b_belgeSiraNo";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.colb_belgeSiraNo.DefaultCellStyle = dataGridViewCellStyle24;
            this.colb_belgeSiraNo.HeaderText = "S.No";
            this.colb_belgeSiraNo.Name = "colb_belgeSiraNo";
            this.colb_belgeSiraNo.ReadOnly = true;
            this.colb_belgeSiraNo.Width = 80;
            // 
            // colb_iade
            // 
            this.colb_iade.DataPropertyName = "b_iade";
            this.colb_iade.HeaderText = "İade";
            this.colb_iade.Name = "colb_iade";
            this.colb_iade.ReadOnly = true;
            this.colb_iade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colb_iade.Width = 40;
            // 
            // colb_adresBilgisi
            // 
            this.colb_adresBilgisi.DataPropertyName = "b_adresBilgisi";
            this.colb_adresBilgisi.HeaderText = "Adres";
            this.colb_adresBilgisi.Name = "colb_adresBilgisi";
            this.colb_adresBilgisi.ReadOnly = true;
            this.colb_adresBilgisi.Visible = false;
            this.colb_adresBilgisi.Width = 73;
            // 
            // b_topluKayit
            // 
            this.b_topluKayit.DataPropertyName = "b_topluKayit";
            this.b_topluKayit.HeaderText = "TopluKayit";
            this.b_topluKayit.Name = "b_topluKayit";
            this.b_topluKayit.Visible = false;
            this.b_topluKayit.Width = 113;
            // 
            // cols_aciklama
            // 
            this.cols_aciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cols_aciklama.DataPropertyName = "s_aciklama";
            this.cols_aciklama.HeaderText = "Açıklama";
            this.cols_aciklama.Name = "cols_aciklama";
            this.cols_aciklama.ReadOnly = true;
            this.cols_aciklama.Width = 97;
            // 
            // cols_miktar
            // 
            this.cols_miktar.DataPropertyName = "s_miktar";
            this.cols_miktar.HeaderText = "miktar";
            this.cols_miktar.Name = "cols_miktar";
            this.cols_miktar.Visible = false;
            this.cols_miktar.Width = 81;
            // 
            // cols_birimKodu
            // 
            this.cols_birimKodu.DataPropertyName = "s_birimKodu";
            this.cols_birimKodu.HeaderText = "Birim Kodu";
            this.cols_birimKodu.Name = "cols_birimKodu";
            this.cols_birimKodu.Visible = false;
            this.cols_birimKodu.Width = 113;
            // 
            // cols_birimFiyat
            // 
            this.cols_birimFiyat.DataPropertyName = "s_birimFiyat";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            dataGridViewCellStyle25.NullValue = null;
            this.cols_birimFiyat.DefaultCellStyle = dataGridViewCellStyle25;
            this.cols_birimFiyat.HeaderText = "B.Fiyat";
            this.cols_birimFiyat.Name = "cols_birimFiyat";
            this.cols_birimFiyat.Visible = false;
            this.cols_birimFiyat.Width = 89;
            // 
            // cols_tutar
            // 
            this.cols_tutar.DataPropertyName = "s_tutar";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle26.Format = "N2";
            dataGridViewCellStyle26.NullValue = null;
            this.cols_tutar.DefaultCellStyle = dataGridViewCellStyle26;
            this.cols_tutar.HeaderText = "Tutar";
            this.cols_tutar.Name = "cols_tutar";
            this.cols_tutar.ReadOnly = true;
            this.cols_tutar.Width = 73;
            // 
            // cols_gercekTutar
            // 
            this.cols_gercekTutar.DataPropertyName = "s_gercekTutar";
            this.cols_gercekTutar.HeaderText = "GerçekTutar";
            this.cols_gercekTutar.Name = "cols_gercekTutar";
            this.cols_gercekTutar.ReadOnly = true;
            this.cols_gercekTutar.Visible = false;
            this.cols_gercekTutar.Width = 121;
            // 
            // cols_kdvOrani
            // 
            this.cols_kdvOrani.DataPropertyName = "s_kdvOrani";
            this.cols_kdvOrani.HeaderText = "%";
            this.cols_kdvOrani.Name = "cols_kdvOrani";
            this.cols_kdvOrani.ReadOnly = true;
            this.cols_kdvOrani.Visible = false;
            this.cols_kdvOrani.Width = 30;
            // 
            // cols_kdv
            // 
            this.cols_kdv.DataPropertyName = "s_kdv";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.BackColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle27.Format = "N2";
            this.cols_kdv.DefaultCellStyle = dataGridViewCellStyle27;
            this.cols_kdv.HeaderText = "KDV";
            this.cols_kdv.Name = "cols_kdv";
            this.cols_kdv.ReadOnly = true;
            this.cols_kdv.Width = 57;
            // 
            // cols_kismiTevkifatKodu
            // 
            this.cols_kismiTevkifatKodu.DataPropertyName = "s_kismiTevkifatKodu";
            this.cols_kismiTevkifatKodu.HeaderText = "TevKod";
            this.cols_kismiTevkifatKodu.Name = "cols_kismiTevkifatKodu";
            this.cols_kismiTevkifatKodu.ReadOnly = true;
            this.cols_kismiTevkifatKodu.Visible = false;
            this.cols_kismiTevkifatKodu.Width = 65;
            // 
            // cols_kismiTevkifatOrani
            // 
            this.cols_kismiTevkifatOrani.DataPropertyName = "s_kismiTevkifatOrani";
            this.cols_kismiTevkifatOrani.HeaderText = "Tvf%";
            this.cols_kismiTevkifatOrani.Name = "cols_kismiTevkifatOrani";
            this.cols_kismiTevkifatOrani.ReadOnly = true;
            this.cols_kismiTevkifatOrani.Visible = false;
            this.cols_kismiTevkifatOrani.Width = 45;
            // 
            // cols_stopajKodu
            // 
            this.cols_stopajKodu.DataPropertyName = "s_stopajKodu";
            this.cols_stopajKodu.HeaderText = "StpKod";
            this.cols_stopajKodu.Name = "cols_stopajKodu";
            this.cols_stopajKodu.ReadOnly = true;
            this.cols_stopajKodu.Visible = false;
            this.cols_stopajKodu.Width = 70;
            // 
            // cols_stopajOrani
            // 
            this.cols_stopajOrani.DataPropertyName = "s_stopajOrani";
            this.cols_stopajOrani.HeaderText = "Stp%";
            this.cols_stopajOrani.Name = "cols_stopajOrani";
            this.cols_stopajOrani.Visible = false;
            this.cols_stopajOrani.Width = 45;
            // 
            // cols_stopajTutari
            // 
            this.cols_stopajTutari.DataPropertyName = "s_stopajTutari";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.BackColor = System.Drawing.Color.Linen;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle28.Format = "N2";
            this.cols_stopajTutari.DefaultCellStyle = dataGridViewCellStyle28;
            this.cols_stopajTutari.HeaderText = "Stopaj";
            this.cols_stopajTutari.Name = "cols_stopajTutari";
            this.cols_stopajTutari.ReadOnly = true;
            this.cols_stopajTutari.Width = 80;
            // 
            // colb_belgeTutari
            // 
            this.colb_belgeTutari.DataPropertyName = "b_belgeTutari";
            dataGridViewCellStyle29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.colb_belgeTutari.DefaultCellStyle = dataGridViewCellStyle29;
            this.colb_belgeTutari.HeaderText = "Bel Toplam";
            this.colb_belgeTutari.Name = "colb_belgeTutari";
            this.colb_belgeTutari.ReadOnly = true;
            this.colb_belgeTutari.Visible = false;
            // 
            // Column1bosz
            // 
            dataGridViewCellStyle30.BackColor = System.Drawing.Color.Blue;
            this.Column1bosz.DefaultCellStyle = dataGridViewCellStyle30;
            this.Column1bosz.HeaderText = "";
            this.Column1bosz.Name = "Column1bosz";
            this.Column1bosz.ReadOnly = true;
            this.Column1bosz.Width = 5;
            // 
            // cols_ralvaroKod
            // 
            this.cols_ralvaroKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cols_ralvaroKod.DataPropertyName = "s_ralvaroKod";
            this.cols_ralvaroKod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.cols_ralvaroKod.HeaderText = "İşlem Türü";
            this.cols_ralvaroKod.Name = "cols_ralvaroKod";
            this.cols_ralvaroKod.ReadOnly = true;
            this.cols_ralvaroKod.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cols_ralvaroKod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cols_ralvaroKod.Width = 113;
            // 
            // Column1boss
            // 
            this.Column1boss.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1boss.DataPropertyName = "none";
            dataGridViewCellStyle31.BackColor = System.Drawing.Color.Blue;
            this.Column1boss.DefaultCellStyle = dataGridViewCellStyle31;
            this.Column1boss.HeaderText = " ";
            this.Column1boss.MaxInputLength = 5;
            this.Column1boss.Name = "Column1boss";
            this.Column1boss.ReadOnly = true;
            this.Column1boss.Width = 5;
            // 
            // colb_giderBelgeTuruKodu
            // 
            this.colb_giderBelgeTuruKodu.DataPropertyName = "b_giderBelgeTuruKodu";
            this.colb_giderBelgeTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colb_giderBelgeTuruKodu.HeaderText = "Gid.Bel";
            this.colb_giderBelgeTuruKodu.Name = "colb_giderBelgeTuruKodu";
            this.colb_giderBelgeTuruKodu.ReadOnly = true;
            this.colb_giderBelgeTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colb_giderBelgeTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colb_giderBelgeTuruKodu.Width = 89;
            // 
            // cols_giderKayitTuruKodu
            // 
            this.cols_giderKayitTuruKodu.DataPropertyName = "s_giderKayitTuruKodu";
            this.cols_giderKayitTuruKodu.HeaderText = "Gid.Tür";
            this.cols_giderKayitTuruKodu.Name = "cols_giderKayitTuruKodu";
            this.cols_giderKayitTuruKodu.ReadOnly = true;
            this.cols_giderKayitTuruKodu.Visible = false;
            this.cols_giderKayitTuruKodu.Width = 89;
            // 
            // cols_giderKayitAltTuruKodu
            // 
            this.cols_giderKayitAltTuruKodu.DataPropertyName = "s_giderKayitAltTuruKodu";
            this.cols_giderKayitAltTuruKodu.HeaderText = "Gid.Alt Tür";
            this.cols_giderKayitAltTuruKodu.Name = "cols_giderKayitAltTuruKodu";
            this.cols_giderKayitAltTuruKodu.ReadOnly = true;
            this.cols_giderKayitAltTuruKodu.Visible = false;
            this.cols_giderKayitAltTuruKodu.Width = 80;
            // 
            // cols_alisTuruKodu
            // 
            this.cols_alisTuruKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cols_alisTuruKodu.DataPropertyName = "s_alisTuruKodu";
            this.cols_alisTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.cols_alisTuruKodu.HeaderText = "Alış Tür";
            this.cols_alisTuruKodu.Name = "cols_alisTuruKodu";
            this.cols_alisTuruKodu.ReadOnly = true;
            this.cols_alisTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cols_alisTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cols_alisTuruKodu.Width = 97;
            // 
            // Column1bos
            // 
            this.Column1bos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column1bos.DataPropertyName = "none";
            dataGridViewCellStyle32.BackColor = System.Drawing.Color.Blue;
            this.Column1bos.DefaultCellStyle = dataGridViewCellStyle32;
            this.Column1bos.HeaderText = " ";
            this.Column1bos.Name = "Column1bos";
            this.Column1bos.Width = 5;
            // 
            // colb_gelirBelgeTuruKodu
            // 
            this.colb_gelirBelgeTuruKodu.DataPropertyName = "b_gelirBelgeTuruKodu";
            this.colb_gelirBelgeTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.colb_gelirBelgeTuruKodu.HeaderText = "Gel.Bel";
            this.colb_gelirBelgeTuruKodu.Name = "colb_gelirBelgeTuruKodu";
            this.colb_gelirBelgeTuruKodu.ReadOnly = true;
            this.colb_gelirBelgeTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colb_gelirBelgeTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colb_gelirBelgeTuruKodu.Width = 70;
            // 
            // cols_gelirKayitTuruKodu
            // 
            this.cols_gelirKayitTuruKodu.DataPropertyName = "s_gelirKayitTuruKodu";
            this.cols_gelirKayitTuruKodu.HeaderText = "Gel.Tür";
            this.cols_gelirKayitTuruKodu.Name = "cols_gelirKayitTuruKodu";
            this.cols_gelirKayitTuruKodu.ReadOnly = true;
            this.cols_gelirKayitTuruKodu.Visible = false;
            this.cols_gelirKayitTuruKodu.Width = 70;
            // 
            // cols_gelirKayitAltTuruKodu
            // 
            this.cols_gelirKayitAltTuruKodu.DataPropertyName = "s_gelirKayitAltTuruKodu";
            this.cols_gelirKayitAltTuruKodu.HeaderText = "G.Alt Tür";
            this.cols_gelirKayitAltTuruKodu.Name = "cols_gelirKayitAltTuruKodu";
            this.cols_gelirKayitAltTuruKodu.ReadOnly = true;
            this.cols_gelirKayitAltTuruKodu.Visible = false;
            // 
            // cols_satisTuruKodu
            // 
            this.cols_satisTuruKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cols_satisTuruKodu.DataPropertyName = "s_satisTuruKodu";
            this.cols_satisTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.cols_satisTuruKodu.HeaderText = "Satış Tür";
            this.cols_satisTuruKodu.Name = "cols_satisTuruKodu";
            this.cols_satisTuruKodu.ReadOnly = true;
            this.cols_satisTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cols_satisTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.cols_satisTuruKodu.Width = 105;
            // 
            // Column1bos3
            // 
            this.Column1bos3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            dataGridViewCellStyle33.BackColor = System.Drawing.Color.Blue;
            this.Column1bos3.DefaultCellStyle = dataGridViewCellStyle33;
            this.Column1bos3.HeaderText = " ";
            this.Column1bos3.Name = "Column1bos3";
            this.Column1bos3.Width = 5;
            // 
            // cols_kismiIstisnaKodu
            // 
            this.cols_kismiIstisnaKodu.DataPropertyName = "s_kismiIstisnaKodu";
            this.cols_kismiIstisnaKodu.HeaderText = "İst.Kodu";
            this.cols_kismiIstisnaKodu.Name = "cols_kismiIstisnaKodu";
            this.cols_kismiIstisnaKodu.ReadOnly = true;
            this.cols_kismiIstisnaKodu.Visible = false;
            this.cols_kismiIstisnaKodu.Width = 97;
            // 
            // cols_kismiIstisnaOrani
            // 
            this.cols_kismiIstisnaOrani.DataPropertyName = "s_kismiIstisnaOrani";
            this.cols_kismiIstisnaOrani.HeaderText = "İsts.Oran";
            this.cols_kismiIstisnaOrani.Name = "cols_kismiIstisnaOrani";
            this.cols_kismiIstisnaOrani.ReadOnly = true;
            this.cols_kismiIstisnaOrani.Visible = false;
            this.cols_kismiIstisnaOrani.Width = 105;
            // 
            // cols_tamIstisnaKodu
            // 
            this.cols_tamIstisnaKodu.DataPropertyName = "s_tamIstisnaKodu";
            this.cols_tamIstisnaKodu.HeaderText = "cols_tamIstisnaKodu";
            this.cols_tamIstisnaKodu.Name = "cols_tamIstisnaKodu";
            this.cols_tamIstisnaKodu.Visible = false;
            this.cols_tamIstisnaKodu.Width = 185;
            // 
            // cols_tamIstisnaOrani
            // 
            this.cols_tamIstisnaOrani.DataPropertyName = "s_tamIstisnaOrani";
            this.cols_tamIstisnaOrani.HeaderText = "tamIstisnaOrani";
            this.cols_tamIstisnaOrani.Name = "cols_tamIstisnaOrani";
            this.cols_tamIstisnaOrani.Visible = false;
            this.cols_tamIstisnaOrani.Width = 153;
            // 
            // cols_ihracKayitliTeslimKodu
            // 
            this.cols_ihracKayitliTeslimKodu.DataPropertyName = "s_ihracKayitliTeslimKodu";
            this.cols_ihracKayitliTeslimKodu.HeaderText = "ihracKayitliTeslimKodu";
            this.cols_ihracKayitliTeslimKodu.Name = "cols_ihracKayitliTeslimKodu";
            this.cols_ihracKayitliTeslimKodu.Visible = false;
            this.cols_ihracKayitliTeslimKodu.Width = 209;
            // 
            // cols_digerIadeHakkiKodu
            // 
            this.cols_digerIadeHakkiKodu.DataPropertyName = "s_digerIadeHakkiKodu";
            this.cols_digerIadeHakkiKodu.HeaderText = "digerIadeHakkiKodu";
            this.cols_digerIadeHakkiKodu.Name = "cols_digerIadeHakkiKodu";
            this.cols_digerIadeHakkiKodu.Visible = false;
            this.cols_digerIadeHakkiKodu.Width = 177;
            // 
            // cols_digerIadeHakkiOrani
            // 
            this.cols_digerIadeHakkiOrani.DataPropertyName = "s_digerIadeHakkiOrani";
            this.cols_digerIadeHakkiOrani.HeaderText = "digerIadeHakkiOrani";
            this.cols_digerIadeHakkiOrani.Name = "cols_digerIadeHakkiOrani";
            this.cols_digerIadeHakkiOrani.Visible = false;
            this.cols_digerIadeHakkiOrani.Width = 185;
            // 
            // cols_digerIslemlerKodu
            // 
            this.cols_digerIslemlerKodu.DataPropertyName = "s_digerIslemlerKodu";
            this.cols_digerIslemlerKodu.HeaderText = "digerIslemlerKodu";
            this.cols_digerIslemlerKodu.Name = "cols_digerIslemlerKodu";
            this.cols_digerIslemlerKodu.Visible = false;
            this.cols_digerIslemlerKodu.Width = 169;
            // 
            // cols_digerIslemlerOrani
            // 
            this.cols_digerIslemlerOrani.DataPropertyName = "s_digerIslemlerOrani";
            this.cols_digerIslemlerOrani.HeaderText = "digerIslemlerOrani";
            this.cols_digerIslemlerOrani.Name = "cols_digerIslemlerOrani";
            this.cols_digerIslemlerOrani.Visible = false;
            this.cols_digerIslemlerOrani.Width = 177;
            // 
            // cols_netDefterDegeri
            // 
            this.cols_netDefterDegeri.DataPropertyName = "s_netDefterDegeri";
            this.cols_netDefterDegeri.HeaderText = "netDefterDegeri";
            this.cols_netDefterDegeri.Name = "cols_netDefterDegeri";
            this.cols_netDefterDegeri.Visible = false;
            this.cols_netDefterDegeri.Width = 153;
            // 
            // cols_odemeTuruKodu
            // 
            this.cols_odemeTuruKodu.DataPropertyName = "s_odemeTuruKodu";
            this.cols_odemeTuruKodu.HeaderText = "Ödeme Türü";
            this.cols_odemeTuruKodu.Name = "cols_odemeTuruKodu";
            this.cols_odemeTuruKodu.Visible = false;
            this.cols_odemeTuruKodu.Width = 81;
            // 
            // cols_hesaplamaYontemiKodu
            // 
            this.cols_hesaplamaYontemiKodu.DataPropertyName = "s_hesaplamaYontemiKodu";
            this.cols_hesaplamaYontemiKodu.HeaderText = "Hes.Yöntem";
            this.cols_hesaplamaYontemiKodu.Name = "cols_hesaplamaYontemiKodu";
            this.cols_hesaplamaYontemiKodu.Visible = false;
            this.cols_hesaplamaYontemiKodu.Width = 113;
            // 
            // cols_amortismanYontemiKodu
            // 
            this.cols_amortismanYontemiKodu.DataPropertyName = "s_amortismanYontemiKodu";
            this.cols_amortismanYontemiKodu.HeaderText = "Amor.Yöntem";
            this.cols_amortismanYontemiKodu.Name = "cols_amortismanYontemiKodu";
            this.cols_amortismanYontemiKodu.Visible = false;
            this.cols_amortismanYontemiKodu.Width = 121;
            // 
            // cols_sabitKiymetTuruKodu
            // 
            this.cols_sabitKiymetTuruKodu.DataPropertyName = "s_sabitKiymetTuruKodu";
            this.cols_sabitKiymetTuruKodu.HeaderText = "S.Kıy.Türü";
            this.cols_sabitKiymetTuruKodu.Name = "cols_sabitKiymetTuruKodu";
            this.cols_sabitKiymetTuruKodu.Visible = false;
            this.cols_sabitKiymetTuruKodu.Width = 113;
            // 
            // cols_ozelKodKodu
            // 
            this.cols_ozelKodKodu.DataPropertyName = "s_ozelKodKodu";
            this.cols_ozelKodKodu.HeaderText = "Özel Kod";
            this.cols_ozelKodKodu.Name = "cols_ozelKodKodu";
            this.cols_ozelKodKodu.Visible = false;
            this.cols_ozelKodKodu.Width = 97;
            // 
            // cols_sabitKiymetKodu
            // 
            this.cols_sabitKiymetKodu.DataPropertyName = "s_sabitKiymetKodu";
            this.cols_sabitKiymetKodu.HeaderText = "Dem.Kod";
            this.cols_sabitKiymetKodu.Name = "cols_sabitKiymetKodu";
            this.cols_sabitKiymetKodu.Visible = false;
            this.cols_sabitKiymetKodu.Width = 89;
            // 
            // cols_sabitKiymetAdi
            // 
            this.cols_sabitKiymetAdi.DataPropertyName = "s_sabitKiymetAdi";
            this.cols_sabitKiymetAdi.HeaderText = "Demirbaş Adı";
            this.cols_sabitKiymetAdi.Name = "cols_sabitKiymetAdi";
            this.cols_sabitKiymetAdi.Visible = false;
            this.cols_sabitKiymetAdi.Width = 129;
            // 
            // cols_donemKodu
            // 
            this.cols_donemKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cols_donemKodu.DataPropertyName = "s_donemKodu";
            this.cols_donemKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.cols_donemKodu.HeaderText = "Dönem Kodu";
            this.cols_donemKodu.Name = "cols_donemKodu";
            this.cols_donemKodu.ReadOnly = true;
            this.cols_donemKodu.Width = 94;
            // 
            // cols_iktisadiKiymetKodu
            // 
            this.cols_iktisadiKiymetKodu.DataPropertyName = "s_iktisadiKiymetKodu";
            this.cols_iktisadiKiymetKodu.HeaderText = "İktisadiKiymetKodu";
            this.cols_iktisadiKiymetKodu.Name = "cols_iktisadiKiymetKodu";
            this.cols_iktisadiKiymetKodu.Visible = false;
            this.cols_iktisadiKiymetKodu.Width = 177;
            // 
            // cols_tevkifatDurumKodu
            // 
            this.cols_tevkifatDurumKodu.DataPropertyName = "s_tevkifatDurumKodu";
            this.cols_tevkifatDurumKodu.HeaderText = "Tev.Durum Kodu";
            this.cols_tevkifatDurumKodu.Name = "cols_tevkifatDurumKodu";
            this.cols_tevkifatDurumKodu.Visible = false;
            this.cols_tevkifatDurumKodu.Width = 145;
            // 
            // cols_damgaVergisiKodu
            // 
            this.cols_damgaVergisiKodu.DataPropertyName = "s_damgaVergisiKodu";
            this.cols_damgaVergisiKodu.HeaderText = "DV Kodu";
            this.cols_damgaVergisiKodu.Name = "cols_damgaVergisiKodu";
            this.cols_damgaVergisiKodu.Visible = false;
            this.cols_damgaVergisiKodu.Width = 97;
            // 
            // b_belgeAdedi
            // 
            this.b_belgeAdedi.DataPropertyName = "b_belgeAdedi";
            this.b_belgeAdedi.HeaderText = "Bel.Adet";
            this.b_belgeAdedi.Name = "b_belgeAdedi";
            this.b_belgeAdedi.Visible = false;
            this.b_belgeAdedi.Width = 97;
            // 
            // colb_krediKartiTutari
            // 
            this.colb_krediKartiTutari.DataPropertyName = "b_krediKartiTutari";
            this.colb_krediKartiTutari.HeaderText = "K.Kartı Tutar";
            this.colb_krediKartiTutari.Name = "colb_krediKartiTutari";
            this.colb_krediKartiTutari.ReadOnly = true;
            this.colb_krediKartiTutari.Width = 137;
            // 
            // menu_liste
            // 
            this.menu_liste.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.exceleGönderToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // exceleGönderToolStripMenuItem
            // 
            this.exceleGönderToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.table_ok;
            this.exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
            this.exceleGönderToolStripMenuItem.Size = new System.Drawing.Size(167, 38);
            this.exceleGönderToolStripMenuItem.Text = "Excel\'e Gönder";
            this.exceleGönderToolStripMenuItem.Click += new System.EventHandler(this.exceleGönderToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Location = new System.Drawing.Point(0, 568);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1255, 22);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
            this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ID"}, true)});
            this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.dataTable1.TableName = "Table1";
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.Caption = "ID";
            this.dataColumn1.ColumnName = "ID";
            this.dataColumn2.Caption = "Açıklama";
            this.dataColumn2.ColumnName = "aciklama";
            // 
            // uc_DefterBeyan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panel1);
            this.Name = "uc_DefterBeyan";
            this.Size = new System.Drawing.Size(1255, 676);
            this.Load += new System.EventHandler(this.ucDefterByn_Load);
            this.VisibleChanged += new System.EventHandler(this.uc_BeyannameYoneticisi_VisibleChanged);
            this.paneust.ResumeLayout(false);
            this.paneust.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_DefterBeyan)).EndInit();
            this.menu_liste.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paneust;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_ic;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Data.DataSet dataSet1;
        private System.Data.DataTable dataTable1;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ContextMenuStrip menu_liste;
        private System.Windows.Forms.ToolStripMenuItem exceleGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.DataGridView grid_DefterBeyan;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbl_musteriadi;
        private System.Windows.Forms.ComboBox cb_defter_turu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker date_baslangic;
        private System.Windows.Forms.ToolStripDropDownButton btn_KayitlariGonder;
        private System.Windows.Forms.ToolStripMenuItem kayıtlarıGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem oturumKurtarToolStripMenuItem;
        private System.Windows.Forms.DataGridViewComboBoxColumn colb_gelirgider;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRalvaroID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colisaret;
        private System.Windows.Forms.DataGridViewComboBoxColumn colbilgi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colsonuckod;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_guid;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kayitsirano;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colb_nihaituketici;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_ad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_soyad;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_tcknVkn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_vergiDairesiKodu;
        private System.Windows.Forms.DataGridViewComboBoxColumn colb_ulkeKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_belgeTarihi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_belgeSeriNo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_belgeSiraNo;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colb_iade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_adresBilgisi;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_topluKayit;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_aciklama;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_miktar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_birimKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_birimFiyat;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_tutar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_gercekTutar;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kdvOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kdv;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kismiTevkifatKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kismiTevkifatOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_stopajKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_stopajOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_stopajTutari;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_belgeTutari;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1bosz;
        private System.Windows.Forms.DataGridViewComboBoxColumn cols_ralvaroKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1boss;
        private System.Windows.Forms.DataGridViewComboBoxColumn colb_giderBelgeTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_giderKayitTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_giderKayitAltTuruKodu;
        private System.Windows.Forms.DataGridViewComboBoxColumn cols_alisTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1bos;
        private System.Windows.Forms.DataGridViewComboBoxColumn colb_gelirBelgeTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_gelirKayitTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_gelirKayitAltTuruKodu;
        private System.Windows.Forms.DataGridViewComboBoxColumn cols_satisTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1bos3;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kismiIstisnaKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_kismiIstisnaOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_tamIstisnaKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_tamIstisnaOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_ihracKayitliTeslimKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_digerIadeHakkiKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_digerIadeHakkiOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_digerIslemlerKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_digerIslemlerOrani;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_netDefterDegeri;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_odemeTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_hesaplamaYontemiKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_amortismanYontemiKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_sabitKiymetTuruKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_ozelKodKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_sabitKiymetKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_sabitKiymetAdi;
        private System.Windows.Forms.DataGridViewComboBoxColumn cols_donemKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_iktisadiKiymetKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_tevkifatDurumKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn cols_damgaVergisiKodu;
        private System.Windows.Forms.DataGridViewTextBoxColumn b_belgeAdedi;
        private System.Windows.Forms.DataGridViewTextBoxColumn colb_krediKartiTutari;
    }
}
