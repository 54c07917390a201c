/*
 * Hosts a WinForms screen that loads one declaration XML file, shows its main fields in a one-row
 * grid, and sends it to the Defter Beyan service through clsDefterBeyan. On load,
 * Dosyadaki_Verileri_Al gets the file path from the program INI or an open-file dialog. It reads
 * the XML once to learn the declaration kind from kodVer, then reads it again as Muhtasar,
 * MuhtasarSGK or Gecici and stores the result in Beyanname_Bilgileri. Beyanname_Gonder works from
 * that shared state on a worker thread: it logs in, asks the user to confirm the taxpayer, creates
 * a declaration, fills empty sections of the stored body, uploads it and logs out. Sending
 * therefore depends on the load step having filled Beyanname_Bilgileri first. The grid can also be
 * exported to an Excel file, and a toolbar button opens the portal site.
 */
namespace DalnoTra.f_UserControls
{
    using OfficeOpenXml;
    using DalnoTra;
    using DalnoTra.Class;
    using DalnoTra.Class.DefterBeyan_Beyannameler;
    using DalnoTra.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using System.Xml.Serialization;

    /// <summary>
    /// The control holds one declaration at a time. Each load replaces Beyanname_Bilgileri, and the
    /// send, export and portal actions all work from that instance and from the single
    /// clsDefterBeyan created in the constructor.
    /// </summary>
    public class uc_DefterBeyanBeyanname : UserControl
    {
        /// <summary>
        /// Form passed to the constructor; it is kept here and also handed to clsDefterBeyan.
        /// </summary>
        private System.Windows.Forms.Form GonderenForm;
        /// <summary>
        /// Set to true once the constructor has built the controls.
        /// </summary>
        private bool Yuklendi = false;
        /// <summary>
        /// Single service helper shared by load, send, session recovery and portal login. It is
        /// built once in the constructor from the owning form.
        /// </summary>
        private clsDefterBeyan cDefterBeyan;
        private bool Sisteme_Kayit_AktarildiMi;
        private DataTable Veriler;
        /// <summary>
        /// Declaration read from the file by Dosyadaki_Verileri_Al and later read by
        /// Beyanname_Gonder for period, kind and body. It is null until the first load runs and is
        /// replaced by a new instance on each load.
        /// </summary>
        private Aktif_Beyanname_Bilgileri Beyanname_Bilgileri;
        /// <summary>
        /// Declaration kind taken from the first, generic read of the XML; it picks which typed
        /// class the second read uses.
        /// </summary>
        private GIB_Beyanname_Turleri BeyannameTipi;
        private IContainer components;
        private DataGridView grid_DefterBeyan;
        private ContextMenuStrip menu_liste;
        private Panel panel_ic;
        private Panel panel1;
        private Panel panel2;
        private Panel panel4;
        private Panel paneust;
        private StatusStrip statusStrip1;
        private ToolStrip toolStrip1;
        private ToolStripDropDownButton btn_KayitlariGonder;
        private ToolStripMenuItem exceleGönderToolStripMenuItem;
        private ToolStripMenuItem kayıtlarıGönderToolStripMenuItem;
        private ToolStripMenuItem oturumKurtarToolStripMenuItem;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator7;
        /// <summary>
        /// The grid's seven columns bind by DataPropertyName to Aktif_Beyanname_Bilgileri
        /// properties of the same names, so a renamed property leaves its column blank rather than
        /// failing at compile time.
        /// </summary>
        private DataGridViewTextBoxColumn colBeyanname;
        private DataGridViewTextBoxColumn colDosya_Adi;
        private DataGridViewTextBoxColumn colVersion;
        private DataGridViewTextBoxColumn colMukellefAdi;
        private DataGridViewTextBoxColumn colDonem;
        private DataGridViewTextBoxColumn colAy;
        private DataGridViewTextBoxColumn colYil;
        private DataSet dataSet1;
        private DataTable dataTable1;
        private DataColumn dataColumn1;
        private DataColumn dataColumn2;
        private Label lbl_musteriadi;
        /// <summary>
        /// Status values carry Turkish display text in Description attributes. The numbers are set
        /// explicitly, so Gonderildi is 99 and Hatali is 2, not in declaration order.
        /// </summary>
        private enum Durumlar
        {
            [Description("Bekliyor")]
            Bekliyor = 1,
            [Description("Gönderildi")]
            Gonderildi = 99,
            [Description("Hatalı")]
            Hatali = 2
        }

        /// <summary>
        /// InitializeComponent must run first so the grid exists before double buffering is applied
        /// to it. The service helper is created last and receives the same form G.
        /// </summary>
        public uc_DefterBeyanBeyanname(System.Windows.Forms.Form G)
        {
            this.InitializeComponent();
            this.GonderenForm = G;
            this.Yuklendi = true;

            eMetods.DoubleBuffer(this.grid_DefterBeyan);
            DoubleBuffered = true;

            cDefterBeyan = new clsDefterBeyan(G);
        }

