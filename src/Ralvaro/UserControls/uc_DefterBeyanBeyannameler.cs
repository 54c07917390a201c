/*
 * Loads one declaration XML file into a one-row grid and submits it to the book-declaration portal
 * through the single clsDefterBeyan client. On load, Dosyadaki_Verileri_Al picks the file, from
 * the configured name or an open-file dialog. It reads the declaration type from kodVer,
 * deserializes the file into the matching class and stores both a summary and the parsed object in
 * Beyanname_Bilgileri. The send menu calls Beyanname_Gonder, which does its work on a worker
 * thread: log in, ask for confirmation, create a declaration from a period request, attach the
 * parsed object to the returned header, fill absent sections with empty ones and upload it. Other
 * handlers export the grid to an xlsx workbook, recover the portal session or start a login to the
 * portal site. Beyanname_Bilgileri and BeyannameTipi are the state shared between reading and
 * sending, so a file must be read before a send has anything to work with.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System.IO;
using System.Windows.Forms;
using System.ComponentModel;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System.Diagnostics;
using System.Threading;
using System.Drawing;
using System.Data;

using Ralvaro.Classes;
using static Ralvaro.Classes.DefterBeyan_Beyannameler;
using static Ralvaro.Classes.ProgramTanimlar;
using Ralvaro.Forms;

namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyanBeyanname : UserControl
    {
        #region Classlar
        /// <summary>
        /// Three states, each carrying a Turkish Description text. The numeric values 1, 2 and 99
        /// are written out explicitly, so reordering or inserting members does not change the
        /// stored numbers.
        /// </summary>
        enum Durumlar
        {
            [Description("Bekliyor")]
            Bekliyor = 1,
            [Description("Hatalı")]
            Hatali = 2,
            [Description("Gönderildi")]
            Gonderildi = 99,
        }
        #endregion
        #region Değişkenler
        /// <summary>
        /// The form handed to the constructor; the same form is passed on to clsDefterBeyan when
        /// the client is created.
        /// </summary>
        Form GonderenForm;
        /// <summary>
        /// Set to true once the constructor has run.
        /// </summary>
        bool Yuklendi { get; set; }
        /// <summary>
        /// The portal client, built once per control in the constructor. It supplies the user
        /// settings, login, the create and update calls, session recovery and logout, and every
        /// handler here goes through this one instance.
        /// </summary>
        clsDefterBeyan cDefterBeyan { get; set; }
        bool Sisteme_Kayit_AktarildiMi { get; set; }
        DataTable Veriler { get; set; }
        /// <summary>
        /// Summary and parsed content of the file read last. Dosyadaki_Verileri_Al replaces it with
        /// a new instance on each call. Beyanname_Gonder reads Yil, Ay, Donem, Beyanname and
        /// BeyannameIcerik from it, so a send always works on whatever file was read most recently.
        /// </summary>
        Aktif_Beyanname_Bilgileri Beyanname_Bilgileri { get; set; }
        /// <summary>
        /// Type found by the first deserialization pass and used only to choose the second pass.
        /// Being a field, it keeps its value between calls: when the first pass fails, the switch
        /// runs with the type from the previous read, or with the enum default on the very first
        /// read.
        /// </summary>
        GIB_Beyanname_Turleri BeyannameTipi;
        #endregion
        #region FormOlaylari
        /// <summary>
        /// Receives the owning form, which is kept and also given to the portal client.
        /// </summary>
        public uc_DefterBeyanBeyanname(Form G)
        {
            // Must run first, because it creates grid_DefterBeyan and the other controls that the
            // following lines and the Load handler use.
            InitializeComponent();
            GonderenForm = G;
            Yuklendi = true;
            // Both the grid, through eMetods.DoubleBuffer, and the control itself are double
            // buffered, so repaints are drawn off screen before being shown.
            eMetods.DoubleBuffer(grid_DefterBeyan);
            this.DoubleBuffered = true;
            // The client is created last. ucDefterByn_Load reads its Kullanici_Bilgileri, so the
            // Load event depends on this constructor having completed.
            cDefterBeyan = new clsDefterBeyan(G);
        }

        /// <summary>
        /// Beyanname Bilgilerini Doldurur.
        /// </summary>
        public void Dosyadaki_Verileri_Al()
        {
            // A fresh instance per call, so no summary field from an earlier file carries over
            // into this one.
            Beyanname_Bilgileri = new Aktif_Beyanname_Bilgileri();
            // The configured file name is tried first. The dialog below is only shown when that
            // name is null or empty.
            Beyanname_Bilgileri.Dosya_Adi = AlanTanimlar.XML_Dosya_Adi;

            if (eMetods.BosveyaNull(Beyanname_Bilgileri.Dosya_Adi))
            {
                // Cancelling the dialog leaves Dosya_Adi empty. The checks below then skip all
                // parsing and binding, and the grid keeps whatever it showed before.
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // Only an OK answer takes the chosen path.
                    if (ofd.ShowDialog() == DialogResult.OK)
                        Beyanname_Bilgileri.Dosya_Adi = ofd.FileName;

                }
            }


            // Both checks must pass. A name that is set but points to no existing file also skips
            // parsing and binding, and no message is shown.
            if (!eMetods.BosveyaNull(Beyanname_Bilgileri.Dosya_Adi))
                if (File.Exists(Beyanname_Bilgileri.Dosya_Adi))
                {

                    // First pass: the file is read as the common Beyanname shape only to learn its
                    // type from kodVer.
                    try
                    {
                        var serializer = new XmlSerializer(typeof(Beyanname));
                        // The reader is disposed after this pass, so the second pass below opens
                        // the same file again from the start.
                        using (var reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                        {
                            Beyanname _xml = (Beyanname)serializer.Deserialize(reader);
                            // kodVer is split on '_' and its first piece must name a
                            // GIB_Beyanname_Turleri member exactly; Enum.Parse here is
                            // case-sensitive. For example, kodVer "MUHSGK_x" gives "MUHSGK". Split
                            // always returns at least one element, so a kodVer with no underscore
                            // is parsed whole. An unknown name, or a null kodVer, throws into the
                            // catch below.
                            BeyannameTipi = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _xml.kodVer.Split('_').FirstOrDefault());
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failure is shown and logged, but the method does not return.
                        // Execution still reaches the switch with BeyannameTipi unchanged from its
                        // earlier value.
                        oDialog.Goster(ex.Message, "Beyanname İçeriği tanımlanamadı...", MessageBoxButtons.OK, false);
                        eMetods.Logla(ex.Message, "Error");
                    }

                    // Second pass: the same file is deserialized again, into the concrete class
                    // for its type. Each case copies the same summary fields. A type with no case
                    // fills nothing beyond Dosya_Adi, yet the row is still bound below. An
                    // exception thrown inside a case is not caught here and goes on to the caller.
                    switch (BeyannameTipi)
                    {
                        case GIB_Beyanname_Turleri.MUH:
                            {
                                // Muhtasar case. The type is parsed again from this object's own
                                // kodVer, which gives the same value as the first pass for the
                                // same file.
                                var serializer = new XmlSerializer(typeof(Muhtasar));
                                using (var reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                                {
                                    Muhtasar _xml = (Muhtasar)serializer.Deserialize(reader);
                                    Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _xml.kodVer.Split('_').FirstOrDefault());
                                    // Surname comes first, joined by one space: soyadi "B" and adi
                                    // "A" give "B A".
                                    Beyanname_Bilgileri.MukellefAdi = _xml.genel.mukellef.soyadi + " " + _xml.genel.mukellef.adi;
                                    Beyanname_Bilgileri.VergiNo = eMetods.toStr(_xml.genel.mukellef.vergiNo);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    // Ay and Yil are kept as text through eMetods.toStr.
                                    // Beyanname_Gonder converts them back with Convert.ToInt32, so
                                    // they must hold plain numbers for a send to succeed.
                                    Beyanname_Bilgileri.Yil = eMetods.toStr(_xml.genel.idari.donem.yil);
                                    // Donem takes the period type text from the file.
                                    // Beyanname_Gonder switches on it, so only the texts listed
                                    // there, such as "aylik" or "gecici", get their own period
                                    // handling.
                                    Beyanname_Bilgileri.Donem = _xml.genel.idari.donem.tip;
                                    // Version holds the full kodVer, including the part after the
                                    // first underscore.
                                    Beyanname_Bilgileri.Version = _xml.kodVer;

                                    // The whole parsed object is kept, because Beyanname_Gonder
                                    // later attaches it to the portal's response and uploads it.
                                    Beyanname_Bilgileri.BeyannameIcerik.beyanname = _xml;
                                }
                                break;
                            }
                        case GIB_Beyanname_Turleri.MUHSGK:
                            {
                                // Same copying as the Muhtasar case, but deserialized into the
                                // MuhtasarSGK class.
                                var serializer = new XmlSerializer(typeof(MuhtasarSGK));
                                using (var reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                                {
                                    MuhtasarSGK _xml = (MuhtasarSGK)serializer.Deserialize(reader);
                                    Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _xml.kodVer.Split('_').FirstOrDefault());
                                    Beyanname_Bilgileri.MukellefAdi = _xml.genel.mukellef.soyadi + " " + _xml.genel.mukellef.adi;
                                    Beyanname_Bilgileri.VergiNo = eMetods.toStr(_xml.genel.mukellef.vergiNo);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Yil = eMetods.toStr(_xml.genel.idari.donem.yil);
                                    Beyanname_Bilgileri.Donem = _xml.genel.idari.donem.tip;
                                    Beyanname_Bilgileri.Version = _xml.kodVer;

                                    // The stored object is a MuhtasarSGK, which the MUHSGK branch
                                    // of Beyanname_Gonder casts back to that class.
                                    Beyanname_Bilgileri.BeyannameIcerik.beyanname = _xml;
                                }
                                break;
                            }
                        case GIB_Beyanname_Turleri.GGECICI:
                            {
                                // Same copying as the Muhtasar case, but deserialized into the
                                // Gecici class.
                                var serializer = new XmlSerializer(typeof(Gecici));
                                using (var reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                                {
                                    Gecici _xml = (Gecici)serializer.Deserialize(reader);
                                    Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _xml.kodVer.Split('_').FirstOrDefault());
                                    Beyanname_Bilgileri.MukellefAdi = _xml.genel.mukellef.soyadi + " " + _xml.genel.mukellef.adi;
                                    Beyanname_Bilgileri.VergiNo = eMetods.toStr(_xml.genel.mukellef.vergiNo);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Yil = eMetods.toStr(_xml.genel.idari.donem.yil);
                                    Beyanname_Bilgileri.Donem = _xml.genel.idari.donem.tip;
                                    Beyanname_Bilgileri.Version = _xml.kodVer;

                                    // The stored object is a Gecici, which the GGECICI branch of
                                    // Beyanname_Gonder casts back to that class.
                                    Beyanname_Bilgileri.BeyannameIcerik.beyanname = _xml;
                                }
                                break;
                            }
                        case GIB_Beyanname_Turleri.POSET:
                            {
                                // Same copying for PosetBeyannamesi, except that VergiNo may be
                                // overwritten a second time just below.
                                var serializer = new XmlSerializer(typeof(PosetBeyannamesi));
                                using (var reader = XmlReader.Create(Beyanname_Bilgileri.Dosya_Adi))
                                {
                                    PosetBeyannamesi _xml = (PosetBeyannamesi)serializer.Deserialize(reader);
                                    Beyanname_Bilgileri.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), _xml.kodVer.Split('_').FirstOrDefault());
                                    Beyanname_Bilgileri.MukellefAdi = _xml.genel.mukellef.soyadi + " " + _xml.genel.mukellef.adi;
                                    Beyanname_Bilgileri.VergiNo = eMetods.toStr(_xml.genel.mukellef.vergiNo);

                                    // For the plastic bag levy, the identity number replaces the
                                    // tax number set just above whenever it is present and not
                                    // empty. Otherwise the tax number stays.
                                    Beyanname_Bilgileri.VergiNo = String.IsNullOrEmpty(_xml.genel.mukellef.tcKimlikNo) ? _xml.genel.mukellef.vergiNo : _xml.genel.mukellef.tcKimlikNo;

                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Ay = eMetods.toStr(_xml.genel.idari.donem.ay);
                                    Beyanname_Bilgileri.Yil = eMetods.toStr(_xml.genel.idari.donem.yil);
                                    Beyanname_Bilgileri.Donem = _xml.genel.idari.donem.tip;
                                    Beyanname_Bilgileri.Version = _xml.kodVer;

                                    // The stored object is a PosetBeyannamesi, which the POSET
                                    // branch of Beyanname_Gonder casts back to that class.
                                    Beyanname_Bilgileri.BeyannameIcerik.beyanname = _xml;
                                }
                                break;
                            }

                    }
                    // AutoGenerateColumns must be off, so the grid shows only its designer
                    // columns, each filled through its DataPropertyName: Beyanname, Dosya_Adi,
                    // Version, MukellefAdi, Donem, Ay and Yil. VergiNo has no column and does not
                    // appear on screen.
                    grid_DefterBeyan.AutoSize = true;
                    grid_DefterBeyan.AutoGenerateColumns = false;
                    List<Aktif_Beyanname_Bilgileri> bilgi = new List<Aktif_Beyanname_Bilgileri>();
                    bilgi.Add(Beyanname_Bilgileri);
                    // The grid is rebound to a one-item BindingList, so each read replaces the
                    // previous row rather than adding a second one.
                    grid_DefterBeyan.DataSource = new BindingList<Aktif_Beyanname_Bilgileri> { Beyanname_Bilgileri };


                }
        }

        #endregion

        #region Genel Islemler      



        /// <summary>
        /// Formun Yüklenmesi Esnasında yapılacak Ayarlanmalar
        /// </summary>
        private void ucDefterByn_Load(object sender, EventArgs e)
        {
            // The title label and the file read share one try block. Any exception, including one
            // raised by the second deserialization pass, is logged here and the control stays on
            // screen.
            try
            {
                // The firm title from the client's user settings is shown wrapped in brackets,
                // e.g. "[ABC]".
                lbl_musteriadi.Text = "[" + cDefterBeyan.Kullanici_Bilgileri.FirmaUnvani + "]";


                // A waiting screen stays up while the file is read and bound.
                Ralvaro.Forms.cGecisScreen Gecis = new Forms.cGecisScreen();
                Gecis.IcerikDegistir("Kayıtlar hazırlanıyor", "Bekleyiniz");
                Dosyadaki_Verileri_Al();
                Gecis.EkraniKapat();
                // Set again after the read. Dosyadaki_Verileri_Al already turns it off when it
                // binds a file, and this covers the path where no file was bound.
                grid_DefterBeyan.AutoGenerateColumns = false;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Builds an empty table with eight typed columns. b_nihaituketici is the only bool column
        /// and the others are strings. Any exception is logged and null is returned, so a caller
        /// has to handle null.
        /// </summary>
        private DataTable DataTableHazirla()
        {
            try
            {
                DataTable DT = new DataTable();
                DT.Columns.Add("Beyanname", typeof(string));
                DT.Columns.Add("MukellefAdi", typeof(string));
                DT.Columns.Add("b_nihaituketici", typeof(bool));
                DT.Columns.Add("VergiNo", typeof(string));
                DT.Columns.Add("Ay", typeof(string));
                DT.Columns.Add("Yil", typeof(string));
                DT.Columns.Add("Version", typeof(string));
                DT.Columns.Add("Dosya_Adi", typeof(string));

                // The table is returned with columns only and holds no rows.
                return DT;

            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                return null;
            }
        }
        #endregion


        /// <summary>
        /// Handling this event keeps the grid from showing its default dialog when a cell value
        /// cannot be shown or converted. e.Cancel is set on the event arguments.
        /// </summary>
        private void grid_defterbeyan_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }       

        /// <summary>
        /// Wired to VisibleChanged in the designer. Removing this method also requires removing
        /// that designer line, or the project no longer compiles.
        /// </summary>
        private void uc_BeyannameYoneticisi_VisibleChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Writes the grid to a new xlsx workbook: a merged title row, a header row and one row per
        /// grid row, and then opens the file. Any exception is logged with the third argument set
        /// to true.
        /// </summary>
        private void exceleGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog save = new SaveFileDialog())
                {
                    // The dialog asks before an existing file can be chosen, so the delete below
                    // only happens after the user has confirmed overwriting it.
                    save.OverwritePrompt = true;
                    // The filter limits the choice to the .xlsx extension, which matches the
                    // package format written below.
                    save.Filter = "Excel Dosyası|*.xlsx";

                    if (save.ShowDialog() == DialogResult.OK)
                    {
                        if (File.Exists(save.FileName))
                        {
                            // The old file is deleted first because ExcelPackage loads an existing
                            // file's content when given one. Deleting it makes the package start
                            // empty, so Worksheets.Add does not run into a sheet with the same
                            // name.
                            File.Delete(save.FileName);
                        }

                        FileInfo excelFile = new FileInfo(save.FileName);
                        ExcelPackage excelPackage = new ExcelPackage(excelFile);
                        // A single worksheet receives the title, the headers and all rows.
                        ExcelWorksheet worksheet = excelPackage.Workbook.Worksheets.Add("Beyanname Listesi");
                        worksheet.View.ShowGridLines = true;
                        int rowIndex = 1;
                        // columnIndex holds the column count, not an index. The title spans
                        // columns 1 to count+1; with the seven designer columns that is A1 to H1,
                        // one column wider than the data.
                        int columnIndex = grid_DefterBeyan.Columns.Count;
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Merge = true; ;
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Value = "Beyanname Listesi";
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Style.Font.Bold = true;
                        worksheet.Cells[rowIndex, 1, 1, columnIndex + 1].Style.Font.Size = 20;
                        // Headers go to row 2.
                        rowIndex++;

                        foreach (DataGridViewColumn column in grid_DefterBeyan.Columns)
                        {
                            // DisplayIndex+1 places each header where the user currently sees its
                            // column, so a reordered grid exports in on-screen order. Cell values
                            // below are still read through column.Index.
                            worksheet.Cells[rowIndex, column.DisplayIndex + 1].Value = column.HeaderText;
                            worksheet.Cells[rowIndex, column.DisplayIndex + 1].Style.Font.Bold = true;
                            worksheet.Cells[rowIndex, column.DisplayIndex + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            worksheet.Cells[rowIndex, column.DisplayIndex + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            worksheet.Cells[rowIndex, column.DisplayIndex + 1].AutoFitColumns();
                        }

                        // Data starts at row 3, because rowIndex is raised before each row is
                        // written.
                        foreach (DataGridViewRow row in grid_DefterBeyan.Rows)
                        {
                            rowIndex++;
                            foreach (DataGridViewColumn column in grid_DefterBeyan.Columns)
                            {
                                // Each cell takes its formatted text. Text that is exactly "True"
                                // or "False" is treated as a checkbox value: "True" becomes "Ok"
                                // and "False" becomes an empty cell. Any other text is written
                                // unchanged.
                                worksheet.Cells[rowIndex, column.DisplayIndex + 1].Value = (row.Cells[column.Index].FormattedValue.ToString().In("True", "False")) ? (row.Cells[column.Index].FormattedValue.ToString() == "True" ? "Ok" : "") : row.Cells[column.Index].FormattedValue.ToString();
                                worksheet.Cells[rowIndex, column.DisplayIndex + 1].AutoFitColumns();
                            }
                        }
                        // Save writes the workbook to the chosen path. Process.Start then opens it
                        // with the program registered for the .xlsx extension.
                        excelPackage.Save();
                        System.Diagnostics.Process.Start(excelFile.FullName);

                    }
                }
            }
            catch (Exception ex)
            {
                // The third argument true is passed here, unlike the other handlers in this
                // control, which log with two arguments.
                eMetods.Logla(ex.Message, "Error", true);
            }
        }



        /// <summary>
        /// Sends the loaded file in two portal calls on a worker thread: a create request built
        /// from the period, then an update without validation that carries the parsed declaration.
        /// The UI thread stays in a DoEvents loop until the worker ends and then closes the waiting
        /// screen. Beyanname_Bilgileri must already hold a read file. Exceptions inside the worker
        /// are logged with the tag Error-Beyanname_Gonder() and never reach this method's own
        /// catch.
        /// </summary>
        private void Beyanname_Gonder()
        {
            try
            {
                // The waiting screen is created on the UI thread before the worker starts, and the
                // worker later changes its texts as the send progresses.
                Ralvaro.Forms.cGecisScreen Gecis = new Forms.cGecisScreen();
                Gecis.IcerikDegistir("Beyanname Gönderiliyor", "Bekleyiniz");

                // Shared by the calls inside the worker: it first holds the create response and is
                // then replaced by the update response.
                string _Sonuc = "";
                Thread TH = new Thread(() =>
                {
                    try
                    {
                    // The worker thread is registered with the waiting screen before any portal
                    // call.
                    Gecis.Thread_Tanimla(Thread.CurrentThread);
                    // Nothing is sent when the client is missing; the worker simply ends.
                    if (!eMetods.IsNull(cDefterBeyan))
                    {
                        // Login uses the book type from the user settings. When login fails,
                        // nothing is sent and no logout call is made by this method.
                        if (cDefterBeyan.Defter_Beyan_Girisi_Yap(cDefterBeyan.Kullanici_Bilgileri.Defter_Turu))
                        {
                            DialogResult Cevap;
                            // The confirmation shows title, identity number, activation state and
                            // the three book flags; a false flag shows as empty text. Any answer
                            // other than Yes skips sending but still reaches the logout below.
                            Cevap = oDialog.Goster(String.Format("Ünvanı              :[{0}]\n",cDefterBeyan?.Aktif_Mukellef_Bilgisi.Sonuc.Unvan.Trim()) +
                                                                  String.Format("Vergi No            :[{0}]\n", cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.MukellefKimlikNo.Trim()) +
                                                                  "Mükellef Aktivasyon :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Onayli ? "Onaylanmış" : "Portaldan Onaylanması Gerekiyor") + 
                                                                  "\nS.Meslek            :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.SerbestMeslek ? "Gönderebilir" : "") +
                                                                  "\nİşletme             :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.Isletme ? "Gönderebilir" : "") +
                                                                  "\nB.Usul              :" + (cDefterBeyan.Aktif_Mukellef_Bilgisi.Defter.BasitUsul ? "Gönderebilir" : "") + "\nDevam Edilsin mi?", "---- Kayıtlar aşağıda ki Mükellef bilgilerine gönderilecek ---", MessageBoxButtons.YesNo, true);
                            if (Cevap == DialogResult.Yes)
                            {
                                // The request starts with Baslangic on the first day of Yil/Ay,
                                // and the period switch below may overwrite it. Convert.ToInt32
                                // throws on non-numeric Yil or Ay, and DateTime rejects a month
                                // outside 1 to 12; either exception ends the worker in its catch.
                                Defter_Beyan_Json_Istek ENV = new Defter_Beyan_Json_Istek();
                                ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);

                                #region Tip Belirle
                                // Donem chooses Baslangic and DonemTipi. Any text not listed falls
                                // to default, which keeps the Yil/Ay start and sets DonemTipi to
                                // 1.
                                switch (Beyanname_Bilgileri.Donem)
                                {
                                    case "aylik":
                                        ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                        // aylik keeps the month start and sends DonemTipi 2.
                                        ENV._Attributes.DonemTipi = 2;
                                        break;
                                    case "3aylik":
                                        ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                        // 3aylik keeps the month start and sends DonemTipi 3.
                                        ENV._Attributes.DonemTipi = 3;
                                        break;
                                    case "6aylik":
                                        ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                        // 6aylik keeps the month start and sends DonemTipi 6.
                                        ENV._Attributes.DonemTipi = 6;
                                        break;
                                    case "gecici":
                                        // For gecici, the start moves two months back from Ay
                                        // unless Ay is 1: Ay 6 gives the first of month 4, Ay 12
                                        // gives month 10, and Ay 1 stays in January. Ay 2 would
                                        // produce month 0, which DateTime rejects.
                                        if (Convert.ToInt32(Beyanname_Bilgileri.Ay) == 1)
                                            ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay), 1);
                                        else
                                            ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), Convert.ToInt32(Beyanname_Bilgileri.Ay) - 2, 1);
                                        // gecici sends DonemTipi 3 whichever start month was
                                        // chosen.
                                        ENV._Attributes.DonemTipi = 3;
                                        break;
                                    // yillik ignores Ay, starts on January 1 of Yil and sends
                                    // DonemTipi 6. It is the only case that also sets donemId, to
                                    // 9.
                                    case "yillik":
                                        ENV._Attributes.Baslangic = new DateTime(Convert.ToInt32(Beyanname_Bilgileri.Yil), 1, 1);
                                        ENV._Attributes.DonemTipi = 6;
                                        ENV._Attributes.donemId = 9;
                                        break;
                                    default:
                                        ENV._Attributes.DonemTipi = 1;
                                        break;
                                }
                                #endregion
                                #region Türe Göre Gönder

                                // The create call is chosen by the type parsed from kodVer and
                                // carries the request as JSON. A type with no case here leaves
                                // _Sonuc as the empty string.
                                switch (Beyanname_Bilgileri.Beyanname)
                                {
                                    case GIB_Beyanname_Turleri.POSET:
                                        {
                                            // Each create call differs only in the Beyanname_Tipi
                                            // passed; the method is always create and the body is
                                            // always the same request.
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.poset, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir(ENV));
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.MUH:
                                        {
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir(ENV));
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.MUHSGK:
                                        {
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar_sgk, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir(ENV));
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.GGECICI:
                                        {
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.gecici, clsDefterBeyan.Beyanname_Yontemi.create, eMethods.JsonaCevir(ENV));
                                            break;
                                        }
                                }
                                #endregion

                                #region Beyanname Oluşturmaya Yollanmak

                                // The response text is unwrapped through JsonCikti.FromJson, and
                                // its Deger is read into a BeyannameIslem. A non-empty HataMesaji
                                // is shown and then thrown, so the worker's catch logs it and
                                // every later step, including logout, is skipped.
                                BeyannameIslem _IslemSonuc = eMethods.JsondanCevir<BeyannameIslem>(JsonCikti.FromJson(_Sonuc).Deger);

                                if (!String.IsNullOrEmpty(_IslemSonuc?.HataMesaji))
                                {
                                    oDialog.Goster(_IslemSonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK, false);
                                    throw new Exception(_IslemSonuc.HataMesaji + "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                                }

                                Gecis.IcerikDegistir("Beyanname Oluşturuldu.", "Bekleyiniz");
                                // The header returned by the portal keeps its own fields, but its
                                // beyanname is replaced by the object parsed from the file. The
                                // upload therefore carries the file's content under the portal's
                                // header.
                                _IslemSonuc.Sonuc.beyanname = Beyanname_Bilgileri.BeyannameIcerik.beyanname;

                                #region Getirilen Beyanname Dönüştürme
                                // Before upload, nested sections that came out of the file as null
                                // are created empty, down to their inner lists, so the JSON sent
                                // holds empty containers instead of nulls. Sections already
                                // present are left as they are, apart from the exceptions noted in
                                // each case.
                                switch (Beyanname_Bilgileri.Beyanname)
                                {
                                    case GIB_Beyanname_Turleri.MUH:
                                        {
                                            BeyannameBaslik _Geri = _IslemSonuc.Sonuc;
                                            // The cast relies on the stored object matching the
                                            // case, which holds because both were derived from the
                                            // same kodVer when the file was read.
                                            Muhtasar _muhtasarTemp = (Muhtasar)_Geri.beyanname;

                                            #region Eksiklik Doldurma
                                            // ozel is created first, since every check that
                                            // follows reaches through it.
                                            if (eMetods.IsNull(_muhtasarTemp.ozel))
                                                _muhtasarTemp.ozel = new MuhtasarOzel();
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.damgaVergileri))
                                                _muhtasarTemp.ozel.damgaVergileri = new MuhtasarOzel.DamgaVergileri();

                                            // Unlike the sections around it, existing mahsuplar
                                            // are not kept as they are: Temizle is called on them
                                            // when present, and the null-conditional calls skip
                                            // the step when they are absent.
                                            _muhtasarTemp.ozel?.mahsuplar?.Temizle();

                                            // A newly created odemeler also gets an empty Odeme
                                            // list. An odemeler that exists but has a null list is
                                            // left untouched.
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.odemeler))
                                            {
                                                _muhtasarTemp.ozel.odemeler = new MuhtasarOzel.Odemeler();
                                                _muhtasarTemp.ozel.odemeler.Odeme = new List<object>();
                                            }
                                            // ekler must exist before any of the section checks
                                            // below, all of which read through it.
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler))
                                                _muhtasarTemp.ozel.ekler = new MuhtasarOzel.Ekler();
                                            // Yurt Dışı İşletme Kazanç İndirimi İlan Dolduruluyor.
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi))
                                            {
                                                // The missing section is created with both of its
                                                // children and their empty lists.
                                                _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi = new MuhtasarOzel.Ekler.YurtDisiIsletmeIndirimBildirimi();
                                                _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri = new MuhtasarOzel.Ekler.YurtDisiIsletmeIndirimBildirimi.HizmetErbabiUcretiIndirimHesabiBildirimleri();
                                                _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri.ucretIndirimBildirimi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarOzel.Ekler.YurtDisiIsletmeIndirimBildirimi.IndirimKapsamindaHasilatBilgileri();
                                                _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                            }
                                            // Özel Teşvikler İlan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim))
                                            {
                                                // The employment incentive section is created with
                                                // both article flags set to the string "0" and an
                                                // empty amount list.
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim = new MuhtasarOzel.istihdaminTesvikineIliskinBildirim();
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler = new MuhtasarOzel.istihdamTesvikMaddeler();
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde = new MuhtasarOzel.istihdamTesvikMadde();
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde.tesvik4447SKMd19Kapsaminda = "0";
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde.tesvik4447SKMd20Kapsaminda = "0";
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikTutarBilgisi = new MuhtasarOzel.istihdamTesvikTutarBilgisi();
                                                _muhtasarTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikTutarBilgisi.istihdamTesvikTutarBilgileri = new List<MuhtasarOzel.istihdamTesvikTutarBilgileri>();
                                                // This block also creates the foreign revenue list
                                                // inside yurtDisiIsletmeIndirimBildirimi when it is
                                                // missing; the block above guarantees the parent exists.
                                                if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri))
                                                    _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarOzel.Ekler.YurtDisiIsletmeIndirimBildirimi.IndirimKapsamindaHasilatBilgileri();
                                                if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi))
                                                    _muhtasarTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                            }
                                            // Ücret İlan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe))
                                            {
                                                // A missing gvkGecici80KapsamindaListe gets all
                                                // three of its ...Bilgieri children, each with an
                                                // empty list.
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe = new MuhtasarOzel.Ekler.GvkGecici80KapsamindaListe();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80CalisanBilgieri = new MuhtasarOzel.Ekler.GvkGecici80CalisanBilgieri();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80CalisanBilgieri.gvkGecici80CalisanBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80IsyeriBilgieri = new MuhtasarOzel.Ekler.GvkGecici80IsyeriBilgieri();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80IsyeriBilgieri.gvkGecici80IsyeriBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80TerkinBilgieri = new MuhtasarOzel.Ekler.GvkGecici80TerkinBilgieri();
                                                _muhtasarTemp.ozel.ekler.gvkGecici80KapsamindaListe.gvkGecici80TerkinBilgieri.gvkGecici80TerkinBilgisi = new List<object>();
                                            }
                                            // Sporcu İlan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.gvkGecici72KapsamindakiBildirim))
                                            {
                                                // A missing gvkGecici72KapsamindakiBildirim gets
                                                // sporcuBildirimleri with an empty sporcuBildirimi
                                                // list.
                                                _muhtasarTemp.ozel.ekler.gvkGecici72KapsamindakiBildirim = new MuhtasarOzel.Ekler.GvkGecici72KapsamindakiBildirim();
                                                _muhtasarTemp.ozel.ekler.gvkGecici72KapsamindakiBildirim.sporcuBildirimleri = new MuhtasarOzel.Ekler.GvkGecici72KapsamindakiBildirim.SporcuBildirimleri();
                                                _muhtasarTemp.ozel.ekler.gvkGecici72KapsamindakiBildirim.sporcuBildirimleri.sporcuBildirimi = new List<object>();
                                            }
                                            // Stopaj ilan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik))
                                            {
                                                // Created together with its two empty lists, and
                                                // topTerkinEdilecek is set to 0.
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik = new MuhtasarOzel.Ekler.ArgeGelirVergisiStopajiTesvik();
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri = new MuhtasarOzel.Ekler.ArgeGelirVergisiStopajiTesvik.BildirimKapIsyeriBilgileri();
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri.bildirimKapIsyeriBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar = new MuhtasarOzel.Ekler.ArgeGelirVergisiStopajiTesvik.ArgeTerkinEdilecekTutarlar();
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar.argeTerkinEdilecekTutar = new List<object>();
                                                _muhtasarTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.topTerkinEdilecek = 0;
                                            }
                                            // Gelir Vergisi Stopajı İlan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.gelirVergisiStopaji))
                                            {
                                                // gelirVergisiStopaji gets four children, the
                                                // current and 2008Oncesi variants of isyeriBilgileri
                                                // and of terkinBilgileri, each with an empty list.
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji = new MuhtasarOzel.Ekler.GelirVergisiStopaji();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.isyeriBilgileri = new MuhtasarOzel.Ekler.GelirVergisiStopaji.IsyeriBilgileri();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.isyeriBilgileri.isyeriBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.isyeriBilgileri2008Oncesi = new MuhtasarOzel.Ekler.GelirVergisiStopaji.IsyeriBilgileri();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.isyeriBilgileri2008Oncesi.isyeriBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.terkinBilgileri = new MuhtasarOzel.Ekler.GelirVergisiStopaji.TerkinBilgileri();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.terkinBilgileri.terkinBilgisi = new List<object>();

                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.terkinBilgileri2008Oncesi = new MuhtasarOzel.Ekler.GelirVergisiStopaji.TerkinBilgileri();
                                                _muhtasarTemp.ozel.ekler.gelirVergisiStopaji.terkinBilgileri2008Oncesi.terkinBilgisi = new List<object>();
                                            }
                                            // GVK4691 İlan Dolduruluyor
                                            if (eMetods.IsNull(_muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim))
                                            {
                                                // Created with isyeriBilgileri4691 and
                                                // calisanBilgileri4691, each holding an empty list.
                                                _muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim = new MuhtasarOzel.Ekler.Gvk4691KapsamindakiBildirim();
                                                _muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691 = new MuhtasarOzel.Ekler.Gvk4691KapsamindakiBildirim.IsyeriBilgileri4691();
                                                _muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691.isyeriBilgisi = new List<object>();
                                                _muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691 = new MuhtasarOzel.Ekler.Gvk4691KapsamindakiBildirim.CalisanBilgileri4691();
                                                _muhtasarTemp.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691.calisanBilgisi = new List<object>();
                                            }

                                            #endregion

                                            // The header, now carrying the filled declaration, is
                                            // serialized to JSON as a whole.
                                            string _gelen = eMethods.JsonaCevir(_Geri);

                                            Gecis.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                            // Sent with updatenovalidition for the muhtasar type.
                                            // The response replaces _Sonuc for the check after the
                                            // switch.
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, _gelen);
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.MUHSGK:
                                        {
                                            BeyannameBaslik _Geri = _IslemSonuc.Sonuc;
                                            // Same filling for MuhtasarSGK, whose classes are
                                            // nested under MuhtasarSGK. Its odemeler uses the
                                            // lower-case odeme list, and several of its sections
                                            // get typed lists instead of List<object>.
                                            MuhtasarSGK _muhtasarSGKTemp = (MuhtasarSGK)_Geri.beyanname;

                                            #region Eksiklik Doldurma
                                            // ozel is created first, since every check that
                                            // follows reads through it.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel))
                                                _muhtasarSGKTemp.ozel = new MuhtasarSGK.MUHSGKOzel();
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.damgaVergileri))
                                                _muhtasarSGKTemp.ozel.damgaVergileri = new MuhtasarSGK.DamgaVergileri();
                                            // ekler must exist before the
                                            // argeGelirVergisiStopajiTesvik, gvk4691,
                                            // isyeriCalisanSGKBilgileri, yurtDisi and istihdam
                                            // checks, all of which read through it.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler))
                                                _muhtasarSGKTemp.ozel.ekler = new MuhtasarSGK.Ekler();
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik = new MuhtasarSGK.ArgeGelirVergisiStopajiTesvik();
                                                _muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar = new MuhtasarSGK.ArgeTerkinEdilecekTutarlar();
                                                _muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.argeTerkinEdilecekTutarlar.argeTerkinEdilecekTutar = new List<object>();
                                                _muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri = new MuhtasarSGK.BildirimKapIsyeriBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.argeGelirVergisiStopajiTesvik.bildirimKapIsyeriBilgileri.BildirimKapIsyeriBilgisi = new List<object>();
                                            }
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim = new MuhtasarSGK.Gvk4691KapsamindakiBildirim();
                                                _muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691 = new MuhtasarSGK.CalisanBilgileri4691();
                                                _muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim.calisanBilgileri4691.calisanBilgisi = new List<object>();
                                                _muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691 = new MuhtasarSGK.IsyeriBilgileri4691();
                                                _muhtasarSGKTemp.ozel.ekler.gvk4691KapsamindakiBildirim.isyeriBilgileri4691.isyeriBilgisi = new List<object>();
                                            }
                                            // The workplace part gets an empty list typed to
                                            // CalisanlarinIsyeriBilgisi.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.isyeriCalisanSGKBilgileri))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.isyeriCalisanSGKBilgileri = new MuhtasarSGK.IsyeriCalisanSGKBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.isyeriCalisanSGKBilgileri.calisanlarinIsyeriBilgileri = new MuhtasarSGK.CalisanlarinIsyeriBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.isyeriCalisanSGKBilgileri.calisanlarinIsyeriBilgileri.calisanlarinIsyeriBilgisi = new List<MuhtasarSGK.CalisanlarinIsyeriBilgisi>();
                                            }
                                            // sgkBildirgeleri sits directly under ozel rather than
                                            // under ekler, and gets an empty SgkCalisanBilgisi
                                            // list.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.sgkBildirgeleri))
                                            {
                                                _muhtasarSGKTemp.ozel.sgkBildirgeleri = new MuhtasarSGK.SGKBildirgeleri();
                                                _muhtasarSGKTemp.ozel.sgkBildirgeleri.sgkCalisanBilgileri = new MuhtasarSGK.SgkCalisanBilgileri();
                                                _muhtasarSGKTemp.ozel.sgkBildirgeleri.sgkCalisanBilgileri.sgkCalisanBilgisi = new List<MuhtasarSGK.SgkCalisanBilgisi>();
                                            }
                                            // Only a missing odemeler gets the empty odeme list.
                                            // An existing odemeler is left as it is.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.odemeler))
                                            {
                                                _muhtasarSGKTemp.ozel.odemeler = new MuhtasarSGK.Odemeler();
                                                _muhtasarSGKTemp.ozel.odemeler.odeme = new List<object>();
                                            }
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi = new MuhtasarSGK.YurtDisiIsletmeIndirimBildirimi();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri = new MuhtasarSGK.HizmetErbabiUcretiIndirimHesabiBildirimleri();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri.ucretIndirimBildirimi = new List<object>();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarSGK.IndirimKapsamindaHasilatBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                            }
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi = new MuhtasarSGK.YurtDisiIsletmeIndirimBildirimi();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri = new MuhtasarSGK.HizmetErbabiUcretiIndirimHesabiBildirimleri();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.hizmetErbabiUcretiIndirimHesabiBildirimleri.ucretIndirimBildirimi = new List<object>();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarSGK.IndirimKapsamindaHasilatBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                            }
                                            // Created with both article flags set to "0" and an
                                            // empty amount list.
                                            if (eMetods.IsNull(_muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim))
                                            {
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim = new MuhtasarSGK.istihdaminTesvikineIliskinBildirim();
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler = new MuhtasarSGK.istihdamTesvikMaddeler();
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde = new MuhtasarSGK.istihdamTesvikMadde();
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde.tesvik4447SKMd19Kapsaminda = "0";
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikMaddeler.istihdamTesvikMadde.tesvik4447SKMd20Kapsaminda = "0";
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikTutarBilgisi = new MuhtasarSGK.istihdamTesvikTutarBilgisi();
                                                _muhtasarSGKTemp.ozel.ekler.istihdaminTesvikineIliskinBildirim.istihdamTesvikTutarBilgisi.istihdamTesvikTutarBilgileri = new List<MuhtasarSGK.istihdamTesvikTutarBilgileri>();
                                                // Creating the employment section here also replaces
                                                // indirimKapsamindaHasilatBilgileri with a new empty
                                                // one, whatever it held. The yurtDisi block above
                                                // guarantees that its parent exists.
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri = new MuhtasarSGK.IndirimKapsamindaHasilatBilgileri();
                                                _muhtasarSGKTemp.ozel.ekler.yurtDisiIsletmeIndirimBildirimi.indirimKapsamindaHasilatBilgileri.hasilatBilgisi = new List<object>();
                                            }
                                            #endregion

                                            // The filled header is serialized to JSON as a whole.
                                            string _gelen = eMethods.JsonaCevir(_Geri);

                                            Gecis.IcerikDegistir("Beyanname XML'i Yükleniyor!", "Bekleyiniz");
                                            // Sent with updatenovalidition for the muhtasar_sgk
                                            // type.
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.muhtasar_sgk, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, _gelen);
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.GGECICI:
                                        {
                                            BeyannameBaslik _Geri = _IslemSonuc.Sonuc;
                                            // This case requires ozel, ozel.ekler and
                                            // ozel.matrahBildirimi to be present in the file. Only
                                            // their children are created when missing, and a
                                            // missing parent throws into the worker's catch.
                                            Gecici _geciciTemp = (Gecici)_Geri.beyanname;
                                            #region Eksiklik Doldurma
                                            // Ayrıntılı Gelir Tablosu
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.ayrintiliGelirTablosu))
                                                _geciciTemp.ozel.ekler.ayrintiliGelirTablosu = new GeciciOzel.AyrintiliGelirTablosu { AGTsatiri = new List<object>() };
                                            // Ayrıntılı Gelir Tablosu Dipnot
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.ayrintiliGelirTablosuDipnot))
                                                _geciciTemp.ozel.ekler.ayrintiliGelirTablosuDipnot = new GeciciOzel.AyrintiliGelirTablosuDipnot { agtDipnotSatiri = new List<object>() };
                                            // Eğitim Sağlıklar
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.egitimSagliklar))
                                                _geciciTemp.ozel.ekler.egitimSagliklar = new GeciciOzel.EgitimSagliklar { egitimSaglik = new List<GeciciOzel.EgitimSaglik>() };
                                            // İşletme Hesap Özetleri
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.isletmeHesapOzetleri))
                                                _geciciTemp.ozel.ekler.isletmeHesapOzetleri = new GeciciOzel.IsletmeHesapOzetleri { isletmeHesapOzeti = new List<GeciciOzel.IsletmeHesapOzeti>() };
                                            // İstisnalar İstisna
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.istisnalar))
                                                _geciciTemp.ozel.ekler.istisnalar = new GeciciOzel.istisnalar { istisna = new List<GeciciOzel.istisna>() };
                                            // Devir ve İştira Yararlanan İstisnalar
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.sinaiMulkiyetHakIstBilgileri))
                                                _geciciTemp.ozel.ekler.sinaiMulkiyetHakIstBilgileri = new GeciciOzel.SinaiMulkiyetHakIstBilgileri { devirTcknVkn = null, istYararIsteyen = null, sinaiMulkiyetHakIstisnalar = new GeciciOzel.SinaiMulkiyetHakIstisnalar { sinaiMulkiyetHakIstisna = new List<GeciciOzel.SinaiMulkiyetHakIstisna>() } };
                                            // Yurt Dışına Verilen Eğitim Hizmetleri
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.yurtDisiEgitimHizmetleri))
                                                _geciciTemp.ozel.ekler.yurtDisiEgitimHizmetleri = new GeciciOzel.YurtDisiEgitimHizmetleri { yurtDisiEgitimHizmeti = new List<GeciciOzel.YurtDisiHizmeti>() };
                                            // Yurt Dışına Verilen Sağlık Hizmetleri
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.yurtDisiSaglikHizmetleri))
                                                _geciciTemp.ozel.ekler.yurtDisiSaglikHizmetleri = new GeciciOzel.YurtDisiSaglikHizmetleri { yurtDisiSaglikHizmeti = new List<GeciciOzel.YurtDisiHizmeti>() };
                                            // Fatura Bilgileri
                                            if (eMetods.IsNull(_geciciTemp.ozel.ekler.faturaBilgileri))
                                                _geciciTemp.ozel.ekler.faturaBilgileri = new GeciciOzel.FaturaBilgileri { fatura = new List<GeciciOzel.Fatura>() };

                                            // Diğer İndirimler
                                            if (eMetods.IsNull(_geciciTemp.ozel.matrahBildirimi.indirimler))
                                                _geciciTemp.ozel.matrahBildirimi.indirimler = new GeciciOzel.Indirimler { indirim = new List<GeciciOzel.Indirim>() };

                                            #endregion
                                            // The filled header is serialized to JSON as a whole.
                                            string _gelen = eMethods.JsonaCevir(_Geri);

                                            Gecis.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                            // Sent with updatenovalidition for the gecici type.
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.gecici, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, _gelen);
                                            break;
                                        }
                                    case GIB_Beyanname_Turleri.POSET:
                                        {
                                            BeyannameBaslik _Geri = _IslemSonuc.Sonuc;
                                            // The Poset checks use plain null comparisons and
                                            // create ozel itself when it is absent.
                                            PosetBeyannamesi _geciciTemp = (PosetBeyannamesi)_Geri.beyanname;
                                            #region Eksiklik Doldurma
                                            // Poset Özel
                                            if (_geciciTemp.ozel == null)
                                                _geciciTemp.ozel = new PosetOzel();
                                            // İthal Ürünler
                                            if (_geciciTemp.ozel.ithalUrunler == null)
                                                _geciciTemp.ozel.ithalUrunler = new PosetOzel.IthalUrunler();
                                            // Poset Bilgileri
                                            if (_geciciTemp.ozel.posetBilgileri == null)
                                                _geciciTemp.ozel.posetBilgileri = new PosetOzel.PosetBilgileri();
                                            // A posetBilgileri read from the file with a null list
                                            // gets a new empty list here, whereas the Muhtasar
                                            // cases only fill the lists of sections they create
                                            // themselves.
                                            if (_geciciTemp.ozel.posetBilgileri.posetBilgisi == null)
                                                _geciciTemp.ozel.posetBilgileri.posetBilgisi = new List<PosetOzel.PosetBilgileri.PosetBilgisi>();
                                            // Tahsil edilmeyecek Ürünler
                                            if (_geciciTemp.ozel.tahsilEdilmeyecekUrunler == null)
                                                _geciciTemp.ozel.tahsilEdilmeyecekUrunler = new PosetOzel.TahsilEdilmeyecekUrunler();
                                            // Both product sections follow the same two-step
                                            // check: first the parent, then its list.
                                            if (_geciciTemp.ozel.tahsilEdilmeyecekUrunler.tahsilEdilmeyecekUrun == null)
                                                _geciciTemp.ozel.tahsilEdilmeyecekUrunler.tahsilEdilmeyecekUrun = new List<PosetOzel.Urun>();
                                            // Yurt İçi Ürünler
                                            if (_geciciTemp.ozel.yurtIciUrunler == null)
                                                _geciciTemp.ozel.yurtIciUrunler = new PosetOzel.YurtIciUrunler();
                                            if (_geciciTemp.ozel.yurtIciUrunler.yurtIciUrun == null)
                                                _geciciTemp.ozel.yurtIciUrunler.yurtIciUrun = new List<PosetOzel.Urun>();
                                            #endregion
                                            string _gelen = eMethods.JsonaCevir(_Geri);

                                            Gecis.IcerikDegistir("Beyanname XML'i Yükleniyor.", "Bekleyiniz");
                                            // Sent with updatenovalidition for the poset type.
                                            _Sonuc = cDefterBeyan.Beyanname_Islemleri(clsDefterBeyan.Beyanname_Tipi.poset, clsDefterBeyan.Beyanname_Yontemi.updatenovalidition, _gelen);

                                            break;
                                        }
                                }
                                #endregion
                                // The update response goes through the same error check. ?.Deger
                                // means a null FromJson result passes null on to JsondanCevir
                                // instead of throwing at this step.
                                _IslemSonuc = eMethods.JsondanCevir<BeyannameIslem>(JsonCikti.FromJson(_Sonuc)?.Deger);
                                if (!String.IsNullOrEmpty(_IslemSonuc?.HataMesaji))
                                {
                                    oDialog.Goster(_IslemSonuc.HataMesaji, "-- Entegrasyon Sistemi Hata Döndürdü -- ", MessageBoxButtons.OK, false);
                                    // Throwing leaves the try body, so neither the success dialog
                                    // nor the logout is reached on this path.
                                    throw new Exception(_IslemSonuc.HataMesaji + "-- Entegrasyon Sistemi Hata Döndürdü -- ");
                                }



                                #endregion

                                // Reached only when neither call returned a HataMesaji. The dialog
                                // names the type through AciklamaGetir.
                                oDialog.Goster(String.Format("'{0}' Defter Beyan Portalına Gönderim yapıldı...\n\nDefter Beyan Portalına giriş yaparak Gönderilen Beyannameyi Kontrol ediniz."
                                    , eMetods.AciklamaGetir(Beyanname_Bilgileri.Beyanname)), "Dikkat", MessageBoxButtons.OK, false);
                            }

                            // Logout runs after a successful login whether the user chose Yes or
                            // No, but not when an exception has already left the try body.
                            cDefterBeyan.Servisten_Cikis_Yap();

                        }
                    }
                    }
                    catch (Exception ex)
                    {
                        // All worker failures end here, including HataMesaji errors thrown above,
                        // bad dates and failed casts.
                        eMetods.Logla(ex.Message, "Error-Beyanname_Gonder()");
                    }
                });
                // A foreground thread, so the process does not end while the send is still
                // running.
                TH.IsBackground = false;
                TH.Start();
                // DoEvents keeps processing window messages until the worker finishes. The method
                // therefore returns only after the send is done, while the UI still repaints and
                // responds in the meantime.
                while (TH.IsAlive)
                {
                    Application.DoEvents();
                }
                // Closed once the worker has ended, whether the worker succeeded or logged a
                // failure.
                Gecis.EkraniKapat();

            }
            catch (Exception ex)
            {
                // Catches only failures outside the worker, such as creating the waiting screen or
                // starting the thread.
                eMetods.Logla(ex.Message, "Error-Beyanname_Gonder()");
            }
        }


        /// <summary>
        /// Menu entry for sending. Beyanname_Gonder already logs its own failures, and this catch
        /// adds a second layer around it.
        /// </summary>
        private void kayıtlarıGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                Beyanname_Gonder();

            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Calls the client's session recovery directly; exceptions are not caught here.
        /// </summary>
        private void oturumKurtarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            cDefterBeyan.OturumKurtar();
        }

        /// <summary>
        /// Removes each selected row from the grid, using the row's current index.
        /// </summary>
        private void label2_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow item in grid_DefterBeyan.SelectedRows)
            {
                grid_DefterBeyan.Rows.RemoveAt(item.Index);
            }
        }



        /// <summary>
        /// Starts the portal site login only when both portal credentials are set and the user
        /// confirms.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // InEsitse is given the empty string together with the stored portal user code and
                // password. A match shows the warning and returns before any connection prompt.
                if (eMetods.InEsitse("", new string[] { cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu, cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_Parola }))
                {
                    oDialog.Goster("Defter Beyan Portal Şifreleri tanımsız.", "Dikkat", MessageBoxButtons.OK, false);

                    return;
                }
                // Only a Yes answer starts the connection; No ends the method without contacting
                // the site.
                if (oDialog.Goster("Defter Beyan Sitesine bağlantı yapılacak?", "Siteye Gir", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    cDefterBeyan.Defter_Beyan_Sitesine_Girisi_Baslat();
                }
            }
            catch (Exception ex)
            {
                // Failures in reading the settings or starting the login are logged, and no dialog
                // is shown.
                eMetods.Logla(ex.Message, "Error");
            }
        }


    }
}
