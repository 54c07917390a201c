namespace Ralvaro.UserControls
{
    partial class uc_BeyannameYoneticisi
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.paneust = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.date_baslangic = new System.Windows.Forms.DateTimePicker();
            this.cb_donemsecimi = new System.Windows.Forms.ComboBox();
            this.cb_smmm = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.ch_firmasec = new System.Windows.Forms.CheckBox();
            this.lbl_beyanturu = new System.Windows.Forms.Label();
            this.cb_beyannameTuru = new System.Windows.Forms.ComboBox();
            this.ch_arsiv = new System.Windows.Forms.CheckBox();
            this.date_bitis = new System.Windows.Forms.DateTimePicker();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btn_beyannameIndir = new System.Windows.Forms.ToolStripButton();
            this.btnFiltreUygula = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.menu_liste = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tümünüİşaretleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.işaretleriKaldırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mükellefDizininiGösterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.seçiliMükellefinBeyannameleriToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mailGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.yazdırToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_dosyasil = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_kopyala = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.görüntüleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exceleGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_ic = new System.Windows.Forms.Panel();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.lbl_genelara = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_griddeara = new System.Windows.Forms.TextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.grid_beyannameler = new System.Windows.Forms.DataGridView();
            this.isaret = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.vergidonemi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.verilmetarihi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.firmaunvani = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.vergitc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beyannametip = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.beyan_img = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tahakkuk_img = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.beyan_dosyayolu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tahakkukyol = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.smmm = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.lbl_toplam = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_sayi = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblts_islem = new System.Windows.Forms.ToolStripStatusLabel();
            this.ts_processbar = new System.Windows.Forms.ToolStripProgressBar();
            this.panel_sol_firma = new System.Windows.Forms.Panel();
            this.grid_firmalar = new System.Windows.Forms.DataGridView();
            this.tcvergi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.eposta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tckimliknr = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.unvan = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.lbl_ara = new System.Windows.Forms.Label();
            this.txt_unvan = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menu_liste.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_beyannameler)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel_sol_firma.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.label5);
            this.paneust.Controls.Add(this.label2);
            this.paneust.Controls.Add(this.date_baslangic);
            this.paneust.Controls.Add(this.cb_donemsecimi);
            this.paneust.Controls.Add(this.cb_smmm);
            this.paneust.Controls.Add(this.label4);
            this.paneust.Controls.Add(this.ch_firmasec);
            this.paneust.Controls.Add(this.lbl_beyanturu);
            this.paneust.Controls.Add(this.cb_beyannameTuru);
            this.paneust.Controls.Add(this.ch_arsiv);
            this.paneust.Controls.Add(this.date_bitis);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = System.Windows.Forms.DockStyle.Top;
            this.paneust.Location = new System.Drawing.Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new System.Drawing.Size(1255, 86);
            this.paneust.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label5.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.GhostWhite;
            this.label5.Location = new System.Drawing.Point(456, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "Bitiş Tarihi";
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.GhostWhite;
            this.label2.Location = new System.Drawing.Point(456, 38);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(68, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Başlangıç";
            // 
            // date_baslangic
            // 
            this.date_baslangic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_baslangic.CustomFormat = "MMMM yyyy";
            this.date_baslangic.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_baslangic.Location = new System.Drawing.Point(550, 34);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new System.Drawing.Size(145, 20);
            this.date_baslangic.TabIndex = 7;
            // 
            // cb_donemsecimi
            // 
            this.cb_donemsecimi.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_donemsecimi.BackColor = System.Drawing.Color.Yellow;
            this.cb_donemsecimi.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cb_donemsecimi.ForeColor = System.Drawing.Color.Maroon;
            this.cb_donemsecimi.FormattingEnabled = true;
            this.cb_donemsecimi.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            this.cb_donemsecimi.Location = new System.Drawing.Point(459, 7);
            this.cb_donemsecimi.Name = "cb_donemsecimi";
            this.cb_donemsecimi.Size = new System.Drawing.Size(236, 21);
            this.cb_donemsecimi.TabIndex = 14;
            this.cb_donemsecimi.SelectedIndexChanged += new System.EventHandler(this.cb_donemsecimi_SelectedValueChanged);
            this.cb_donemsecimi.SelectedValueChanged += new System.EventHandler(this.cb_donemsecimi_SelectedValueChanged);
            this.cb_donemsecimi.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // cb_smmm
            // 
            this.cb_smmm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_smmm.BackColor = System.Drawing.Color.Beige;
            this.cb_smmm.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cb_smmm.ForeColor = System.Drawing.Color.Black;
            this.cb_smmm.FormattingEnabled = true;
            this.cb_smmm.Location = new System.Drawing.Point(95, 4);
            this.cb_smmm.Name = "cb_smmm";
            this.cb_smmm.Size = new System.Drawing.Size(345, 21);
            this.cb_smmm.TabIndex = 22;
            this.cb_smmm.SelectedIndexChanged += new System.EventHandler(this.cb_smmm_SelectedIndexChanged);
            this.cb_smmm.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.LightSteelBlue;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = System.Drawing.Color.GhostWhite;
            this.label4.Location = new System.Drawing.Point(40, 9);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "SMMM";
            // 
            // ch_firmasec
            // 
            this.ch_firmasec.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ch_firmasec.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch_firmasec.FlatAppearance.BorderSize = 5;
            this.ch_firmasec.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ch_firmasec.ForeColor = System.Drawing.Color.Maroon;
            this.ch_firmasec.Image = global::Ralvaro.Properties.Resources.selection_view_16;
            this.ch_firmasec.Location = new System.Drawing.Point(95, 53);
            this.ch_firmasec.Name = "ch_firmasec";
            this.ch_firmasec.Size = new System.Drawing.Size(345, 26);
            this.ch_firmasec.TabIndex = 20;
            this.ch_firmasec.Text = "Mükellef Seç veya Tüm Firmalar (Filtrele) [F3]";
            this.ch_firmasec.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.ch_firmasec.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.ch_firmasec.UseVisualStyleBackColor = false;
            this.ch_firmasec.Click += new System.EventHandler(this.ch_firmasec_Click);
            // 
            // lbl_beyanturu
            // 
            this.lbl_beyanturu.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_beyanturu.AutoSize = true;
            this.lbl_beyanturu.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_beyanturu.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_beyanturu.ForeColor = System.Drawing.Color.GhostWhite;
            this.lbl_beyanturu.Location = new System.Drawing.Point(7, 34);
            this.lbl_beyanturu.Name = "lbl_beyanturu";
            this.lbl_beyanturu.Size = new System.Drawing.Size(83, 16);
            this.lbl_beyanturu.TabIndex = 17;
            this.lbl_beyanturu.Text = "Beyanname";
            // 
            // cb_beyannameTuru
            // 
            this.cb_beyannameTuru.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cb_beyannameTuru.BackColor = System.Drawing.Color.Beige;
            this.cb_beyannameTuru.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.cb_beyannameTuru.ForeColor = System.Drawing.Color.Black;
            this.cb_beyannameTuru.FormattingEnabled = true;
            this.cb_beyannameTuru.Location = new System.Drawing.Point(95, 31);
            this.cb_beyannameTuru.Name = "cb_beyannameTuru";
            this.cb_beyannameTuru.Size = new System.Drawing.Size(345, 21);
            this.cb_beyannameTuru.TabIndex = 16;
            this.cb_beyannameTuru.SelectedIndexChanged += new System.EventHandler(this.cb_beyannameTuru_SelectedIndexChanged);
            this.cb_beyannameTuru.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // ch_arsiv
            // 
            this.ch_arsiv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ch_arsiv.BackColor = System.Drawing.Color.LightSteelBlue;
            this.ch_arsiv.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.ch_arsiv.ForeColor = System.Drawing.Color.GhostWhite;
            this.ch_arsiv.Location = new System.Drawing.Point(1129, 0);
            this.ch_arsiv.Name = "ch_arsiv";
            this.ch_arsiv.Size = new System.Drawing.Size(127, 22);
            this.ch_arsiv.TabIndex = 15;
            this.ch_arsiv.Text = "Arşivden İndir";
            this.ch_arsiv.UseVisualStyleBackColor = false;
            // 
            // date_bitis
            // 
            this.date_bitis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.date_bitis.CustomFormat = "MMMM yyyy";
            this.date_bitis.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_bitis.Location = new System.Drawing.Point(550, 58);
            this.date_bitis.Name = "date_bitis";
            this.date_bitis.Size = new System.Drawing.Size(145, 20);
            this.date_bitis.TabIndex = 10;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_beyannameIndir,
            this.btnFiltreUygula,
            this.toolStripButton1});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1255, 86);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btn_beyannameIndir
            // 
            this.btn_beyannameIndir.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btn_beyannameIndir.AutoSize = false;
            this.btn_beyannameIndir.BackColor = System.Drawing.Color.Transparent;
            this.btn_beyannameIndir.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btn_beyannameIndir.ForeColor = System.Drawing.Color.White;
            this.btn_beyannameIndir.Image = global::Ralvaro.Properties.Resources.download;
            this.btn_beyannameIndir.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_beyannameIndir.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btn_beyannameIndir.Name = "btn_beyannameIndir";
            this.btn_beyannameIndir.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.btn_beyannameIndir.Size = new System.Drawing.Size(140, 80);
            this.btn_beyannameIndir.Text = "Beyannameleri İndir";
            this.btn_beyannameIndir.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btn_beyannameIndir.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btn_beyannameIndir.Click += new System.EventHandler(this.btn_beyannameIndir_Click);
            // 
            // btnFiltreUygula
            // 
            this.btnFiltreUygula.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.btnFiltreUygula.AutoSize = false;
            this.btnFiltreUygula.BackColor = System.Drawing.Color.LightSteelBlue;
            this.btnFiltreUygula.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.btnFiltreUygula.ForeColor = System.Drawing.Color.White;
            this.btnFiltreUygula.Image = global::Ralvaro.Properties.Resources.view_32;
            this.btnFiltreUygula.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btnFiltreUygula.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnFiltreUygula.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.btnFiltreUygula.Name = "btnFiltreUygula";
            this.btnFiltreUygula.Size = new System.Drawing.Size(150, 80);
            this.btnFiltreUygula.Text = "Beyannameleri Listele";
            this.btnFiltreUygula.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnFiltreUygula.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.btnFiltreUygula.Click += new System.EventHandler(this.btnFiltreUygula_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.toolStripButton1.ForeColor = System.Drawing.Color.White;
            this.toolStripButton1.Image = global::Ralvaro.Properties.Resources.checks_32;
            this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Margin = new System.Windows.Forms.Padding(0, 1, 10, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(140, 80);
            this.toolStripButton1.Text = "Beyanname Kontrolü";
            this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // menu_liste
            // 
            this.menu_liste.ImageScalingSize = new System.Drawing.Size(32, 32);
            this.menu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.tümünüİşaretleToolStripMenuItem,
            this.işaretleriKaldırToolStripMenuItem,
            this.toolStripSeparator5,
            this.mükellefDizininiGösterToolStripMenuItem,
            this.seçiliMükellefinBeyannameleriToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripSeparator4,
            this.mailGönderToolStripMenuItem,
            this.yazdırToolStripMenuItem,
            this.toolStripSeparator6,
            this.menu_dosyasil,
            this.menu_kopyala,
            this.toolStripSeparator3,
            this.görüntüleToolStripMenuItem,
            this.exceleGönderToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new System.Drawing.Size(258, 420);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(254, 6);
            // 
            // tümünüİşaretleToolStripMenuItem
            // 
            this.tümünüİşaretleToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.checks_32;
            this.tümünüİşaretleToolStripMenuItem.Name = "tümünüİşaretleToolStripMenuItem";
            this.tümünüİşaretleToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.tümünüİşaretleToolStripMenuItem.Text = "Tümünü İşaretle";
            this.tümünüİşaretleToolStripMenuItem.Click += new System.EventHandler(this.tümünüİşaretleToolStripMenuItem_Click);
            // 
            // işaretleriKaldırToolStripMenuItem
            // 
            this.işaretleriKaldırToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.checkbox_unchecked_32;
            this.işaretleriKaldırToolStripMenuItem.Name = "işaretleriKaldırToolStripMenuItem";
            this.işaretleriKaldırToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.işaretleriKaldırToolStripMenuItem.Text = "İşaretleri Kaldır";
            this.işaretleriKaldırToolStripMenuItem.Click += new System.EventHandler(this.işaretleriKaldırToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(254, 6);
            // 
            // mükellefDizininiGösterToolStripMenuItem
            // 
            this.mükellefDizininiGösterToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.folder_information_32;
            this.mükellefDizininiGösterToolStripMenuItem.Name = "mükellefDizininiGösterToolStripMenuItem";
            this.mükellefDizininiGösterToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.mükellefDizininiGösterToolStripMenuItem.Text = "Mükellef Dizinini Göster";
            this.mükellefDizininiGösterToolStripMenuItem.Click += new System.EventHandler(this.mükellefDizininiGösterToolStripMenuItem_Click);
            // 
            // seçiliMükellefinBeyannameleriToolStripMenuItem
            // 
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.selection_view;
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Name = "seçiliMükellefinBeyannameleriToolStripMenuItem";
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Text = "Seçili Mükellefin Beyannameleri";
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Click += new System.EventHandler(this.seçiliMükellefinBeyannameleriToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(254, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(254, 6);
            // 
            // mailGönderToolStripMenuItem
            // 
            this.mailGönderToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.mail_32;
            this.mailGönderToolStripMenuItem.Name = "mailGönderToolStripMenuItem";
            this.mailGönderToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.mailGönderToolStripMenuItem.Text = "Mail Gönder";
            this.mailGönderToolStripMenuItem.Click += new System.EventHandler(this.mailGönderToolStripMenuItem_Click);
            // 
            // yazdırToolStripMenuItem
            // 
            this.yazdırToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.printer_32;
            this.yazdırToolStripMenuItem.Name = "yazdırToolStripMenuItem";
            this.yazdırToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.yazdırToolStripMenuItem.Text = "Yazdır";
            this.yazdırToolStripMenuItem.Click += new System.EventHandler(this.yazdırToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(254, 6);
            // 
            // menu_dosyasil
            // 
            this.menu_dosyasil.Image = global::Ralvaro.Properties.Resources.cancel;
            this.menu_dosyasil.Name = "menu_dosyasil";
            this.menu_dosyasil.Size = new System.Drawing.Size(257, 38);
            this.menu_dosyasil.Text = "Dosyaları Sil";
            this.menu_dosyasil.Click += new System.EventHandler(this.menu_dosyasil_Click);
            // 
            // menu_kopyala
            // 
            this.menu_kopyala.Image = global::Ralvaro.Properties.Resources.copy_32;
            this.menu_kopyala.Name = "menu_kopyala";
            this.menu_kopyala.Size = new System.Drawing.Size(257, 38);
            this.menu_kopyala.Text = "Dosyaları Klasöre Kopyala";
            this.menu_kopyala.Click += new System.EventHandler(this.menu_kopyala_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(254, 6);
            // 
            // görüntüleToolStripMenuItem
            // 
            this.görüntüleToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.view_32;
            this.görüntüleToolStripMenuItem.Name = "görüntüleToolStripMenuItem";
            this.görüntüleToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.görüntüleToolStripMenuItem.Text = "Görüntüle";
            this.görüntüleToolStripMenuItem.Click += new System.EventHandler(this.görüntüleToolStripMenuItem_Click);
            // 
            // exceleGönderToolStripMenuItem
            // 
            this.exceleGönderToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.table_ok;
            this.exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
            this.exceleGönderToolStripMenuItem.Size = new System.Drawing.Size(257, 38);
            this.exceleGönderToolStripMenuItem.Text = "Excel'e Gönder";
            this.exceleGönderToolStripMenuItem.Click += new System.EventHandler(this.exceleGönderToolStripMenuItem_Click);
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
            this.panel_ic.Controls.Add(this.splitter1);
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Controls.Add(this.panel_sol_firma);
            this.panel_ic.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_ic.Location = new System.Drawing.Point(0, 86);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new System.Drawing.Size(1255, 590);
            this.panel_ic.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.splitter1.Location = new System.Drawing.Point(433, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(7, 590);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(433, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(822, 590);
            this.panel2.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel5.Controls.Add(this.lbl_genelara);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txt_griddeara);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(822, 35);
            this.panel5.TabIndex = 13;
            // 
            // lbl_genelara
            // 
            this.lbl_genelara.BackColor = System.Drawing.Color.LightSteelBlue;
            this.lbl_genelara.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_genelara.ForeColor = System.Drawing.Color.GhostWhite;
            this.lbl_genelara.Location = new System.Drawing.Point(76, 7);
            this.lbl_genelara.Name = "lbl_genelara";
            this.lbl_genelara.Size = new System.Drawing.Size(137, 24);
            this.lbl_genelara.TabIndex = 25;
            this.lbl_genelara.Text = "Genel Arama [F7]";
            this.lbl_genelara.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = System.Drawing.Color.GhostWhite;
            this.label3.Image = global::Ralvaro.Properties.Resources.selection_view;
            this.label3.Location = new System.Drawing.Point(13, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 30);
            this.label3.TabIndex = 24;
            this.label3.Text = "ARA";
            // 
            // txt_griddeara
            // 
            this.txt_griddeara.BackColor = System.Drawing.Color.Azure;
            this.txt_griddeara.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txt_griddeara.Location = new System.Drawing.Point(217, 7);
            this.txt_griddeara.Name = "txt_griddeara";
            this.txt_griddeara.Size = new System.Drawing.Size(395, 24);
            this.txt_griddeara.TabIndex = 10;
            this.txt_griddeara.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_griddeara_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid_beyannameler);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new System.Windows.Forms.Padding(10, 37, 5, 5);
            this.panel4.Size = new System.Drawing.Size(822, 565);
            this.panel4.TabIndex = 9;
            // 
            // grid_beyannameler
            // 
            this.grid_beyannameler.AllowUserToAddRows = false;
            this.grid_beyannameler.AllowUserToDeleteRows = false;
            this.grid_beyannameler.AllowUserToOrderColumns = true;
            this.grid_beyannameler.AllowUserToResizeRows = false;
            this.grid_beyannameler.BackgroundColor = System.Drawing.Color.White;
            this.grid_beyannameler.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_beyannameler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_beyannameler.ColumnHeadersHeight = 25;
            this.grid_beyannameler.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.isaret,
            this.vergidonemi,
            this.verilmetarihi,
            this.firmaunvani,
            this.vergitc,
            this.beyannametip,
            this.beyan_img,
            this.tahakkuk_img,
            this.beyan_dosyayolu,
            this.tahakkukyol,
            this.smmm});
            this.grid_beyannameler.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grid_beyannameler.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid_beyannameler.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_beyannameler.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_beyannameler.Location = new System.Drawing.Point(10, 37);
            this.grid_beyannameler.Margin = new System.Windows.Forms.Padding(0);
            this.grid_beyannameler.MultiSelect = false;
            this.grid_beyannameler.Name = "grid_beyannameler";
            this.grid_beyannameler.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_beyannameler.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_beyannameler.RowHeadersVisible = false;
            this.grid_beyannameler.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid_beyannameler.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_beyannameler.ShowRowErrors = false;
            this.grid_beyannameler.Size = new System.Drawing.Size(807, 523);
            this.grid_beyannameler.TabIndex = 5;
            this.grid_beyannameler.VirtualMode = true;
            this.grid_beyannameler.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_beyannameler_CellContentDoubleClick);
            this.grid_beyannameler.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_beyannameler_DataError);
            this.grid_beyannameler.SelectionChanged += new System.EventHandler(this.grid_beyannameler_SelectionChanged);
            // 
            // isaret
            // 
            this.isaret.DataPropertyName = "isaret";
            this.isaret.Frozen = true;
            this.isaret.HeaderText = "✓";
            this.isaret.Name = "isaret";
            this.isaret.Width = 50;
            // 
            // vergidonemi
            // 
            this.vergidonemi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vergidonemi.DataPropertyName = "donem";
            dataGridViewCellStyle4.Format = "MMMM yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.vergidonemi.DefaultCellStyle = dataGridViewCellStyle4;
            this.vergidonemi.HeaderText = "Dönem";
            this.vergidonemi.Name = "vergidonemi";
            this.vergidonemi.ReadOnly = true;
            this.vergidonemi.ToolTipText = "Vergilendirme Dönemi";
            // 
            // verilmetarihi
            // 
            this.verilmetarihi.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.verilmetarihi.DataPropertyName = "verilmetarihi";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.verilmetarihi.DefaultCellStyle = dataGridViewCellStyle5;
            this.verilmetarihi.HeaderText = "Beyan Tar.";
            this.verilmetarihi.Name = "verilmetarihi";
            this.verilmetarihi.ReadOnly = true;
            this.verilmetarihi.ToolTipText = "Beyan Verilme Tarihi";
            // 
            // firmaunvani
            // 
            this.firmaunvani.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.firmaunvani.DataPropertyName = "firmaunvani";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            this.firmaunvani.DefaultCellStyle = dataGridViewCellStyle6;
            this.firmaunvani.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.firmaunvani.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.firmaunvani.HeaderText = "Firma Ünvanı";
            this.firmaunvani.Name = "firmaunvani";
            this.firmaunvani.ReadOnly = true;
            this.firmaunvani.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.firmaunvani.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // vergitc
            // 
            this.vergitc.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.vergitc.DataPropertyName = "tcvergino";
            this.vergitc.HeaderText = "TC/Vergi";
            this.vergitc.Name = "vergitc";
            this.vergitc.ReadOnly = true;
            this.vergitc.Width = 150;
            // 
            // beyannametip
            // 
            this.beyannametip.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.beyannametip.DataPropertyName = "beyannametip";
            this.beyannametip.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
            this.beyannametip.HeaderText = "Beyanname";
            this.beyannametip.Name = "beyannametip";
            this.beyannametip.ReadOnly = true;
            this.beyannametip.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.beyannametip.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.beyannametip.ToolTipText = "Beyanname Tipi";
            this.beyannametip.Width = 5;
            // 
            // beyan_img
            // 
            this.beyan_img.DataPropertyName = "beyan_img";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.beyan_img.DefaultCellStyle = dataGridViewCellStyle7;
            this.beyan_img.HeaderText = "BEY";
            this.beyan_img.Name = "beyan_img";
            this.beyan_img.ReadOnly = true;
            this.beyan_img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.beyan_img.ToolTipText = "Beyanname";
            this.beyan_img.Width = 40;
            // 
            // tahakkuk_img
            // 
            this.tahakkuk_img.DataPropertyName = "tahakkuk_img";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.tahakkuk_img.DefaultCellStyle = dataGridViewCellStyle8;
            this.tahakkuk_img.HeaderText = "TAH";
            this.tahakkuk_img.Name = "tahakkuk_img";
            this.tahakkuk_img.ReadOnly = true;
            this.tahakkuk_img.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.tahakkuk_img.ToolTipText = "Tahakkuk";
            this.tahakkuk_img.Width = 50;
            // 
            // beyan_dosyayolu
            // 
            this.beyan_dosyayolu.DataPropertyName = "beyanyol";
            this.beyan_dosyayolu.HeaderText = "Beyan Yol";
            this.beyan_dosyayolu.Name = "beyan_dosyayolu";
            this.beyan_dosyayolu.Visible = false;
            // 
            // tahakkukyol
            // 
            this.tahakkukyol.DataPropertyName = "tahakkukyol";
            this.tahakkukyol.HeaderText = "Tahakkuk Yol";
            this.tahakkukyol.Name = "tahakkukyol";
            this.tahakkukyol.Visible = false;
            // 
            // smmm
            // 
            this.smmm.DataPropertyName = "smmm";
            this.smmm.HeaderText = "SMMM";
            this.smmm.Name = "smmm";
            this.smmm.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbl_toplam,
            this.lbl_sayi,
            this.lblts_islem,
            this.ts_processbar});
            this.statusStrip1.Location = new System.Drawing.Point(0, 565);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(822, 25);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl_toplam
            // 
            this.lbl_toplam.BackColor = System.Drawing.Color.Transparent;
            this.lbl_toplam.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold);
            this.lbl_toplam.Name = "lbl_toplam";
            this.lbl_toplam.Size = new System.Drawing.Size(138, 20);
            this.lbl_toplam.Text = "          Beyanname Sayısı:";
            // 
            // lbl_sayi
            // 
            this.lbl_sayi.BackColor = System.Drawing.Color.Transparent;
            this.lbl_sayi.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.lbl_sayi.BorderStyle = System.Windows.Forms.Border3DStyle.Raised;
            this.lbl_sayi.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sayi.ForeColor = System.Drawing.Color.Red;
            this.lbl_sayi.Name = "lbl_sayi";
            this.lbl_sayi.Size = new System.Drawing.Size(20, 20);
            this.lbl_sayi.Text = "0";
            // 
            // lblts_islem
            // 
            this.lblts_islem.BackColor = System.Drawing.Color.Maroon;
            this.lblts_islem.ForeColor = System.Drawing.Color.Snow;
            this.lblts_islem.Name = "lblts_islem";
            this.lblts_islem.Size = new System.Drawing.Size(169, 20);
            this.lblts_islem.Text = "Beyannameler Kontrol Ediliyor!";
            this.lblts_islem.Visible = false;
            // 
            // ts_processbar
            // 
            this.ts_processbar.BackColor = System.Drawing.Color.DarkRed;
            this.ts_processbar.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.ts_processbar.MarqueeAnimationSpeed = 20;
            this.ts_processbar.Name = "ts_processbar";
            this.ts_processbar.Size = new System.Drawing.Size(150, 19);
            this.ts_processbar.Step = 20;
            this.ts_processbar.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            this.ts_processbar.Visible = false;
            // 
            // panel_sol_firma
            // 
            this.panel_sol_firma.Controls.Add(this.grid_firmalar);
            this.panel_sol_firma.Controls.Add(this.panel3);
            this.panel_sol_firma.Controls.Add(this.label1);
            this.panel_sol_firma.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_sol_firma.Location = new System.Drawing.Point(0, 0);
            this.panel_sol_firma.Name = "panel_sol_firma";
            this.panel_sol_firma.Size = new System.Drawing.Size(433, 590);
            this.panel_sol_firma.TabIndex = 4;
            // 
            // grid_firmalar
            // 
            this.grid_firmalar.AllowUserToAddRows = false;
            this.grid_firmalar.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_firmalar.BackgroundColor = System.Drawing.Color.White;
            this.grid_firmalar.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.RaisedVertical;
            this.grid_firmalar.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_firmalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_firmalar.ColumnHeadersHeight = 25;
            this.grid_firmalar.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.tcvergi,
            this.eposta,
            this.tckimliknr,
            this.unvan});
            this.grid_firmalar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_firmalar.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.grid_firmalar.Location = new System.Drawing.Point(0, 72);
            this.grid_firmalar.Name = "grid_firmalar";
            this.grid_firmalar.RowHeadersVisible = false;
            this.grid_firmalar.RowTemplate.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.grid_firmalar.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grid_firmalar.Size = new System.Drawing.Size(433, 518);
            this.grid_firmalar.TabIndex = 7;
            this.grid_firmalar.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grid_firmalar_CellContentClick);
            // 
            // tcvergi
            // 
            this.tcvergi.DataPropertyName = "tcvergino";
            this.tcvergi.HeaderText = "TC/Vergi";
            this.tcvergi.Name = "tcvergi";
            this.tcvergi.ReadOnly = true;
            this.tcvergi.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // eposta
            // 
            this.eposta.DataPropertyName = "eposta";
            this.eposta.HeaderText = "Mail Adresi";
            this.eposta.Name = "eposta";
            this.eposta.Visible = false;
            // 
            // tckimliknr
            // 
            this.tckimliknr.DataPropertyName = "smmmtckimliknr";
            this.tckimliknr.HeaderText = "SMMM Kimlik";
            this.tckimliknr.Name = "tckimliknr";
            this.tckimliknr.Visible = false;
            // 
            // unvan
            // 
            this.unvan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.unvan.DataPropertyName = "unvan";
            this.unvan.HeaderText = "Firma Ünvan";
            this.unvan.Name = "unvan";
            this.unvan.ReadOnly = true;
            this.unvan.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbl_ara);
            this.panel3.Controls.Add(this.txt_unvan);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(433, 31);
            this.panel3.TabIndex = 8;
            // 
            // lbl_ara
            // 
            this.lbl_ara.AutoSize = true;
            this.lbl_ara.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_ara.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_ara.Location = new System.Drawing.Point(15, 11);
            this.lbl_ara.Name = "lbl_ara";
            this.lbl_ara.Size = new System.Drawing.Size(32, 13);
            this.lbl_ara.TabIndex = 2;
            this.lbl_ara.Text = "ARA";
            // 
            // txt_unvan
            // 
            this.txt_unvan.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.txt_unvan.Location = new System.Drawing.Point(51, 4);
            this.txt_unvan.Name = "txt_unvan";
            this.txt_unvan.Size = new System.Drawing.Size(376, 24);
            this.txt_unvan.TabIndex = 0;
            this.txt_unvan.TextChanged += new System.EventHandler(this.txt_unvan_TextChanged);
            // 
            // label1
            // 
            this.label1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.DarkRed;
            this.label1.Image = global::Ralvaro.Properties.Resources.checks;
            this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(433, 41);
            this.label1.TabIndex = 6;
            this.label1.Text = "FİRMALAR";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // uc_BeyannameYoneticisi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "uc_BeyannameYoneticisi";
            this.Size = new System.Drawing.Size(1255, 676);
            this.Load += new System.EventHandler(this.uc_BeyannameYoneticisi_Load);
            this.VisibleChanged += new System.EventHandler(this.uc_BeyannameYoneticisi_VisibleChanged);
            this.paneust.ResumeLayout(false);
            this.paneust.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menu_liste.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_beyannameler)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_sol_firma.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel paneust;
        private System.Windows.Forms.DateTimePicker date_bitis;
        private System.Windows.Forms.DateTimePicker date_baslangic;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btn_beyannameIndir;
        private System.Windows.Forms.ToolStripButton btnFiltreUygula;
        private System.Windows.Forms.ContextMenuStrip menu_liste;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_ic;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel_sol_firma;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cb_donemsecimi;
        private System.Windows.Forms.Label lbl_beyanturu;
        private System.Windows.Forms.ComboBox cb_beyannameTuru;
        private System.Windows.Forms.CheckBox ch_arsiv;
        private System.Windows.Forms.CheckBox ch_firmasec;
        private System.Windows.Forms.ComboBox cb_smmm;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolStripMenuItem tümünüİşaretleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem işaretleriKaldırToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem yazdırToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mailGönderToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem görüntüleToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem seçiliMükellefinBeyannameleriToolStripMenuItem;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lbl_ara;
        private System.Windows.Forms.TextBox txt_unvan;
        private System.Windows.Forms.DataGridView grid_firmalar;
        private System.Windows.Forms.ToolStripMenuItem mükellefDizininiGösterToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem exceleGönderToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_toplam;
        private System.Windows.Forms.ToolStripStatusLabel lbl_sayi;
        private System.Windows.Forms.ToolStripProgressBar ts_processbar;
        private System.Windows.Forms.ToolStripStatusLabel lblts_islem;
        private System.Windows.Forms.DataGridViewTextBoxColumn tcvergi;
        private System.Windows.Forms.DataGridViewTextBoxColumn eposta;
        private System.Windows.Forms.DataGridViewTextBoxColumn tckimliknr;
        private System.Windows.Forms.DataGridViewTextBoxColumn unvan;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripMenuItem menu_dosyasil;
        private System.Windows.Forms.ToolStripMenuItem menu_kopyala;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.TextBox txt_griddeara;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.DataGridView grid_beyannameler;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isaret;
        private System.Windows.Forms.DataGridViewTextBoxColumn vergidonemi;
        private System.Windows.Forms.DataGridViewTextBoxColumn verilmetarihi;
        private System.Windows.Forms.DataGridViewComboBoxColumn firmaunvani;
        private System.Windows.Forms.DataGridViewTextBoxColumn vergitc;
        private System.Windows.Forms.DataGridViewComboBoxColumn beyannametip;
        private System.Windows.Forms.DataGridViewTextBoxColumn beyan_img;
        private System.Windows.Forms.DataGridViewTextBoxColumn tahakkuk_img;
        private System.Windows.Forms.DataGridViewTextBoxColumn beyan_dosyayolu;
        private System.Windows.Forms.DataGridViewTextBoxColumn tahakkukyol;
        private System.Windows.Forms.DataGridViewTextBoxColumn smmm;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_genelara;
    }
}