        /// <summary>
        /// Fills Beyanname_Bilgileri and binds it to the grid. If the INI gives no file name and
        /// the user cancels the dialog, the method returns early, leaving Beyanname_Bilgileri as a
        /// fresh empty instance and the grid untouched. A failure in the generic read is shown and
        /// logged but does not stop the method, while failures in the typed reads propagate to the
        /// caller.
        /// </summary>
        public void Dosyadaki_Verileri_Al()
        {
            Beyanname_Bilgileri = new Aktif_Beyanname_Bilgileri();

            using (INIFile Ini = new INIFile(ProgramTanimlar.program_ini))
            {
                // The file name comes from the first section in the list the INI returns. If that
                // list is empty, indexing it throws, and the exception reaches the caller.
                string[] Alanlar = Ini.AlanlarListesi();
                Beyanname_Bilgileri.Dosya_Adi = Ini.OkuString(Alanlar[0], "XML_Dosya_Adi").Trim();
                // An empty or missing name falls back to letting the user pick the file; a value
                // from the INI skips the dialog entirely.
                if (eMetods.BosveyaNull(Beyanname_Bilgileri.Dosya_Adi))
                {
                    using (OpenFileDialog ofd = new OpenFileDialog())
                    {
                        if (ofd.ShowDialog() == DialogResult.OK)
                        {
                            Beyanname_Bilgileri.Dosya_Adi = ofd.FileName;
                        }
                        else
                        {
                            return;
                        }
                    }
                }
            }

            // Both checks matter because a name from the INI or the dialog may point to a file
            // that does not exist. In that case nothing is read and the grid keeps its previous
            // contents.
            if (!eMetods.BosveyaNull(Beyanname_Bilgileri.Dosya_Adi) && File.Exists(Beyanname_Bilgileri.Dosya_Adi))
            {
                try
                {
                    // The first pass reads the file only as the generic Beyanname type to learn
                    // its kind. The typed read below opens the file again with a new reader,
                    // because this reader is consumed and disposed by the end of the block.
                    XmlSerializer Serializer = new XmlSerializer(typeof(Beyanname));
                    using (XmlReader Reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                    {
                        Beyanname _Icerik_ = (Beyanname)Serializer.Deserialize(Reader);
                        // The kind is the text of kodVer before its first underscore, parsed by
                        // member name. For example, kodVer "MUHSGK_x" gives "MUHSGK" and so
                        // GIB_Beyanname_Turleri.MUHSGK. A kodVer without an underscore is parsed
                        // whole, and a name that is not an enum member makes Enum.Parse throw into
                        // the catch below.
                        this.BeyannameTipi = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _Icerik_.kodVer.Split('_').ToList().FirstOrDefault());
                    }
                }
                catch (Exception _hata_)
                {
                    // The error is shown and logged, and execution then continues to the switch
                    // with whatever value BeyannameTipi already holds.
                    oDialog.Goster(_hata_.Message, "Beyanname İçeriği tanımlanamadı...", MessageBoxButtons.OK, false);
                    eMetods.Logla(_hata_.Message, "Error", false);
                }

                // Each case applies the same mapping to its own typed class. Kinds other than
                // these three leave Beyanname_Bilgileri with only Dosya_Adi set, and the grid
                // still shows that row.
                switch (this.BeyannameTipi)
                {
                    // The typed object is kept whole in BeyannameIcerik.beyanname because
                    // Beyanname_Gonder later sends that body, not the flat fields shown in the
                    // grid.
                    case GIB_Beyanname_Turleri.MUH:
                        XmlSerializer Serializer = new XmlSerializer(typeof(Muhtasar));
                        using (XmlReader Reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                        {
                            Muhtasar _Icerik_ = (Muhtasar)Serializer.Deserialize(Reader);
                            Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _Icerik_.kodVer.Split('_').ToList().FirstOrDefault());
                            // The name is the surname first, then a space, then the given name.
                            Beyanname_Bilgileri.MukellefAdi = _Icerik_.genel.mukellef.soyadi + " " + _Icerik_.genel.mukellef.adi;
                            Beyanname_Bilgileri.VergiNo = eMetods.toStr(_Icerik_.genel.mukellef.vergiNo);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Yil = eMetods.toStr(_Icerik_.genel.idari.donem.yil);
                            // Donem keeps the raw period type text. Beyanname_Gonder matches it
                            // against "aylik", "3aylik" and "gecici" to set the request period.
                            Beyanname_Bilgileri.Donem = _Icerik_.genel.idari.donem.tip;
                            // Version holds the full kodVer, while Beyanname above keeps only its
                            // parsed prefix.
                            Beyanname_Bilgileri.Version = _Icerik_.kodVer;

                            Beyanname_Bilgileri.BeyannameIcerik.beyanname = _Icerik_;
                        }
                        break;

                    // Same mapping as the MUH case, read through the MuhtasarSGK class.
                    case GIB_Beyanname_Turleri.MUHSGK:
                        XmlSerializer Serializer_Muh = new XmlSerializer(typeof(MuhtasarSGK));
                        using (XmlReader Reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                        {
                            MuhtasarSGK _Icerik_ = (MuhtasarSGK)Serializer_Muh.Deserialize(Reader);
                            Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _Icerik_.kodVer.Split('_').ToList().FirstOrDefault());
                            Beyanname_Bilgileri.MukellefAdi = _Icerik_.genel.mukellef.soyadi + " " + _Icerik_.genel.mukellef.adi;
                            Beyanname_Bilgileri.VergiNo = eMetods.toStr(_Icerik_.genel.mukellef.vergiNo);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Yil = eMetods.toStr(_Icerik_.genel.idari.donem.yil);
                            Beyanname_Bilgileri.Donem = _Icerik_.genel.idari.donem.tip;
                            Beyanname_Bilgileri.Version = _Icerik_.kodVer;

                            Beyanname_Bilgileri.BeyannameIcerik.beyanname = _Icerik_;
                        }

                        break;

                    // Same mapping again, read through the Gecici class.
                    case GIB_Beyanname_Turleri.GGECICI:
                        XmlSerializer Serializer_Gecici = new XmlSerializer(typeof(Gecici));
                        using (XmlReader Reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                        {
                            Gecici _Icerik_ = (Gecici)Serializer_Gecici.Deserialize(Reader);
                            Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _Icerik_.kodVer.Split('_').ToList().FirstOrDefault());
                            Beyanname_Bilgileri.MukellefAdi = _Icerik_.genel.mukellef.soyadi + " " + _Icerik_.genel.mukellef.adi;
                            Beyanname_Bilgileri.VergiNo = eMetods.toStr(_Icerik_.genel.mukellef.vergiNo);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Ay = eMetods.toStr(_Icerik_.genel.idari.donem.ay);
                            Beyanname_Bilgileri.Yil = eMetods.toStr(_Icerik_.genel.idari.donem.yil);
                            Beyanname_Bilgileri.Donem = _Icerik_.genel.idari.donem.tip;
                            Beyanname_Bilgileri.Version = _Icerik_.kodVer;

                            Beyanname_Bilgileri.BeyannameIcerik.beyanname = _Icerik_;
                        }
                        break;
                }

                ///--- Beyanname Görmesi ----
                ///
                grid_DefterBeyan.AutoSize = true;
                // With automatic columns off, only the seven designer columns appear, so other
                // properties of Aktif_Beyanname_Bilgileri stay hidden.
                grid_DefterBeyan.AutoGenerateColumns = false;

                List<Aktif_Beyanname_Bilgileri> lstbilgi = new List<Aktif_Beyanname_Bilgileri>();
                lstbilgi.Add(Beyanname_Bilgileri);
                // The grid is bound to a new one-item list, so after a successful read it shows
                // exactly one row for the current declaration.
                grid_DefterBeyan.DataSource = new List<Aktif_Beyanname_Bilgileri>() { Beyanname_Bilgileri };
            }
        }

