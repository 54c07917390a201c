namespace Ralvaro
{
    partial class frmAnaEkran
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmAnaEkran));
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel_orta = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.lbl_terminalno = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.linkLabel2 = new System.Windows.Forms.LinkLabel();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.lnkorka = new System.Windows.Forms.LinkLabel();
            this.label5 = new System.Windows.Forms.Label();
            this.lbl_tarayici = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_islemler = new System.Windows.Forms.Label();
            this.pic_islemler = new System.Windows.Forms.PictureBox();
            this.menu_islemler = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.firmalistesibtn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.yeniFirmaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sGKSitesineGirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.işeGirişBölümüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hizmetDökümüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viziteBölümüToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.borcuYokturGitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.maliyeSitesineGirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sistemeGirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.krediKartıSatışSorgulaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beyannameİndirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ticaretSicilSitesineGirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label3 = new System.Windows.Forms.Label();
            this.pic_ayarlar = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menu_browsersec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menuitem_TarayiciSec = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.menu_chromesurucu = new System.Windows.Forms.ToolStripMenuItem();
            this.tarayıcıYoluTanımlaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuitem_xp = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_ayarsifirla = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.gİBSGKSürücüSeçToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.güncelleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label2 = new System.Windows.Forms.Label();
            this.lbl_version = new System.Windows.Forms.Label();
            this.watcher = new System.IO.FileSystemWatcher();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lbl_surucu = new System.Windows.Forms.ToolStripStatusLabel();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_islemler)).BeginInit();
            this.menu_islemler.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_ayarlar)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.watcher)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_orta);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1294, 743);
            this.panel1.TabIndex = 3;
            // 
            // panel_orta
            // 
            this.panel_orta.AutoSize = true;
            this.panel_orta.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.panel_orta.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_orta.Location = new System.Drawing.Point(0, 86);
            this.panel_orta.Name = "panel_orta";
            this.panel_orta.Padding = new System.Windows.Forms.Padding(0, 0, 0, 20);
            this.panel_orta.Size = new System.Drawing.Size(1294, 657);
            this.panel_orta.TabIndex = 1;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.lbl_terminalno);
            this.panel2.Controls.Add(this.pictureBox2);
            this.panel2.Controls.Add(this.linkLabel2);
            this.panel2.Controls.Add(this.linkLabel1);
            this.panel2.Controls.Add(this.lnkorka);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.lbl_tarayici);
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.lbl_islemler);
            this.panel2.Controls.Add(this.pic_islemler);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.pic_ayarlar);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lbl_version);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1294, 86);
            this.panel2.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = System.Drawing.Color.DarkGray;
            this.label1.Location = new System.Drawing.Point(961, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 17);
            this.label1.TabIndex = 19;
            this.label1.Text = "Terminal No :";
            // 
            // lbl_terminalno
            // 
            this.lbl_terminalno.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_terminalno.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_terminalno.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_terminalno.Location = new System.Drawing.Point(1057, 56);
            this.lbl_terminalno.Name = "lbl_terminalno";
            this.lbl_terminalno.Size = new System.Drawing.Size(54, 17);
            this.lbl_terminalno.TabIndex = 18;
            this.lbl_terminalno.Text = "%terminal%";
            this.lbl_terminalno.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::Ralvaro.Properties.Resources.credit_cards;
            this.pictureBox2.Location = new System.Drawing.Point(285, 30);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(32, 32);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 17;
            this.pictureBox2.TabStop = false;
            // 
            // linkLabel2
            // 
            this.linkLabel2.AutoSize = true;
            this.linkLabel2.Location = new System.Drawing.Point(323, 60);
            this.linkLabel2.Name = "linkLabel2";
            this.linkLabel2.Size = new System.Drawing.Size(137, 13);
            this.linkLabel2.TabIndex = 16;
            this.linkLabel2.TabStop = true;
            this.linkLabel2.Text = "www.partner-portal.example";
            this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkorka_LinkClicked);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.Location = new System.Drawing.Point(323, 36);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(104, 13);
            this.linkLabel1.TabIndex = 15;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.vendor-forum.example";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkorka_LinkClicked);
            // 
            // lnkorka
            // 
            this.lnkorka.AutoSize = true;
            this.lnkorka.Location = new System.Drawing.Point(323, 8);
            this.lnkorka.Name = "lnkorka";
            this.lnkorka.Size = new System.Drawing.Size(87, 13);
            this.lnkorka.TabIndex = 14;
            this.lnkorka.TabStop = true;
            this.lnkorka.Text = "www.vendor-site.example";
            this.lnkorka.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkorka_LinkClicked);
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(987, 34);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 17);
            this.label5.TabIndex = 13;
            this.label5.Text = "Tarayıcı :";
            // 
            // lbl_tarayici
            // 
            this.lbl_tarayici.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_tarayici.AutoSize = true;
            this.lbl_tarayici.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_tarayici.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_tarayici.Location = new System.Drawing.Point(1055, 34);
            this.lbl_tarayici.Name = "lbl_tarayici";
            this.lbl_tarayici.Size = new System.Drawing.Size(120, 17);
            this.lbl_tarayici.TabIndex = 12;
            this.lbl_tarayici.Text = "Google Chrome";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Ralvaro.Properties.Resources.yazi;
            this.pictureBox1.Location = new System.Drawing.Point(24, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(229, 76);
            this.pictureBox1.TabIndex = 11;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_islemler
            // 
            this.lbl_islemler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_islemler.AutoSize = true;
            this.lbl_islemler.BackColor = System.Drawing.Color.Transparent;
            this.lbl_islemler.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_islemler.Location = new System.Drawing.Point(816, 60);
            this.lbl_islemler.Name = "lbl_islemler";
            this.lbl_islemler.Size = new System.Drawing.Size(50, 13);
            this.lbl_islemler.TabIndex = 10;
            this.lbl_islemler.Text = "İşlemler";
            this.lbl_islemler.Visible = false;
            // 
            // pic_islemler
            // 
            this.pic_islemler.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_islemler.ContextMenuStrip = this.menu_islemler;
            this.pic_islemler.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_islemler.Image = global::Ralvaro.Properties.Resources.recycle;
            this.pic_islemler.Location = new System.Drawing.Point(819, 5);
            this.pic_islemler.Name = "pic_islemler";
            this.pic_islemler.Size = new System.Drawing.Size(39, 54);
            this.pic_islemler.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pic_islemler.TabIndex = 9;
            this.pic_islemler.TabStop = false;
            this.pic_islemler.Visible = false;
            this.pic_islemler.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_islemler_MouseUp);
            // 
            // menu_islemler
            // 
            this.menu_islemler.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.sGKSitesineGirToolStripMenuItem,
            this.maliyeSitesineGirToolStripMenuItem,
            this.ticaretSicilSitesineGirToolStripMenuItem});
            this.menu_islemler.Name = "menu_islemler";
            this.menu_islemler.Size = new System.Drawing.Size(212, 156);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.firmalistesibtn,
            this.toolStripSeparator4,
            this.yeniFirmaToolStripMenuItem});
            this.toolStripMenuItem1.Image = global::Ralvaro.Properties.Resources.document_add;
            this.toolStripMenuItem1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 38);
            this.toolStripMenuItem1.Text = "Firma Bilgileri";
            // 
            // firmalistesibtn
            // 
            this.firmalistesibtn.Name = "firmalistesibtn";
            this.firmalistesibtn.Size = new System.Drawing.Size(139, 22);
            this.firmalistesibtn.Text = "Firma Listesi";
            this.firmalistesibtn.Click += new System.EventHandler(this.firmalistesibtn_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(136, 6);
            // 
            // yeniFirmaToolStripMenuItem
            // 
            this.yeniFirmaToolStripMenuItem.Name = "yeniFirmaToolStripMenuItem";
            this.yeniFirmaToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.yeniFirmaToolStripMenuItem.Text = "Yeni Firma";
            this.yeniFirmaToolStripMenuItem.Click += new System.EventHandler(this.yeniFirmaToolStripMenuItem_Click);
            // 
            // sGKSitesineGirToolStripMenuItem
            // 
            this.sGKSitesineGirToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.işeGirişBölümüToolStripMenuItem,
            this.hizmetDökümüToolStripMenuItem,
            this.viziteBölümüToolStripMenuItem,
            this.borcuYokturGitToolStripMenuItem});
            this.sGKSitesineGirToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.document_attachment_32;
            this.sGKSitesineGirToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.sGKSitesineGirToolStripMenuItem.Name = "sGKSitesineGirToolStripMenuItem";
            this.sGKSitesineGirToolStripMenuItem.Size = new System.Drawing.Size(211, 38);
            this.sGKSitesineGirToolStripMenuItem.Text = "SGK Sitesine Gir";
            // 
            // işeGirişBölümüToolStripMenuItem
            // 
            this.işeGirişBölümüToolStripMenuItem.AccessibleDescription = "SGKIseGiris";
            this.işeGirişBölümüToolStripMenuItem.Name = "işeGirişBölümüToolStripMenuItem";
            this.işeGirişBölümüToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.işeGirişBölümüToolStripMenuItem.Text = "İşe Giriş Bölümü";
            // 
            // hizmetDökümüToolStripMenuItem
            // 
            this.hizmetDökümüToolStripMenuItem.AccessibleDescription = "SGKBorcuYoktur";
            this.hizmetDökümüToolStripMenuItem.Name = "hizmetDökümüToolStripMenuItem";
            this.hizmetDökümüToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.hizmetDökümüToolStripMenuItem.Text = "Hizmet Dökümü";
            // 
            // viziteBölümüToolStripMenuItem
            // 
            this.viziteBölümüToolStripMenuItem.Name = "viziteBölümüToolStripMenuItem";
            this.viziteBölümüToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.viziteBölümüToolStripMenuItem.Text = "Vizite Bölümü";
            // 
            // borcuYokturGitToolStripMenuItem
            // 
            this.borcuYokturGitToolStripMenuItem.Name = "borcuYokturGitToolStripMenuItem";
            this.borcuYokturGitToolStripMenuItem.Size = new System.Drawing.Size(161, 22);
            this.borcuYokturGitToolStripMenuItem.Text = "Borcu Yoktur Git";
            this.borcuYokturGitToolStripMenuItem.Click += new System.EventHandler(this.borcuYokturGitToolStripMenuItem_Click);
            // 
            // maliyeSitesineGirToolStripMenuItem
            // 
            this.maliyeSitesineGirToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.sistemeGirToolStripMenuItem,
            this.krediKartıSatışSorgulaToolStripMenuItem,
            this.beyannameİndirToolStripMenuItem});
            this.maliyeSitesineGirToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.ok;
            this.maliyeSitesineGirToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.maliyeSitesineGirToolStripMenuItem.Name = "maliyeSitesineGirToolStripMenuItem";
            this.maliyeSitesineGirToolStripMenuItem.Size = new System.Drawing.Size(211, 38);
            this.maliyeSitesineGirToolStripMenuItem.Text = "Maliye Sitesine Gir";
            // 
            // sistemeGirToolStripMenuItem
            // 
            this.sistemeGirToolStripMenuItem.Name = "sistemeGirToolStripMenuItem";
            this.sistemeGirToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.sistemeGirToolStripMenuItem.Text = "Sisteme Gir";
            // 
            // krediKartıSatışSorgulaToolStripMenuItem
            // 
            this.krediKartıSatışSorgulaToolStripMenuItem.Name = "krediKartıSatışSorgulaToolStripMenuItem";
            this.krediKartıSatışSorgulaToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.krediKartıSatışSorgulaToolStripMenuItem.Text = "Kredi Kartı Satış Sorgula";
            // 
            // beyannameİndirToolStripMenuItem
            // 
            this.beyannameİndirToolStripMenuItem.Name = "beyannameİndirToolStripMenuItem";
            this.beyannameİndirToolStripMenuItem.Size = new System.Drawing.Size(198, 22);
            this.beyannameİndirToolStripMenuItem.Text = "Beyanname İndir";
            // 
            // ticaretSicilSitesineGirToolStripMenuItem
            // 
            this.ticaretSicilSitesineGirToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.newspaper;
            this.ticaretSicilSitesineGirToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ticaretSicilSitesineGirToolStripMenuItem.Name = "ticaretSicilSitesineGirToolStripMenuItem";
            this.ticaretSicilSitesineGirToolStripMenuItem.Size = new System.Drawing.Size(211, 38);
            this.ticaretSicilSitesineGirToolStripMenuItem.Text = "Ticaret Sicil Sitesine Gir";
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label3.Location = new System.Drawing.Point(886, 60);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(46, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Ayarlar";
            // 
            // pic_ayarlar
            // 
            this.pic_ayarlar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pic_ayarlar.ContextMenuStrip = this.contextMenuStrip1;
            this.pic_ayarlar.Cursor = System.Windows.Forms.Cursors.Default;
            this.pic_ayarlar.Image = global::Ralvaro.Properties.Resources.gear;
            this.pic_ayarlar.Location = new System.Drawing.Point(880, 5);
            this.pic_ayarlar.Name = "pic_ayarlar";
            this.pic_ayarlar.Size = new System.Drawing.Size(56, 57);
            this.pic_ayarlar.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.pic_ayarlar.TabIndex = 8;
            this.pic_ayarlar.TabStop = false;
            this.pic_ayarlar.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pic_ayarlar_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_browsersec,
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem,
            this.menuitem_xp,
            this.btn_ayarsifirla,
            this.toolStripSeparator1,
            this.gİBSGKSürücüSeçToolStripMenuItem,
            this.toolStripSeparator5,
            this.güncelleToolStripMenuItem});
            this.contextMenuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip1.Size = new System.Drawing.Size(253, 244);
            // 
            // menu_browsersec
            // 
            this.menu_browsersec.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.menuitem_TarayiciSec,
            this.toolStripSeparator3,
            this.menu_chromesurucu,
            this.tarayıcıYoluTanımlaToolStripMenuItem});
            this.menu_browsersec.Image = global::Ralvaro.Properties.Resources.businessman_view;
            this.menu_browsersec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menu_browsersec.Name = "menu_browsersec";
            this.menu_browsersec.Size = new System.Drawing.Size(252, 38);
            this.menu_browsersec.Text = "Tarayıcı Seçimi";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(198, 6);
            // 
            // menuitem_TarayiciSec
            // 
            this.menuitem_TarayiciSec.AccessibleName = "Chrome";
            this.menuitem_TarayiciSec.Image = global::Ralvaro.Properties.Resources.browser_32;
            this.menuitem_TarayiciSec.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuitem_TarayiciSec.Name = "menuitem_TarayiciSec";
            this.menuitem_TarayiciSec.Size = new System.Drawing.Size(201, 38);
            this.menuitem_TarayiciSec.Text = "Tarayıcı Seç";
            this.menuitem_TarayiciSec.Click += new System.EventHandler(this.btnClickBrowserDegistir);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(198, 6);
            // 
            // menu_chromesurucu
            // 
            this.menu_chromesurucu.Name = "menu_chromesurucu";
            this.menu_chromesurucu.Size = new System.Drawing.Size(201, 38);
            this.menu_chromesurucu.Text = "Sürücü(Chr) Tanımla";
            this.menu_chromesurucu.Click += new System.EventHandler(this.btnSurucuAdiTanimla);
            // 
            // tarayıcıYoluTanımlaToolStripMenuItem
            // 
            this.tarayıcıYoluTanımlaToolStripMenuItem.Name = "tarayıcıYoluTanımlaToolStripMenuItem";
            this.tarayıcıYoluTanımlaToolStripMenuItem.Size = new System.Drawing.Size(201, 38);
            this.tarayıcıYoluTanımlaToolStripMenuItem.Text = "Tarayıcı Yolu Tanımla";
            this.tarayıcıYoluTanımlaToolStripMenuItem.Click += new System.EventHandler(this.tarayıcıYoluTanımlaToolStripMenuItem_Click);
            // 
            // güvenlikKoduGirişiPasifleştirToolStripMenuItem
            // 
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.edit_32;
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.Name = "güvenlikKoduGirişiPasifleştirToolStripMenuItem";
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.Size = new System.Drawing.Size(252, 38);
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.Text = "Güvenlik Kodu Girişi Pasifleştir";
            this.güvenlikKoduGirişiPasifleştirToolStripMenuItem.Click += new System.EventHandler(this.güvenlikKoduGirişiPasifleştirToolStripMenuItem_Click);
            // 
            // menuitem_xp
            // 
            this.menuitem_xp.Image = global::Ralvaro.Properties.Resources.chrome_32;
            this.menuitem_xp.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.menuitem_xp.Name = "menuitem_xp";
            this.menuitem_xp.Size = new System.Drawing.Size(252, 38);
            this.menuitem_xp.Text = "[Chrome] XP Ayarları";
            this.menuitem_xp.Click += new System.EventHandler(this.menuitem_xp_Click);
            // 
            // btn_ayarsifirla
            // 
            this.btn_ayarsifirla.Image = global::Ralvaro.Properties.Resources.cancel;
            this.btn_ayarsifirla.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btn_ayarsifirla.Name = "btn_ayarsifirla";
            this.btn_ayarsifirla.Size = new System.Drawing.Size(252, 38);
            this.btn_ayarsifirla.Text = "Ayarları Sıfırla";
            this.btn_ayarsifirla.Click += new System.EventHandler(this.btn_ayarsifirla_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(249, 6);
            // 
            // gİBSGKSürücüSeçToolStripMenuItem
            // 
            this.gİBSGKSürücüSeçToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.disk_32;
            this.gİBSGKSürücüSeçToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.gİBSGKSürücüSeçToolStripMenuItem.Name = "gİBSGKSürücüSeçToolStripMenuItem";
            this.gİBSGKSürücüSeçToolStripMenuItem.Size = new System.Drawing.Size(252, 38);
            this.gİBSGKSürücüSeçToolStripMenuItem.Text = "Beyanname Sürücüsü  Tanımla";
            this.gİBSGKSürücüSeçToolStripMenuItem.Click += new System.EventHandler(this.gİBSGKSürücüSeçToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(249, 6);
            // 
            // güncelleToolStripMenuItem
            // 
            this.güncelleToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.upload;
            this.güncelleToolStripMenuItem.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.güncelleToolStripMenuItem.Name = "güncelleToolStripMenuItem";
            this.güncelleToolStripMenuItem.Size = new System.Drawing.Size(252, 38);
            this.güncelleToolStripMenuItem.Text = "Güncelle";
            this.güncelleToolStripMenuItem.Click += new System.EventHandler(this.güncelleToolStripMenuItem_Click);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(988, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(64, 17);
            this.label2.TabIndex = 6;
            this.label2.Text = "Version :";
            // 
            // lbl_version
            // 
            this.lbl_version.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_version.AutoSize = true;
            this.lbl_version.BackColor = System.Drawing.Color.Transparent;
            this.lbl_version.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lbl_version.ForeColor = System.Drawing.Color.DarkGray;
            this.lbl_version.Location = new System.Drawing.Point(1054, 11);
            this.lbl_version.Name = "lbl_version";
            this.lbl_version.Size = new System.Drawing.Size(63, 17);
            this.lbl_version.TabIndex = 3;
            this.lbl_version.Text = "Version";
            // 
            // watcher
            // 
            this.watcher.EnableRaisingEvents = true;
            this.watcher.Filter = "*.pdf";
            this.watcher.SynchronizingObject = this;
            this.watcher.Renamed += new System.IO.RenamedEventHandler(this.watcher_Renamed);
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.Color.SeaShell;
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSplitButton1,
            this.lbl_surucu});
            this.statusStrip1.Location = new System.Drawing.Point(0, 719);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1294, 24);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Bold);
            this.toolStripSplitButton1.Image = global::Ralvaro.Properties.Resources.bey_16;
            this.toolStripSplitButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(174, 19);
            this.toolStripSplitButton1.Text = "Beyanname Sürücüsü :";
            // 
            // lbl_surucu
            // 
            this.lbl_surucu.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lbl_surucu.Font = new System.Drawing.Font("Segoe UI", 10F);
            this.lbl_surucu.ForeColor = System.Drawing.Color.Crimson;
            this.lbl_surucu.ImageTransparentColor = System.Drawing.Color.Transparent;
            this.lbl_surucu.Name = "lbl_surucu";
            this.lbl_surucu.Size = new System.Drawing.Size(22, 19);
            this.lbl_surucu.Text = "@";
            // 
            // frmAnaEkran
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(1294, 743);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.panel1);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1310, 782);
            this.Name = "frmAnaEkran";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ralvaro Internet Aksiyonları";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmAnaEkran_FormClosing);
            this.Shown += new System.EventHandler(this.frmAnaEkran_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmAnaEkran_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_islemler)).EndInit();
            this.menu_islemler.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic_ayarlar)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.watcher)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel_orta;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label lbl_version;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pic_ayarlar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl_islemler;
        private System.Windows.Forms.PictureBox pic_islemler;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_browsersec;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolStripMenuItem menuitem_TarayiciSec;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lbl_tarayici;
        private System.Windows.Forms.ToolStripMenuItem menu_chromesurucu;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem menuitem_xp;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tarayıcıYoluTanımlaToolStripMenuItem;
        private System.IO.FileSystemWatcher watcher;
        private System.Windows.Forms.ToolStripMenuItem gİBSGKSürücüSeçToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip menu_islemler;
        private System.Windows.Forms.ToolStripMenuItem sGKSitesineGirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem işeGirişBölümüToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hizmetDökümüToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem viziteBölümüToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem borcuYokturGitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem maliyeSitesineGirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sistemeGirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem krediKartıSatışSorgulaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem beyannameİndirToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem ticaretSicilSitesineGirToolStripMenuItem;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.LinkLabel lnkorka;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.ToolStripMenuItem firmalistesibtn;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem yeniFirmaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem güncelleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem btn_ayarsifirla;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel lbl_surucu;
        private System.Windows.Forms.ToolStripStatusLabel toolStripSplitButton1;
        private System.Windows.Forms.ToolStripMenuItem güvenlikKoduGirişiPasifleştirToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbl_terminalno;
    }
}