        /// <summary>
        /// Runs when the control first loads. It shows the firm title, reads the declaration under
        /// a waiting screen, and logs any exception instead of letting it escape the Load event.
        /// </summary>
        private void ucDefterByn_Load(object sender, EventArgs e)
        {
            try
            {
                // A null cDefterBeyan or Kullanici_Bilgileri throws here; the catch below logs it,
                // and the file is not read.
                lbl_musteriadi.Text = "[" + cDefterBeyan.Kullanici_Bilgileri.FirmaUnvani + "]";

                cGecisScreen gSc = new cGecisScreen();
                gSc.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");

                Dosyadaki_Verileri_Al();

                gSc.EkraniKapat();

                grid_DefterBeyan.AutoGenerateColumns = false;
            }

            catch (Exception _hata_)
            {
                eMetods.Logla(_hata_.Message, "Error", false);
            }
        }

        /// <summary>
        /// Builds an empty table with eight typed columns: text for most of them and a bool for
        /// b_nihaituketici. No rows are added. Any exception is logged and null is returned.
        /// </summary>
        private DataTable DataTableHazirla()
        {
            try
            {
                return new DataTable()
                {
                    Columns = {
                    { "Beyanname", typeof(string) },
                    { "MukellefAdi", typeof(string) },
                    { "b_nihaituketici", typeof(bool) },
                    { "VergiNo", typeof(string) },
                    { "Ay", typeof(string) },
                    { "Yil", typeof(string) },
                    { "Version", typeof(string) },
                    { "Dosya_Adi", typeof(string) },
                }
                };
            }
            catch (Exception HATA)
            {
                eMetods.Logla(HATA.Message, "Error", false);
                return null;
            }
        }

        /// <summary>
        /// Cancelling marks the error as handled, which stops the grid from showing its default
        /// error dialog when a cell value cannot be formatted or committed.
        /// </summary>
        private void grid_defterbeyan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        private void uc_BeyannameYoneticisi_VisibleChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Writes the grid to an .xlsx file with EPPlus: a merged title in row 1, headers in row 2,
        /// then one worksheet row per grid row. Cells are placed by each column's DisplayIndex, so
        /// the sheet follows the on-screen column order even after columns are reordered. Errors
        /// are logged with the third argument true, unlike the other handlers here.
        /// </summary>
        private void exceleGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog sfd = new SaveFileDialog())
                {
                    sfd.OverwritePrompt = true;
                    sfd.Filter = "Excel Dosyası|*.xlsx";

                    if (sfd.ShowDialog() == DialogResult.OK)
                    {
                        // An existing file is deleted first so the package starts from an empty
                        // workbook instead of opening the old one. The overwrite prompt has
                        // already asked the user.
                        if (File.Exists(sfd.FileName))
                            File.Delete(sfd.FileName);

                        FileInfo excelFile = new FileInfo(sfd.FileName);
                        var excel = new ExcelPackage(excelFile);

                        var worksheet = excel.Workbook.Worksheets.Add("Beyanname Listesi");
                        worksheet.View.ShowGridLines = true;
                        int Satir = 1;
                        int ColCount = grid_DefterBeyan.Columns.Count;
                        // The title spans ColCount + 1 columns. With the seven grid columns, cells
                        // 1 to 8 of row 1 are merged, one more than the data uses.
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Merge = true;
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Value = "Beyanname Listesi";
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Style.Font.Bold = true;
                        worksheet.Cells[Satir, 1, 1, ColCount + 1].Style.Font.Size = 20;
                        Satir++;

                        // Headers use each column's HeaderText rather than its property name, so
                        // the sheet shows the captions set in the designer.
                        foreach (DataGridViewColumn col in grid_DefterBeyan.Columns)
                        {
                            worksheet.Cells[Satir, col.DisplayIndex + 1].Value = col.HeaderText;
                            worksheet.Cells[Satir, col.DisplayIndex + 1].Style.Font.Bold = true;
                            worksheet.Cells[Satir, col.DisplayIndex + 1].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Center;
                            worksheet.Cells[Satir, col.DisplayIndex + 1].Style.VerticalAlignment = OfficeOpenXml.Style.ExcelVerticalAlignment.Center;
                            worksheet.Cells[Satir, col.DisplayIndex + 1].AutoFitColumns();
                        }

                        foreach (DataGridViewRow row in grid_DefterBeyan.Rows)
                        {
                            Satir++;
                            foreach (DataGridViewColumn col in grid_DefterBeyan.Columns)
                            {
                                // Cells take the grid's formatted text, so every value is written
                                // as a string. Text that reads "True" becomes "Ok", "False"
                                // becomes an empty cell, and anything else is copied unchanged.
                                worksheet.Cells[Satir, col.DisplayIndex + 1].Value = eMetods.In(row.Cells[col.Index].FormattedValue.ToString(), "True", "False") ? (row.Cells[col.Index].FormattedValue.ToString() == "True" ? "Ok" : "") : row.Cells[col.Index].FormattedValue.ToString();
                                worksheet.Cells[Satir, col.DisplayIndex + 1].AutoFitColumns();
                            }
                        }

                        excel.Save();
                        // The saved file is opened with whatever program the system associates
                        // with .xlsx.
                        Process.Start(excelFile.FullName);
                    }
                }
            }
            catch (Exception HATA)
            {
                eMetods.Logla(HATA.Message, "Error", true);
            }
        }

        /// <summary>
        /// Runs the send sequence on a separate thread while the UI thread keeps pumping messages,
        /// so the waiting screen stays live and dialogs raised from the worker can show. The order
        /// is: log in, confirm taxpayer details, create a declaration, copy the file's body into
        /// the returned header, fill missing sections, upload, then log out. Beyanname_Bilgileri
        /// must already have been filled by Dosyadaki_Verileri_Al.
        /// </summary>
        private void Beyanname_Gonder(clsDefterBeyan.Gonderim_Defter_Tur GonderimDefterTuru = clsDefterBeyan.Gonderim_Defter_Tur.Standart)
        {
            try
            {
                cGecisScreen gSc = new cGecisScreen();
                gSc.IcerikDegistir("Beyanname Gönderiliyor", "Bekleyiniz");

                // Reply text shared by the create and update calls inside the thread; each reply
                // overwrites it before being parsed.
                string _Sonuc = "";

                Thread Porta_Giris = new Thread(delegate ()
                {
                    // Hands the worker thread to the waiting screen before any service call.
                    gSc.Thread_Tanimla(Thread.CurrentThread);

                    // The logout at the end sits inside this branch, so it happens only after a
                    // successful login. A null helper or a failed login ends the thread without
                    // any dialog.
                    if (!eMetods.IsNull(cDefterBeyan) && cDefterBeyan.Defter_Beyan_Girisi_Yap(GonderimDefterTuru, true))
                    {
                        eMetods.Logla("Sisteme Girildi", "Test", false);

                        try
                        {

                        // The user sees the title, tax number, activation state and which activity
                        // kinds may send. Answering No skips all service calls and goes straight
                        // to logout.
                        if (oDialog.Goster(string.Format("Ünvanı              :[{0}]\n", cDefterBeyan?.Aktif_Mukellef_Bilgisi.Sonuc.Unvan.Trim()) +
                           string.Format("Vergi No            :[{0}]\n", cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.MukellefKimlikNo.Trim()) +
                           "Mükellef Aktivasyon :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Onayli ? "Onaylanmış" : "Portaldan Onaylanması Gerekiyor") + "\n" +
                           "S.Meslek            :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.SerbestMeslek ? "Gönderebilir" : "") + "\n" +
                           "İşletme             :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.Isletme ? "Gönderebilir" : "") + "\n" +
                           "B.Usul              :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.BasitUsul ? "Gönderebilir" : "") + "\n" +
                           "Devam Edilsin mi?", "---- Kayıtlar aşağıda ki Mükellef bilgilerine gönderilecek ---", MessageBoxButtons.YesNo, true) == DialogResult.Yes)
                        {
                            Defter_Beyan_Json_Istek json = new Defter_Beyan_Json_Istek();

                            // The start date defaults to the first day of the file's month. A
                            // non-numeric Yil or Ay makes Convert.ToInt32 throw, and the inner
                            // catch logs it before logout.
                            json._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);

                            // The period type maps to DonemTipi. "aylik" gives 2 and "3aylik"
                            // gives 3, both starting on the first of the file's month. "gecici"
                            // gives 1 and moves the start to the first of January. Any other text
                            // gives 1 and keeps the monthly start. For example, Ay "4" with
                            // "3aylik" sends the first of April as the start and DonemTipi 3.
                            switch (Beyanname_Bilgileri.Donem)
                            {
                                case "aylik":
                                    json._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                    json._Attributes.DonemTipi = 2;
                                    break;

                                case "3aylik":
                                    json._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                    json._Attributes.DonemTipi = 3;
                                    break;

                                case "gecici":
                                    json._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), 1, 1);
                                    json._Attributes.DonemTipi = 1;
                                    break;

                                default:
                                    json._Attributes.DonemTipi = 1;
                                    break;
                            }

                            ///Beyannameyi Oluşturursan Donüyor. Gönder
                            switch (Beyanname_Bilgileri.Beyanname)
                            {
                                case GIB_Beyanname_Turleri.MUH:
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir<DalnoTra.Class.Defter_Beyan_Json_Istek>(json));
                                    break;

                                case GIB_Beyanname_Turleri.MUHSGK:
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar_sgk, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir<DalnoTra.Class.Defter_Beyan_Json_Istek>(json));
                                    break;

                                case GIB_Beyanname_Turleri.GGECICI:
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.gecici, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir<DalnoTra.Class.Defter_Beyan_Json_Istek>(json));
                                    break;
                            }
                            // A non-empty HataMesaji is shown to the user and then thrown. That
                            // jumps to the inner catch, so no upload is sent, but logout still
                            // runs.
                            BeyannameIslem Sonuc_Islem = eMethods.JsondanCevir<BeyannameIslem>(JsonCikti.FromJson(_Sonuc).Deger);
                            if (!string.IsNullOrEmpty(Sonuc_Islem?.HataMesaji))
                            {
                                oDialog.Goster(Sonuc_Islem.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK, false);
                                throw new Exception(Sonuc_Islem.HataMesaji + "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                            }

                            gSc.IcerikDegistir("Beyanname Oluşturuldu.", "Bekleyiniz");

                            // The header returned by the create call keeps its own fields, but its
                            // body is replaced with the typed declaration read from the file, so
                            // the upload carries the file's contents.
                            Sonuc_Islem.Sonuc.beyanname = Beyanname_Bilgileri.BeyannameIcerik.beyanname;
                            ///UPDATENON-VALİDATİON - BEYANNAMEYE BİLGİLERİ YAZDIR
                            switch (Beyanname_Bilgileri.Beyanname)
                            {
                                case GIB_Beyanname_Turleri.MUH:
                                    BeyannameBaslik bayp = Sonuc_Islem.Sonuc;
                                    // The cast matches the kind chosen at load time, because the
                                    // body was just set from that same typed read.
                                    Muhtasar _beyanname = (Muhtasar)bayp.beyanname;
                                    if (eMetods.IsNull(_beyanname.ozel.damgaVergileri))
                                    {
                                        _beyanname.ozel.damgaVergileri = new MuhtasarOzel.DamgaVergileri();
                                    }
                                    string Bey_Json_String = eMethods.JsonaCevir(bayp);

                                    gSc.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, Bey_Json_String);

                                    break;

                                case GIB_Beyanname_Turleri.MUHSGK:
                                    BeyannameBaslik bayp1 = Sonuc_Islem.Sonuc;
                                    MuhtasarSGK _beyanname1 = (MuhtasarSGK)bayp1.beyanname;
                                    if (eMetods.IsNull(_beyanname1.ozel.damgaVergileri))
                                    {
                                        _beyanname1.ozel.damgaVergileri = new MuhtasarSGK.DamgaVergileri();
                                    }
                                    // Each missing outer section is created together with its
                                    // inner holders and lists, so the whole path down to the list
                                    // exists. An outer section that exists but has null inner
                                    // parts is left as it is.
                                    if (eMetods.IsNull(_beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik))
                                    {
                                        _beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik = new MuhtasarSGK.ArgeGelirVergisiStopajiTesvik();
                                        _beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar = new MuhtasarSGK.ArgeTerkinEdilecekTutarlar();
                                        _beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar.argeTerkinEdilecekTutar = new List<object>();
                                        _beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri = new MuhtasarSGK.BildirimKapIsyeriBilgileri();
                                        _beyanname1.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri.BildirimKapIsyeriBilgisi = new List<object>();
                                    }
                                    if (eMetods.IsNull(_beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim))
                                    {
                                        _beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim = new MuhtasarSGK.Gvk4691KapsamindakiBildirim();
                                        _beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691 = new MuhtasarSGK.CalisanBilgileri4691();
                                        _beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691.calisanBilgisi = new List<object>();
                                        _beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691 = new MuhtasarSGK.IsyeriBilgileri4691();
                                        _beyanname1.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691.isyeriBilgisi = new List<object>();
                                    }
                                    if (eMetods.IsNull(_beyanname1.ozel.ekler.isyeriCalisanSGKBilgileri))
                                    {
                                        _beyanname1.ozel.ekler.isyeriCalisanSGKBilgileri = new MuhtasarSGK.IsyeriCalisanSGKBilgileri();
                                        _beyanname1.ozel.ekler.isyeriCalisanSGKBilgileri.calisanlarinIsyeriBilgileri = new MuhtasarSGK.CalisanlarinIsyeriBilgileri();
                                        _beyanname1.ozel.ekler.isyeriCalisanSGKBilgileri.calisanlarinIsyeriBilgileri.calisanlarinIsyeriBilgisi = new List<MuhtasarSGK.CalisanlarinIsyeriBilgisi>();
                                    }
                                    if (eMetods.IsNull(_beyanname1.ozel.sgkBildirgeleri))
                                    {
                                        _beyanname1.ozel.sgkBildirgeleri = new MuhtasarSGK.SGKBildirgeleri();
                                        _beyanname1.ozel.sgkBildirgeleri.sgkCalisanBilgileri = new MuhtasarSGK.SgkCalisanBilgileri();
                                        _beyanname1.ozel.sgkBildirgeleri.sgkCalisanBilgileri.sgkCalisanBilgisi = new List<MuhtasarSGK.SgkCalisanBilgisi>();
                                    }
                                    if (eMetods.IsNull(_beyanname1.ozel.odemeler))
                                    {
                                        _beyanname1.ozel.odemeler = new MuhtasarSGK.Odemeler();
                                        _beyanname1.ozel.odemeler.odeme = new List<object>();
                                    }
                                    if (eMetods.IsNull(_beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi))
                                    {
                                        _beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi = new MuhtasarSGK.YurtDisiIsletmeIndirimBildirimi();
                                        _beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri = new MuhtasarSGK.HizmetErbabiUcretiIndirimHesabiBildirimleri();
                                        _beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri.ucretIndirimBildirimi = new List<object>();
                                        _beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarSGK.IndirimKapsamindaHasilatBilgileri();
                                        _beyanname1.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                    }

                                    string Bey_Json_String1 = eMethods.JsonaCevir(bayp1);

                                    gSc.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                    // Both muhtasar kinds upload with updatenovalidition.
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar_sgk, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, Bey_Json_String1);
                                    break;

                                case GIB_Beyanname_Turleri.GGECICI:
                                    BeyannameBaslik bayp2 = Sonuc_Islem.Sonuc;
                                    Gecici _beyanname2 = (Gecici)bayp2.beyanname;
                                    // Same filling pattern for the Gecici sections; here each
                                    // empty list is set through an object initializer.
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.ayrintiliGelirTablosu))
                                    {
                                        _beyanname2.ozel.ekler.ayrintiliGelirTablosu = new GeciciOzel.AyrintiliGelirTablosu() { AGTsatiri = new List<object>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.ayrintiliGelirTablosuDipnot))
                                    {
                                        _beyanname2.ozel.ekler.ayrintiliGelirTablosuDipnot = new GeciciOzel.AyrintiliGelirTablosuDipnot() { agtDipnotSatiri = new List<object>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.egitimSagliklar))
                                    {
                                        _beyanname2.ozel.ekler.egitimSagliklar = new GeciciOzel.EgitimSagliklar() { egitimSaglik = new List<GeciciOzel.EgitimSaglik>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.isletmeHesapOzetleri))
                                    {
                                        _beyanname2.ozel.ekler.isletmeHesapOzetleri = new GeciciOzel.IsletmeHesapOzetleri() { isletmeHesapOzeti = new List<GeciciOzel.IsletmeHesapOzeti>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.istisnalar))
                                    {
                                        _beyanname2.ozel.ekler.istisnalar = new GeciciOzel.istisnalar() { istisna = new List<GeciciOzel.istisna>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.sinaiMulkiyetHakIstBilgileri))
                                    {
                                        // devirTcknVkn and istYararIsteyen are set to null
                                        // explicitly; only the nested exemption list is created
                                        // empty.
                                        _beyanname2.ozel.ekler.sinaiMulkiyetHakIstBilgileri = new GeciciOzel.SinaiMulkiyetHakIstBilgileri() { devirTcknVkn = null, istYararIsteyen = null, sinaiMulkiyetHakIstisnalar = new GeciciOzel.SinaiMulkiyetHakIstisnalar() { sinaiMulkiyetHakIstisna = new List<GeciciOzel.SinaiMulkiyetHakIstisna>() } };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.yurtDisiEgitimHizmetleri))
                                    {
                                        _beyanname2.ozel.ekler.yurtDisiEgitimHizmetleri = new GeciciOzel.YurtDisiEgitimHizmetleri() { yurtDisiEgitimHizmeti = new List<GeciciOzel.YurtDisiHizmeti>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.yurtDisiSaglikHizmetleri))
                                    {
                                        _beyanname2.ozel.ekler.yurtDisiSaglikHizmetleri = new GeciciOzel.YurtDisiSaglikHizmetleri() { yurtDisiSaglikHizmeti = new List<GeciciOzel.YurtDisiHizmeti>() };
                                    }
                                    if (eMetods.IsNull(_beyanname2.ozel.ekler.faturaBilgileri))
                                    {
                                        _beyanname2.ozel.ekler.faturaBilgileri = new GeciciOzel.FaturaBilgileri() { fatura = new List<GeciciOzel.Fatura>() };
                                    }
                                    // This check is on matrahBildirimi rather than ekler, so
                                    // matrahBildirimi itself has to be present in the file.
                                    if (eMetods.IsNull(_beyanname2.ozel.matrahBildirimi.indirimler))
                                    {
                                        _beyanname2.ozel.matrahBildirimi.indirimler = new GeciciOzel.Indirimler() { indirim = new List<GeciciOzel.Indirim>() };
                                    }

                                    string Bey_Json_String2 = eMethods.JsonaCevir(bayp2);

                                    gSc.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                    // This kind uploads with update rather than
                                    // updatenovalidition.
                                    _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.gecici, clsDefterBeyan.Beyanname_Yontemi.update, Bey_Json_String2);

                                    break;
                            }

                            // The upload reply is checked the same way as the create reply. Here a
                            // null FromJson result passes null on to JsondanCevir instead of
                            // failing on Deger at this line.
                            Sonuc_Islem = eMethods.JsondanCevir<BeyannameIslem>(JsonCikti.FromJson(_Sonuc)?.Deger);
                            if (!string.IsNullOrEmpty(Sonuc_Islem?.HataMesaji))
                            {
                                oDialog.Goster(Sonuc_Islem.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK, false);
                                throw new Exception(Sonuc_Islem.HataMesaji + "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                            }

                            // The success text names the kind using eMetods.AciklamaGetir and asks
                            // the user to check the result on the portal.
                            oDialog.Goster(string.Format("'{0}' Defter Beyan Portalına Gönderim yapıldı...\n\n" +
                                "Defter Beyan Portalına giriş yaparak Gönderilen Beyannameyi Kontrol ediniz.",
                                eMetods.AciklamaGetir<GIB_Beyanname_Turleri>(Beyanname_Bilgileri.Beyanname)), "Dikkat", MessageBoxButtons.OK, false);
                        }
                        }
                        catch (Exception _hata_)
                        {
                            // Any failure after login is logged here, including the rethrown
                            // service errors and parse errors, so execution still reaches the
                            // logout call.
                            eMetods.Logla(_hata_.Message, "Error-Beyanname_Gonder()", false);
                        }

                        // Closes the service session once per successful login, whether the send
                        // succeeded, failed or was declined.
                        cDefterBeyan.Servisten_Cikis_Yap(false);
                    }
                });
                // As a foreground thread, it keeps the process alive until the send sequence ends.
                Porta_Giris.IsBackground = false;
                Porta_Giris.Start();

                // Busy loop on the UI thread: DoEvents lets paint and dialog messages run while
                // the worker is alive. The method returns only after the thread finishes, so the
                // waiting screen closes after logout.
                while (Porta_Giris.IsAlive)
                {
                    Application.DoEvents();
                }

                gSc.EkraniKapat();
            }
            catch (Exception HATA)
            {
                eMetods.Logla(HATA.Message, "Error-Beyanname_Gonder()", false);
            }
        }

        /// <summary>
        /// Menu entry for sending; it always passes the Standart book type.
        /// </summary>
        private void kayıtlarıGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Beyanname_Gonder(clsDefterBeyan.Gonderim_Defter_Tur.Standart);
            }
            catch (Exception HATA)
            {
                eMetods.Logla(HATA.Message, "Error", false);
            }
        }

        /// <summary>
        /// Starts session recovery with the argument true; unlike the other handlers, this one
        /// catches no exceptions.
        /// </summary>
        private void oturumKurtarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cDefterBeyan.OturumKurtar(true);
        }

        /// <summary>
        /// Removes each selected grid row by its index.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in grid_DefterBeyan.SelectedRows)
            {
                grid_DefterBeyan.Rows.RemoveAt(item.Index);
            }
        }

        /// <summary>
        /// Opens the portal site after two checks. If the InEsitse check on the portal user code
        /// and password matches, a warning is shown and nothing else happens. Otherwise the user
        /// must answer Yes before Defter_Beyan_Sitesine_Girisi_Baslat runs. Errors are only logged.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (eMetods.InEsitse("", cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_Parola))
                {
                    oDialog.Goster("Defter Beyan Portal Şifreleri tanımsız.", "Dikkat", MessageBoxButtons.OK, false);
                    return;
                }

                if (DalnoTra.Forms.oDialog.Goster("Defter Beyan Sitesine bağlantı yapılacak?", "Siteye Gir", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    cDefterBeyan.Defter_Beyan_Sitesine_Girisi_Baslat();
                }
            }
            catch (Exception HATA)
            {
                eMetods.Logla(HATA.Message, "Error", false);
            }
        }

        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base control
        /// disposes its child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. A turquoise top bar holds the firm label and a toolbar with the send
        /// menu and the portal button. Below it, the read-only grid sits inside padded panels above
        /// a status strip. The grid gets its seven bound columns, the Excel context menu and the
        /// DataError handler. The control's Load event is wired here, and that event is what
        /// triggers the file read.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(uc_DefterBeyanBeyanname));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            paneust = new Panel();
            lbl_musteriadi = new Label();
            toolStrip1 = new ToolStrip();
            btn_KayitlariGonder = new ToolStripDropDownButton();
            kayıtlarıGönderToolStripMenuItem = new ToolStripMenuItem();
            oturumKurtarToolStripMenuItem = new ToolStripMenuItem();
            toolStripSeparator7 = new ToolStripSeparator();
            toolStripButton1 = new ToolStripButton();
            panel1 = new Panel();
            panel_ic = new Panel();
            panel2 = new Panel();
            panel4 = new Panel();
            grid_DefterBeyan = new DataGridView();
            menu_liste = new ContextMenuStrip(components);
            toolStripSeparator2 = new ToolStripSeparator();
            exceleGönderToolStripMenuItem = new ToolStripMenuItem();
            statusStrip1 = new StatusStrip();
            dataSet1 = new DataSet();
            dataTable1 = new DataTable();
            dataColumn1 = new DataColumn();
            dataColumn2 = new DataColumn();
            colBeyanname = new DataGridViewTextBoxColumn();
            colDosya_Adi = new DataGridViewTextBoxColumn();
            colVersion = new DataGridViewTextBoxColumn();
            colMukellefAdi = new DataGridViewTextBoxColumn();
            colDonem = new DataGridViewTextBoxColumn();
            colAy = new DataGridViewTextBoxColumn();
            colYil = new DataGridViewTextBoxColumn();
            paneust.SuspendLayout();
            toolStrip1.SuspendLayout();
            panel1.SuspendLayout();
            panel_ic.SuspendLayout();
            panel2.SuspendLayout();
            panel4.SuspendLayout();
            ((ISupportInitialize)(grid_DefterBeyan)).BeginInit();
            menu_liste.SuspendLayout();
            ((ISupportInitialize)(dataSet1)).BeginInit();
            ((ISupportInitialize)(dataTable1)).BeginInit();
            SuspendLayout();
            // 
            // paneust
            // 
            paneust.Controls.Add(lbl_musteriadi);
            paneust.Controls.Add(toolStrip1);
            paneust.Dock = DockStyle.Top;
            paneust.Location = new System.Drawing.Point(0, 0);
            paneust.Name = "paneust";
            paneust.Size = new System.Drawing.Size(1255, 86);
            paneust.TabIndex = 0;
            // 
            // lbl_musteriadi
            // 
            lbl_musteriadi.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            lbl_musteriadi.BackColor = System.Drawing.Color.Turquoise;
            lbl_musteriadi.Font = new System.Drawing.Font("Tahoma", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            lbl_musteriadi.ForeColor = System.Drawing.Color.Yellow;
            lbl_musteriadi.Location = new System.Drawing.Point(344, 43);
            lbl_musteriadi.Name = "lbl_musteriadi";
            lbl_musteriadi.Size = new System.Drawing.Size(681, 24);
            lbl_musteriadi.TabIndex = 24;
            lbl_musteriadi.Text = "[ MÜŞTERİ ]";
            lbl_musteriadi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toolStrip1
            // 
            toolStrip1.AutoSize = false;
            toolStrip1.BackColor = System.Drawing.Color.Turquoise;
            toolStrip1.Dock = DockStyle.Fill;
            toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
            toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            toolStrip1.Items.AddRange(new ToolStripItem[] { btn_KayitlariGonder, toolStripSeparator7, toolStripButton1 });
            toolStrip1.Location = new System.Drawing.Point(0, 0);
            toolStrip1.Name = "toolStrip1";
            toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            toolStrip1.Size = new System.Drawing.Size(1255, 86);
            toolStrip1.TabIndex = 3;
            toolStrip1.Text = "toolStrip1";
            // 
            // btn_KayitlariGonder
            // 
            btn_KayitlariGonder.AutoSize = false;
            btn_KayitlariGonder.BackColor = System.Drawing.Color.Transparent;
            btn_KayitlariGonder.DropDownItems.AddRange(new ToolStripItem[] { kayıtlarıGönderToolStripMenuItem, oturumKurtarToolStripMenuItem });
            btn_KayitlariGonder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            btn_KayitlariGonder.ForeColor = System.Drawing.Color.White;
            btn_KayitlariGonder.Image = Properties.Resources.upload;
            btn_KayitlariGonder.ImageScaling = ToolStripItemImageScaling.None;
            btn_KayitlariGonder.ImageTransparentColor = System.Drawing.Color.Magenta;
            btn_KayitlariGonder.Name = "btn_KayitlariGonder";
            btn_KayitlariGonder.Overflow = ToolStripItemOverflow.Never;
            btn_KayitlariGonder.Size = new System.Drawing.Size(140, 80);
            btn_KayitlariGonder.Text = "İŞLEMLER";
            btn_KayitlariGonder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            btn_KayitlariGonder.TextImageRelation = TextImageRelation.Overlay;
            // 
            // kayıtlarıGönderToolStripMenuItem
            // 
            kayıtlarıGönderToolStripMenuItem.Name = "kayıtlarıGönderToolStripMenuItem";
            kayıtlarıGönderToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            kayıtlarıGönderToolStripMenuItem.Text = "Beyannameyi Gönder";
            kayıtlarıGönderToolStripMenuItem.Click += new EventHandler(kayıtlarıGönderToolStripMenuItem_Click);
            // 
            // oturumKurtarToolStripMenuItem
            // 
            oturumKurtarToolStripMenuItem.Name = "oturumKurtarToolStripMenuItem";
            oturumKurtarToolStripMenuItem.Size = new System.Drawing.Size(212, 22);
            oturumKurtarToolStripMenuItem.Text = "Oturum Kurtar";
            oturumKurtarToolStripMenuItem.Click += new EventHandler(oturumKurtarToolStripMenuItem_Click);
            // 
            // toolStripSeparator7
            // 
            toolStripSeparator7.Name = "toolStripSeparator7";
            toolStripSeparator7.Size = new System.Drawing.Size(6, 86);
            // 
            // toolStripButton1
            // 
            toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            toolStripButton1.ForeColor = System.Drawing.Color.White;
            toolStripButton1.Image = (System.Drawing.Image)resources.GetObject("toolStripButton1.Image");
            toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            toolStripButton1.Name = "toolStripButton1";
            toolStripButton1.Size = new System.Drawing.Size(158, 83);
            toolStripButton1.Text = "Defter Beyan Portalına Gir";
            toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            toolStripButton1.TextImageRelation = TextImageRelation.Overlay;
            toolStripButton1.Click += new EventHandler(toolStripButton1_Click);
            // 
            // panel1
            // 
            panel1.Controls.Add(panel_ic);
            panel1.Controls.Add(paneust);
            panel1.Dock = DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(1255, 676);
            panel1.TabIndex = 1;
            // 
            // panel_ic
            // 
            panel_ic.BackColor = System.Drawing.Color.White;
            panel_ic.Controls.Add(panel2);
            panel_ic.Dock = DockStyle.Fill;
            panel_ic.Location = new System.Drawing.Point(0, 86);
            panel_ic.Name = "panel_ic";
            panel_ic.Size = new System.Drawing.Size(1255, 590);
            panel_ic.TabIndex = 2;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel4);
            panel2.Controls.Add(statusStrip1);
            panel2.Dock = DockStyle.Fill;
            panel2.Location = new System.Drawing.Point(0, 0);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(1255, 590);
            panel2.TabIndex = 8;
            // 
            // panel4
            // 
            panel4.Controls.Add(grid_DefterBeyan);
            panel4.Dock = DockStyle.Fill;
            panel4.Location = new System.Drawing.Point(0, 0);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(10, 37, 5, 5);
            panel4.Size = new System.Drawing.Size(1255, 568);
            panel4.TabIndex = 9;
            // 
            // grid_DefterBeyan
            // 
            grid_DefterBeyan.AllowUserToAddRows = false;
            grid_DefterBeyan.AllowUserToResizeRows = false;
            grid_DefterBeyan.BackgroundColor = System.Drawing.Color.White;
            grid_DefterBeyan.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            grid_DefterBeyan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            grid_DefterBeyan.ColumnHeadersHeight = 25;
            grid_DefterBeyan.Columns.AddRange(new DataGridViewColumn[] { colBeyanname, colDosya_Adi, colVersion, colMukellefAdi, colDonem, colAy, colYil });
            grid_DefterBeyan.ContextMenuStrip = menu_liste;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            grid_DefterBeyan.DefaultCellStyle = dataGridViewCellStyle2;
            grid_DefterBeyan.Dock = DockStyle.Fill;
            grid_DefterBeyan.EditMode = DataGridViewEditMode.EditOnEnter;
            grid_DefterBeyan.Location = new System.Drawing.Point(10, 37);
            grid_DefterBeyan.Margin = new Padding(0);
            grid_DefterBeyan.Name = "grid_DefterBeyan";
            grid_DefterBeyan.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 162);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            grid_DefterBeyan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            grid_DefterBeyan.RowHeadersVisible = false;
            grid_DefterBeyan.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders;
            grid_DefterBeyan.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            grid_DefterBeyan.ShowRowErrors = false;
            grid_DefterBeyan.Size = new System.Drawing.Size(1240, 526);
            grid_DefterBeyan.TabIndex = 5;
            grid_DefterBeyan.DataError += new DataGridViewDataErrorEventHandler(grid_defterbeyan_DataError);
            // 
            // menu_liste
            // 
            menu_liste.ImageScalingSize = new System.Drawing.Size(32, 32);
            menu_liste.Items.AddRange(new ToolStripItem[] { toolStripSeparator2, exceleGönderToolStripMenuItem });
            menu_liste.Name = "menu_liste";
            menu_liste.Size = new System.Drawing.Size(168, 48);
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
            // 
            // exceleGönderToolStripMenuItem
            // 
            exceleGönderToolStripMenuItem.Image = Properties.Resources.table_ok;
            exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
            exceleGönderToolStripMenuItem.Size = new System.Drawing.Size(167, 38);
            exceleGönderToolStripMenuItem.Text = "Excel'e Gönder";
            exceleGönderToolStripMenuItem.Click += new EventHandler(exceleGönderToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            statusStrip1.Location = new System.Drawing.Point(0, 568);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(1255, 22);
            statusStrip1.TabIndex = 6;
            statusStrip1.Text = "statusStrip1";
            // 
            // dataSet1
            // 
            dataSet1.DataSetName = "NewDataSet";
            dataSet1.Tables.AddRange(new DataTable[] { dataTable1 });
            // 
            // dataTable1
            // 
            dataTable1.Columns.AddRange(new DataColumn[] { dataColumn1, dataColumn2 });
            dataTable1.Constraints.AddRange(new Constraint[] { new UniqueConstraint("Constraint1", new string[] { "ID" }, true) });
            dataTable1.PrimaryKey = new DataColumn[] { dataColumn1 };
            dataTable1.TableName = "Table1";
            // 
            // dataColumn1
            // 
            dataColumn1.AllowDBNull = false;
            dataColumn1.Caption = "ID";
            dataColumn1.ColumnName = "ID";
            // 
            // dataColumn2
            // 
            dataColumn2.Caption = "Açıklama";
            dataColumn2.ColumnName = "aciklama";
            // 
            // colBeyanname
            // 
            colBeyanname.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colBeyanname.DataPropertyName = "Beyanname";
            colBeyanname.HeaderText = "Beyanname";
            colBeyanname.Name = "colBeyanname";
            colBeyanname.ReadOnly = true;
            colBeyanname.Width = 105;
            // 
            // colDosya_Adi
            // 
            colDosya_Adi.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            colDosya_Adi.DataPropertyName = "Dosya_Adi";
            colDosya_Adi.HeaderText = "Dosya Adı";
            colDosya_Adi.Name = "colDosya_Adi";
            colDosya_Adi.ReadOnly = true;
            colDosya_Adi.Width = 105;
            // 
            // colVersion
            // 
            colVersion.DataPropertyName = "Version";
            colVersion.HeaderText = "Versiyon";
            colVersion.Name = "colVersion";
            colVersion.ReadOnly = true;
            colVersion.Width = 85;
            // 
            // colMukellefAdi
            // 
            colMukellefAdi.DataPropertyName = "MukellefAdi";
            colMukellefAdi.HeaderText = "Mükellef Adı";
            colMukellefAdi.Name = "colMukellefAdi";
            colMukellefAdi.ReadOnly = true;
            colMukellefAdi.Width = 220;
            // 
            // colDonem
            // 
            colDonem.DataPropertyName = "Donem";
            colDonem.HeaderText = "Dönem";
            colDonem.Name = "colDonem";
            colDonem.ReadOnly = true;
            colDonem.Width = 50;
            // 
            // colAy
            // 
            colAy.DataPropertyName = "Ay";
            colAy.HeaderText = "Ay";
            colAy.Name = "colAy";
            colAy.ReadOnly = true;
            colAy.Width = 50;
            // 
            // colYil
            // 
            colYil.DataPropertyName = "Yil";
            colYil.HeaderText = "Yıl";
            colYil.Name = "colYil";
            colYil.ReadOnly = true;
            colYil.Width = 50;
            // 
            // uc_DefterBeyanBeyanname
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(panel1);
            Name = "uc_DefterBeyanBeyanname";
            Size = new System.Drawing.Size(1255, 676);
            Load += new EventHandler(ucDefterByn_Load);
            VisibleChanged += new EventHandler(uc_BeyannameYoneticisi_VisibleChanged);
            paneust.ResumeLayout(false);
            toolStrip1.ResumeLayout(false);
            toolStrip1.PerformLayout();
            panel1.ResumeLayout(false);
            panel_ic.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel2.PerformLayout();
            panel4.ResumeLayout(false);
            ((ISupportInitialize)(grid_DefterBeyan)).EndInit();
            menu_liste.ResumeLayout(false);
            ((ISupportInitialize)(dataSet1)).EndInit();
            ((ISupportInitialize)(dataTable1)).EndInit();
            ResumeLayout(false);
        }
    }
}
