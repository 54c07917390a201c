/*
 * Once shown, this form picks login data for the selected task, then does one of three things: it
 * embeds a declaration manager control, prepares declaration XML files on disk, or drives a
 * Selenium browser through tax-office web sites on a worker thread. The Shown handler is the entry
 * point. IslemeBasla starts thMaliyeIslemlereBasla on a new thread and keeps the UI thread pumping
 * messages until ThreadIslemBitti becomes true. That flag is the state the two threads share:
 * login and send helpers set it when they finish or fail, and several helpers return at once if it
 * is already set. Many paths call eMethods.TarayiciProcessKapat and then end the process with
 * Environment.Exit. XMLDosyaAdiniHazirla builds target file names from the taxpayer, office,
 * version and period fields of a declaration XML.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Ionic.Zip;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Ralvaro.Classes;
using Ralvaro.Dialogs;
using Ralvaro.Properties;
using Ralvaro.UserControls;

#endregion

namespace Ralvaro.Forms
{
    public class frmMaliyeIslemleri : Form
    {
        /// <summary>
        /// Set by thMaliyeIslemlereBasla from eMethods.BrowserHazirla on the worker thread. The
        /// site helpers below navigate, find elements and run scripts through this one session, so
        /// within a run a login helper has to be called before any helper that expects a logged-in
        /// page.
        /// </summary>
        public IWebDriver webDriver;
        /// <summary>
        /// The form that opened this one. BDPGonder and TopluBeyannameEkle hide it before showing
        /// their own dialogs, because those tasks never use this form's window.
        /// </summary>
        private readonly Form _GonderenForm;
        private string[] _Alanlar;
        /// <summary>
        /// Worker thread created by IslemeBasla for each run; it runs thMaliyeIslemlereBasla with
        /// the credentials, the progress screen and the optional task data.
        /// </summary>
        public Thread mThread;
        /// <summary>
        /// Progress screen created in IslemeBasla. Helpers update its two text lines through
        /// IcerikDegistir and close it with EkraniKapat.
        /// </summary>
        public cGecisScreen gecisScreen;
        private IContainer components;
        private PictureBox pictureBox1;
        private Panel panel_maliye;

        /// <summary>
        /// True while no worker is running. IslemeBasla sets it to false just before starting the
        /// worker and loops until it is true again. Helpers check it at entry so they do nothing
        /// once a failure has released the loop.
        /// </summary>
        private bool ThreadIslemBitti = true;

        /// <summary>
        /// Keeps the caller form so later tasks can hide it, then builds the controls.
        /// </summary>
        public frmMaliyeIslemleri(Form Gonderen)
        {
            _GonderenForm = Gonderen;
            InitializeComponent();

            // Lets queued window messages run right after the controls are created, before the
            // constructor returns to the caller.
            Application.DoEvents();
        }

        /// <summary>
        /// Holds the login code, the two password fields and the XML file path for the current
        /// task. It is filled in the Shown handler and passed to the worker thread.
        /// </summary>
        public VergiDaireKullaniciBilgileri VDKullanici { get; set; }

        /// <summary>
        /// Entry point of every task. It reads settings, picks the credential set, checks it, then
        /// dispatches on ProgramTanimlar.Islem. Because it runs on Shown, the form is already
        /// visible when a long task blocks the UI thread in IslemeBasla.
        /// </summary>
        private void frmMaliyeIslemleri_Shown(object sender, EventArgs e)
        {
            // Reads the field list from the program INI file. The XML path always comes from the
            // shared field definitions, whatever the task is.
            var _INIFile = new INIFile(ProgramTanimlar.program_ini);
            _Alanlar = _INIFile.AlanlarListesi;
            VDKullanici = new VergiDaireKullaniciBilgileri();
            VDKullanici.XML_Dosya_Adi = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi;

            // Firm tasks (POS query, firm site, interactive firm, e-archive) take the VergiDa
            // credential set. Accountant tasks and every other task fall to the Smmm set,
            // including the default branch.
            switch (ProgramTanimlar.Islem)
            {
                case eGorev.EskiEBeyanSitesineGir:
                case eGorev.YeniVergiDairesiSMMM:
                case eGorev.InteraktifVDSMMM:
                    VDKullanici.KullaniciKodu = ProgramTanimlar.AlanTanimlar.SmmmKullaniciKod;
                    VDKullanici.Parola = ProgramTanimlar.AlanTanimlar.SmmmParola;
                    VDKullanici.Sifre = ProgramTanimlar.AlanTanimlar.SmmmSifre;
                    break;
                case eGorev.POSSorgula:
                case eGorev.YeniVergiDairesiFIRMA:
                case eGorev.InteraktifVDFIRMA:
                case eGorev.EArsivEBelge:
                    VDKullanici.KullaniciKodu = ProgramTanimlar.AlanTanimlar.VergiDaUserKod;
                    VDKullanici.Parola = ProgramTanimlar.AlanTanimlar.VergiDaParola;
                    VDKullanici.Sifre = ProgramTanimlar.AlanTanimlar.VergiDaSifre;
                    break;
                default:
                    VDKullanici.KullaniciKodu = ProgramTanimlar.AlanTanimlar.SmmmKullaniciKod;
                    VDKullanici.Parola = ProgramTanimlar.AlanTanimlar.SmmmParola;
                    VDKullanici.Sifre = ProgramTanimlar.AlanTanimlar.SmmmSifre;
                    break;
            }

            // The BDP export and the bulk-add tasks only handle local files, so they skip the
            // credential check. For all other tasks, any empty code, parola or sifre shows the
            // three values in a dialog and ends the process.
            if (!ProgramTanimlar.Islem.In(eGorev.BDPGonder, eGorev.TopluBeyannameEkle))
                if (VDKullanici.KullaniciKodu == string.Empty || VDKullanici.Parola == string.Empty ||
                    VDKullanici.Sifre == string.Empty)
                {
                    oDialog.Goster(
                        string.Format("Şifre tanımları eksik!!\nKullanıcı Kodu : {0}\nParola : {1}\nŞifre: {2}",
                            VDKullanici.KullaniciKodu, VDKullanici.Parola, VDKullanici.Sifre), "ŞİFRE TANIMLARI EKSİK",
                        MessageBoxButtons.OK, false);
                    // eMethods.TarayiciProcessKapat runs before Environment.Exit here, the same
                    // pairing used on the other exit paths.
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

            // Second dispatch, on the same task value. It chooses between the embedded manager, a
            // browser run on the worker, and the local file tasks.
            switch (ProgramTanimlar.Islem)
            {
                case eGorev.YeniVDBeyannameYoneticisi:

                    // The manager control gets this form and the credentials. It is docked into
                    // the hidden panel, which is then made visible over the logo picture.
                    var BeyannameYoneticisi = new uc_BeyannameYoneticisi(this, VDKullanici);
                    panel_maliye.Controls.Add(BeyannameYoneticisi);
                    panel_maliye.Visible = true;
                    BeyannameYoneticisi.Dock = DockStyle.Fill;
                    BeyannameYoneticisi.Show();
                    break;
                case eGorev.YeniVergiDaireSitesineGir:
                case eGorev.EskiVergiDaireSitesineGir:
                case eGorev.YeniVergiDaireSGKVNEsle:
                case eGorev.YeniVDBeyannameGONDER:
                case eGorev.POSSorgula:
                case eGorev.VergiLevhasiIndir:
                case eGorev.EskiEBeyanSitesineGir:
                case eGorev.InteraktifVD:
                case eGorev.YeniVergiDairesiSMMM:
                case eGorev.YeniVergiDairesiFIRMA:
                case eGorev.InteraktifVDSMMM:
                case eGorev.InteraktifVDFIRMA:
                case eGorev.EArsivEBelge:

                    // IslemeBasla blocks until the worker releases ThreadIslemBitti. Only the
                    // tasks listed in the following check end the process here. POSSorgula,
                    // VergiLevhasiIndir and YeniVergiDaireSGKVNEsle return to the open form unless
                    // their own code exits first.
                    IslemeBasla();
                    if (ProgramTanimlar.Islem.In(eGorev.InteraktifVD, eGorev.InteraktifVDFIRMA, eGorev.InteraktifVDSMMM,
                        eGorev.YeniVergiDairesiFIRMA, eGorev.YeniVergiDairesiSMMM, eGorev.YeniVergiDaireSitesineGir,
                        eGorev.EskiEBeyanSitesineGir, eGorev.EskiVergiDaireSitesineGir,
                        eGorev.YeniVDBeyannameGONDER, eGorev.EskiVDBeyannameGONDER, eGorev.EArsivEBelge))
                        Environment.Exit(0);
                    break;
                // BDPGonder normally exits on its own. The Exit after it also covers the case
                // where it caught an exception and returned.
                case eGorev.BDPGonder:
                    BDPGonder();
                    Environment.Exit(0);
                    break;
                // Shows the bulk list first. The browser run starts only if the user answers Yes
                // in that dialog, and the process then ends.
                case eGorev.TopluBeyannameGonder:
                    TopluBeyannameGonder();
                    Environment.Exit(0);
                    break;
                // TopluBeyannameEkle ends the process itself on both its success and its error
                // path. The early return for a missing XML leaves the form open.
                case eGorev.TopluBeyannameEkle:
                    TopluBeyannameEkle(VDKullanici);
                    break;
                // This task does nothing at this point, so the form just stays shown.
                case eGorev.EskiVDBeyannameGONDER:
                    break;
            }
        }

        /// <summary>
        /// Builds an in-memory table with one row per declaration XML in the bulk folder. It shows
        /// the table in dialogIslemGrid and starts the browser run if the user confirms. A file
        /// that fails to load or parse is reported and left out of the list, and the remaining
        /// files are still processed.
        /// </summary>
        public void TopluBeyannameGonder()
        {
            // Columns: status icon, file path, status text, declaration type, period label,
            // taxpayer name, tax or ID number, and a per-row GUID.
            var dtBeyannameler = new DataTable();
            dtBeyannameler.Columns.Add("islemsonuc", typeof(Image));
            dtBeyannameler.Columns.Add("aciklama", typeof(string));
            dtBeyannameler.Columns.Add("sonuc_aciklama", typeof(string));
            dtBeyannameler.Columns.Add("beyanname", typeof(GIB_Beyanname_Turleri));
            dtBeyannameler.Columns.Add("donem", typeof(string));
            dtBeyannameler.Columns.Add("firmaunvani", typeof(string));
            dtBeyannameler.Columns.Add("VergiTC", typeof(string));
            dtBeyannameler.Columns.Add("guid", typeof(string));

            // The folder is listed once. Files deleted inside the loop were already captured in
            // this array, so each name is visited exactly once.
            var Files = Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin);

            foreach (var FileName in Files)
                try
                {
                    // Anything that is not .xml is removed from the bulk folder. Because the
                    // extension is upper-cased first, .xml, .Xml and .XML files are all kept.
                    if (Path.GetExtension(FileName).ToUpper() != @".XML")
                    {
                        File.Delete(FileName);
                        continue;
                    }

                    // A fresh GUID gives each row an identity that does not depend on its file
                    // name.
                    var guid = Guid.NewGuid().ToString();


                    var dr = dtBeyannameler.NewRow();
                    dr["islemsonuc"] = Resources.checks_32;
                    dr["guid"] = guid;
                    dr["sonuc_aciklama"] = "Beyanname Gönderime Hazır.";

                    var Xml = new XmlDocument();
                    Xml.Load(FileName);

                    // The file name is split on '_': index 1 is taken as the tax or ID number,
                    // index 2 as the declaration type name, and index 4 as the period text
                    // 'start-end'. A name with fewer than five parts throws, and the outer catch
                    // reports it.
                    var DosyaAdiOzelliklerden = Path.GetFileNameWithoutExtension(FileName).Split('_');
                    // Each period half is read as ddMMyyyy: chars 2-3 give the month and chars 4-7
                    // the year. For "01012023-31032023", d2 becomes 1 March 2023 and the label is
                    // "March 2023" in the current culture. A period that fails to parse is only
                    // logged, and the row is kept with an empty period.
                    var dYil = DosyaAdiOzelliklerden[4].Split('-');
                    try
                    {
                        var d1 =
                            new DateTime(Convert.ToInt32(dYil[0].Substring(4, 4)), Convert.ToInt32(dYil[0].Substring(2, 2)),
                                1);
                        var d2 =
                            new DateTime(Convert.ToInt32(dYil[1].Substring(4, 4)), Convert.ToInt32(dYil[1].Substring(2, 2)),
                                1);
                        dr["donem"] = d2.ToString("MMMM yyyy");
                    }
                    catch (Exception exception)
                    {
                        eMetods.Logla(exception.Message);
                    }

                    // Enum.Parse throws if the name part is not a GIB_Beyanname_Turleri member.
                    // The outer catch then shows the file name with the error and skips the row.
                    dr["beyanname"] = Enum.Parse(typeof(GIB_Beyanname_Turleri), DosyaAdiOzelliklerden[2]);
                    dr["VergiTC"] = DosyaAdiOzelliklerden[1];
                    // The name column is the mukellef soyadi and adi joined by a space, read
                    // through eMetods.YaziGetir so that a missing node does not stop the row.
                    dr["firmaunvani"] = eMetods.YaziGetir(Xml.SelectSingleNode("//mukellef//soyadi")) + " " +
                                        eMetods.YaziGetir(Xml.SelectSingleNode("//mukellef//adi"));
                    Xml = null;

                    // The full path goes into the aciklama column, which the grid shows under the
                    // "XML Dosyası" header.
                    if (File.Exists(FileName)) dr["aciklama"] = FileName;
                    dtBeyannameler.Rows.Add(dr);
                }
                catch (Exception exception)
                {
                    oDialog.Goster($"{FileName}\n\n" + exception.Message, "<b>Beyanname Eklenemedi</b>",
                        MessageBoxButtons.OK, false);
                    eMetods.Logla(exception.Message, $"Beyanname Eklenemedi\n{FileName}");
                }

            // The grid's aciklama column is renamed and moved to position 3 before the dialog
            // opens. A Yes result runs IslemeBasla, whose worker takes the TopluBeyannameGonder
            // branch.
            var Dialog = new dialogIslemGrid(this, null, dtBeyannameler, gridIslemler.TopluBeyannameGonder);
            Dialog.grid_islemler.Columns["grid_aciklama"].HeaderText = "XML Dosyası";
            Dialog.grid_islemler.Columns["grid_aciklama"].DisplayIndex = 3;
            if (Dialog.ShowDialog().Equals(DialogResult.Yes)) IslemeBasla();
        }

        /// <summary>
        /// Copies the current declaration XML into the folder layout on the drive the user picks.
        /// It then shows the target path and ends the process. If the drive choice is cancelled,
        /// the name comes back empty and nothing is copied. An exception is only logged, and the
        /// caller then exits.
        /// </summary>
        public void BDPGonder()
        {
            try
            {
                _GonderenForm.Hide();
                var DosyaAdi = XMLDosyaAdiniHazirla(VDKullanici.XML_Dosya_Adi, true);
                if (DosyaAdi != string.Empty)
                {
                    // The EByn\Beyannameler\<number> folder may not exist yet on the chosen drive,
                    // so it is created first. The copy overwrites a file of the same name.
                    Directory.CreateDirectory(Path.GetDirectoryName(DosyaAdi));
                    File.Copy(VDKullanici.XML_Dosya_Adi, DosyaAdi, true);
                    dialogBDP.Goster(DosyaAdi, "B.D.P. dizinine Beyanname XML dosyası oluşturuldu.",
                        "Beyanname Düzenleme Programı (B.D.P)'na gönderim");
                }

                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        /// <summary>
        /// Loads the declaration XML, reads the taxpayer number, office code, version and period,
        /// turns the period into ddMMyyyy start and end dates, and formats them into a path. It
        /// returns "" when drive selection is cancelled. Any exception, such as a missing required
        /// node or a bad number, is logged and ends the process.
        /// </summary>
        public string XMLDosyaAdiniHazirla(string DosyaAdi, bool BDPAktar, string DosyaninKopyalanmaDizinAdi = "")
        {
            try
            {
                // sFormat is used for BDP export and puts the number folder under the drive root.
                // sFormat1 is used for copies into a given folder. Example: drive D:\, number
                // 1234567890, office 100, version V1, January 2023 monthly gives
                // D:\EByn\Beyannameler\1234567890\100_1234567890_V1_01012023-31012023.xml.
                var sFormat = @"{0}EByn\Beyannameler\{1}\{2}_{3}_{4}_{5}-{6}.xml";
                var sFormat1 = @"{0}\{1}_{2}_{3}_{4}-{5}.xml";

                // A missing file only gets a warning here. The Load call that follows then throws,
                // and the catch ends the process.
                if (!File.Exists(DosyaAdi)) oDialog.Goster("XML Dosyası Dosya mevcut değil!", "Dikkat", MessageBoxButtons.OK, false);

                var Veri = new XmlDocument();
                Veri.Load(DosyaAdi);
                // Drive choices are the ready drives that have an "ebyn" folder at their root. If
                // no drive has one, every ready drive is offered so the user can still pick one.
                var diskler = DriveInfo.GetDrives().Where(dir => dir.IsReady && dir.RootDirectory.GetDirectories("ebyn").Length > 0).Select(dir => new { name = dir.Name }).Select(s => s.name).Cast<string>().ToArray();
                if (diskler.Length == 0)
                    diskler = DriveInfo.GetDrives().Where(dir => dir.IsReady).Select(dir => new { name = dir.Name }).Select(s => s.name).Cast<string>().ToArray();
                var BDPDizin = "";
                if (BDPAktar)
                {
                    // dialogSecim returns the chosen drive root, for example "D:\". An empty
                    // result means the user cancelled, and the method returns "" before reading
                    // any fields.
                    BDPDizin = dialogSecim.Goster("BDP Programının bulunduğu sürücüyü seçiniz!", diskler);
                    if (BDPDizin == string.Empty) return "";
                }

                // The vergiNo and tcKimlikNo nodes are optional and default to "". When both are
                // present, the TC number is preferred.
                var VergiNo = "";
                if (!eMetods.IsNull(Veri.SelectSingleNode("//mukellef//vergiNo")))
                    VergiNo = Veri.SelectSingleNode("//mukellef//vergiNo").InnerText.Trim();
                var TCKimlikNo = "";
                if (!eMetods.IsNull(Veri.SelectSingleNode("//mukellef//tcKimlikNo")))
                    TCKimlikNo = Veri.SelectSingleNode("//mukellef//tcKimlikNo").InnerText.Trim();
                // The kodVer attribute, vdKodu, period type and year are read without null checks.
                // If one of them is missing, InnerText on a null node throws and the catch ends
                // the process.
                var Versiyon =
                    Veri.SelectSingleNode("//beyanname//@kodVer").InnerText
                        .Trim();

                var VergiTCKN = TCKimlikNo == string.Empty ? VergiNo : TCKimlikNo;
                var DaireKodu = Veri.SelectSingleNode("//vdKodu").InnerText.Trim();
                var DonemTipi = Veri.SelectSingleNode("/beyanname/genel/idari/donem/tip").InnerText.Trim();
                // The month and the slice number (dilim) are optional. An empty month still
                // reaches Convert.ToInt32 for the month-based period types, which throws, and the
                // process then exits through the catch.
                var DonemAy = "";
                if (!eMetods.IsNull(Veri.SelectSingleNode("/beyanname/genel/idari/donem/ay")))
                    DonemAy = Veri.SelectSingleNode("/beyanname/genel/idari/donem/ay").InnerText;
                var Donemekno = "";
                if (!eMetods.IsNull(Veri.SelectSingleNode("/beyanname/genel/idari/donem/dilim")))
                    Donemekno = Veri.SelectSingleNode("/beyanname/genel/idari/donem/dilim").InnerText;
                var DonemYil =
                    Veri.SelectSingleNode("/beyanname/genel/idari/donem/yil").InnerText.Trim();
                var BaslangicTarihi = string.Empty;
                var BitisTarihi = string.Empty;

                // An empty number, version or period type ends the process after a dialog. These
                // checks run before any date is built.
                if (VergiTCKN == string.Empty)
                {
                    oDialog.Goster("Vergi Numarası veya  TC Kimlik No tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                if (Versiyon == string.Empty)
                {
                    oDialog.Goster("Beyanname Versiyon tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                if (Versiyon == string.Empty)
                {
                    oDialog.Goster("Beyanname Versiyon tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                if (DonemTipi == string.Empty)
                {
                    oDialog.Goster("Beyanname Dönem Tipi tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                Veri = null;
                // Start and end dates for each period type, with year 2023: aylik month 2 gives
                // 01022023-28022023. 3aylik month 1 gives 01012023-31032023. 6aylik month 7 gives
                // 01072023-31122023. gecici month 9 gives 01012023-30092023. yillik gives
                // 01012023-31122023. An unknown type falls back to monthly.
                switch (DonemTipi)
                {
                    //Aylık
                    case "aylik":

                        BaslangicTarihi = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).ToString("ddMMyyyy");
                        var AylikBitis = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).AddMonths(1).AddDays(-1);

                        BitisTarihi = AylikBitis.ToString("ddMMyyyy");
                        break;
                    case "3aylik":
                        BaslangicTarihi = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).ToString("ddMMyyyy");

                        var BirYilliltisTarihi = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1)
                            .AddMonths(3)
                            .AddDays(-1);
                        BitisTarihi = BirYilliltisTarihi.ToString("ddMMyyyy");
                        break;
                    case "6aylik":
                        BaslangicTarihi = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).ToString("ddMMyyyy");
                        var AltiAylikBitis = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1)
                            .AddMonths(6)
                            .AddDays(-1);
                        BitisTarihi = AltiAylikBitis.ToString("ddMMyyyy");
                        break;
                    case "gecici":
                        var acilis = new DateTime(Convert.ToInt32(DonemYil), 1, 1);
                        BaslangicTarihi = acilis.ToString("ddMMyyyy");

                        var bitis = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).AddMonths(1);
                        var GeciciSonAy = bitis.AddDays(-1);

                        BitisTarihi = GeciciSonAy.ToString("ddMMyyyy");
                        break;
                    // For geciciozel, the start is the first of the given month minus 11 months.
                    // The end is that first day plus (dilim*3-11) months, minus one day. Month 12
                    // of 2023 with dilim 1 gives a start of 01012023 and an end of 1 Apr 2023
                    // minus a day, which is 31032023. An empty dilim throws.
                    case "geciciozel":
                        var Gecicibaslangic = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1)
                            .AddMonths(-11);
                        BaslangicTarihi = Gecicibaslangic.ToString("ddMMyyyy");

                        var GeciciNks = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).AddMonths(Convert.ToInt32(Donemekno) * 3 - 11).AddDays(-1);
                        BitisTarihi = GeciciNks.ToString("ddMMyyyy");
                        break;
                    case "yillik":
                        var BasTarihi = new DateTime(Convert.ToInt32(DonemYil), 1, 1);
                        BaslangicTarihi = BasTarihi.ToString("ddMMyyyy");

                        var YilTarihi = new DateTime(Convert.ToInt32(DonemYil), 12, 31);
                        BitisTarihi = YilTarihi.ToString("ddMMyyyy");
                        break;
                    default:
                        BaslangicTarihi = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).ToString("ddMMyyyy");

                        var DiSonBitis = new DateTime(Convert.ToInt32(DonemYil), Convert.ToInt32(DonemAy), 1).AddMonths(1).AddDays(-1);
                        BitisTarihi = DiSonBitis.ToString("ddMMyyyy");
                        break;
                }

                // The BDP form repeats the number as the folder name and as the second part of the
                // file name. The other form puts the office code first and leaves out the folder
                // level.
                if (BDPAktar)
                    return string.Format(sFormat, BDPDizin, VergiTCKN.Trim(), DaireKodu.Trim(), VergiTCKN.Trim(),
                        Versiyon.Trim(), BaslangicTarihi.Trim(), BitisTarihi.Trim());
                return string.Format(sFormat1, DosyaninKopyalanmaDizinAdi, DaireKodu.Trim(), VergiTCKN.Trim(),
                    Versiyon.Trim(), BaslangicTarihi.Trim(), BitisTarihi.Trim());
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }

            return "";
        }

        /// <summary>
        /// Shows the progress screen and starts the worker. It then keeps the UI thread responsive
        /// with Application.DoEvents until the worker sets ThreadIslemBitti or
        /// ProgramTanimlar.ProgramKapat asks to stop. Veri is passed through to the worker; the
        /// manager branch expects a BeyannameIndirmeTanimlari in it.
        /// </summary>
        public void IslemeBasla(object Veri = null)
        {
            gecisScreen = new cGecisScreen(this, ProgramTanimlar.Islem);
            gecisScreen.Show();

            mThread = new Thread(() => thMaliyeIslemlereBasla(VDKullanici, gecisScreen, Veri));
            // The flag is cleared before Start. Otherwise the loop below could read a true value
            // left by an earlier run and return while the worker is still busy.
            ThreadIslemBitti = false;
            mThread.Start();

            while (!ThreadIslemBitti)
            {
                if (ProgramTanimlar.ProgramKapat) ThreadIslemBitti = true;

                Application.DoEvents();
            }
        }

        /// <summary>
        /// Runs on the worker thread. It creates the browser, then dispatches on the task: old
        /// tax-office site, e-declaration site, interactive site, e-archive portal, or the new
        /// tax-office site by default. The catch closes the progress screen and sets
        /// ThreadIslemBitti so the UI loop in IslemeBasla ends after any failure.
        /// </summary>
        private void thMaliyeIslemlereBasla(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen, object Veri = null)
        {
            try
            {
                Application.DoEvents();
                // Nothing is done when no driver could be created; the wait loop is then released.
                webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                if (!eMetods.IsNull(webDriver))
                    switch (ProgramTanimlar.Islem)
                    {
                        // Both tasks log in to the old tax-office site. EskiVDSitesineGir already
                        // ends the process on success for the plain login task, so only the tax
                        // plate download continues here.
                        case eGorev.VergiLevhasiIndir:
                        case eGorev.EskiVergiDaireSitesineGir:
                            if (EskiVDSitesineGir(VDKullanici, gecisScreen))
                                switch (ProgramTanimlar.Islem)
                                {
                                    case eGorev.VergiLevhasiIndir:
                                        VergiLevhasiIndir(gecisScreen);
                                        break;
                                }

                            break;
                        // The bulk send builds its own zip and logs in inside
                        // EskiTopluBeyannameGonder. The other tasks log in to the e-declaration
                        // site first: the send tasks upload and exit, and the manager task
                        // downloads the declarations described by Veri.
                        case eGorev.EskiVDBeyannameGONDER:
                        case eGorev.YeniVDBeyannameGONDER:
                        case eGorev.TopluBeyannameGonder:
                        case eGorev.EskiEBeyanSitesineGir:
                        case eGorev.YeniVDBeyannameYoneticisi:
                            if (ProgramTanimlar.Islem == eGorev.TopluBeyannameGonder)
                            {
                                EskiTopluBeyannameGonder(VDKullanici, gecisScreen);
                            }
                            else
                            {
                                if (EskiVDBeyannameSitesineGir(VDKullanici, gecisScreen))
                                {
                                    if (ProgramTanimlar.Islem.In(eGorev.EskiVDBeyannameGONDER, eGorev.YeniVDBeyannameGONDER))
                                    {
                                        EskiVDBeyannameGonder(VDKullanici, gecisScreen);
                                        Environment.Exit(0);
                                    }

                                    if (ProgramTanimlar.Islem == eGorev.YeniVDBeyannameYoneticisi)
                                    {
                                        // A Veri that is not a BeyannameIndirmeTanimlari becomes
                                        // null here. The download method then fails on its first
                                        // property read, and its catch logs the error.
                                        eskiSiteBeyannameIndır(gecisScreen, Veri as BeyannameIndirmeTanimlari);
                                    }
                                }
                            }
                            // The flag is released here so the UI loop ends for the manager task,
                            // which returns to the embedded control instead of exiting.
                            ThreadIslemBitti = true;
                            break;
                        // The interactive and e-archive logins only fill the login form.
                        // IslemSonlandir then closes the screen, calls
                        // eMethods.TarayiciProcessKapat and exits the application.
                        case eGorev.InteraktifVD:
                        case eGorev.InteraktifVDFIRMA:
                        case eGorev.InteraktifVDSMMM:
                            Interaktif_VergiDairesi_Sitesine_Gir(VDKullanici, gecisScreen);
                            IslemSonlandir(gecisScreen);
                            break;
                        case eGorev.EArsivEBelge:
                            EBelge_Portalina_Gir(VDKullanici, gecisScreen);
                            IslemSonlandir(gecisScreen);
                            break;
                        // Covers the new tax-office tasks, including POSSorgula. IslemSonlandir
                        // runs only when login succeeds. A failed login has already set
                        // ThreadIslemBitti inside VDSiteyeGir.
                        default:
                            if (VDSiteyeGir(VDKullanici, gecisScreen))
                            {
                                switch (ProgramTanimlar.Islem)
                                {
                                    case eGorev.POSSorgula:
                                        thPOSSorgula(VDKullanici, gecisScreen);
                                        break;
                                }

                                IslemSonlandir(gecisScreen);
                            }

                            break;
                    }
                else
                    ThreadIslemBitti = true;
            }
            catch (Exception exception)
            {
                gecisScreen.EkraniKapat();
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }
        }

        /// <summary>
        /// Logs in to the new tax-office site. It enters the code and sifre, shows the captcha
        /// image to the user in guvenlikAnahtar for manual entry, and submits. It then waits out
        /// the loading texts and closes a first popup. It returns true only when every step
        /// completes; any exception is logged, sets ThreadIslemBitti and gives false.
        /// </summary>
        private bool VDSiteyeGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://intvrg.gib.gov.tr/index.jsp");
                gecisScreen.IcerikDegistir("Yeni Vergi Daire Sitesine Giriş yapılıyor!", "Bekleyiniz.");

                // Short fixed sleeps between steps give the page time to render fields before
                // ElementBul looks them up.
                Thread.Sleep(1000);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("loginSifreli"), gecisScreen));

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("kullaniciKodu"), gecisScreen),
                    VDKullanici.KullaniciKodu);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Şifre bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("sifre"), gecisScreen),
                    VDKullanici.Sifre);


                gecisScreen.IcerikDegistir("Güvenlik Anahtarının girilmesi bekleniyor!!", "Bekleyiniz.");
                // The captcha image is inside the captchaKKODU iframe, so the driver switches into
                // that frame to read the image. It switches back to the main document only when
                // the dialog returns OK, and the dkKKODU field is looked up after that.
                var FrameAnahtar = webDriver.FindElement(By.Id("captchaKKODU"));
                webDriver.SwitchTo().Frame(FrameAnahtar);

                var fAnahtarRes = new guvenlikAnahtar(eMethods.ResimBul(webDriver, By.TagName("img")), false);
                fAnahtarRes.ShowDialog();
                if (fAnahtarRes.Sonuc == DialogResult.OK) webDriver.SwitchTo().DefaultContent();

                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("dkKKODU"), gecisScreen),
                    fAnahtarRes.Anahtar);
                gecisScreen.IcerikDegistir("Yeni Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//*[@id='girisLink']/a/input"), gecisScreen));


                // SwitchTo().Alert() throws when no alert is open, so the empty catch means no
                // alert was shown. An alert whose text matches one of the error words is shown to
                // the user, and the process ends.
                try
                {
                    if (!eMetods.IsNull(webDriver.SwitchTo().Alert()) && eMetods.In(webDriver.SwitchTo().Alert().Text,
                        new[] { "hatalı", "doğrulanamadı", "doğrulama kodu" }))
                    {
                        oDialog.Goster(webDriver.SwitchTo().Alert().Text, "Dikkat", MessageBoxButtons.OK, false);
                        Environment.Exit(0);
                        return false;
                    }
                }
                catch (Exception)
                {
                }

                // After a 3-second pause, each loop polls the page source every 200 ms while it
                // contains a loading text. The four loops run one after another, so a loading text
                // that comes back after the previous loop ended is waited out as well.
                Thread.Sleep(3000);
                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                // A popup with a Tamam button is clicked if present. FindElement throws when it is
                // absent, and that is ignored, so login succeeds either way.
                try
                {
                    if (webDriver.FindElement(By.XPath("//div[@class='cs-popup-window iv']//input[@value='Tamam']")) != null)
                    {
                        eMetods.Tikla(webDriver.FindElement(By.XPath("//div[@class='cs-popup-window iv']//input[@value='Tamam']")));
                    }
                }
                catch
                {
                }
                return true;
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }

            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// Opens the interactive tax-office site at a fixed URL, types the user code and sifre into
        /// the fields marked by rel attributes, and presses login. Both the normal and the error
        /// path set ThreadIslemBitti and return false, and the caller does not check the result.
        /// </summary>
        private bool Interaktif_VergiDairesi_Sitesine_Gir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver,
                    "https://ivd.gib.gov.tr/tvd_side/main.jsp?token=d1078f5e3dc646b78d5d4e5842f21e97feb48d366bc7617458b6679dec12675154a01fccc42292bb04d926bc259dbc75e39dd8e202535fd70a7098396c74a6f7");
                gecisScreen.IcerikDegistir("Interaktif Vergi Daire Sitesine Giriş yapılıyor!", "Bekleyiniz.");

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(
                    eMetods.ElementBul(webDriver, By.XPath("//div[@rel='userid']//input"), gecisScreen),
                    VDKullanici.KullaniciKodu);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(
                    eMetods.ElementBul(webDriver, By.XPath("//div[@rel='password']//input"), gecisScreen),
                    VDKullanici.Sifre);

                gecisScreen.IcerikDegistir("Yeni Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(webDriver,
                    By.XPath("//div[@rel='btnLogin']//input"),
                    gecisScreen));
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }

            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// Same sequence for the e-archive portal: userid and password fields by id, then the
        /// element named "action". The result is always false with the flag set, and the caller
        /// ignores it.
        /// </summary>
        private bool EBelge_Portalina_Gir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver,
                    "https://earsivportal.efatura.gov.tr/intragiris.html");
                gecisScreen.IcerikDegistir("e-Belge E-Arşiv Portalına Giriş yapılıyor!", "Bekleyiniz.");

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(
                    eMetods.ElementBul(webDriver, By.Id("userid"), gecisScreen),
                    VDKullanici.KullaniciKodu);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(
                    eMetods.ElementBul(webDriver, By.Id("password"), gecisScreen),
                    VDKullanici.Sifre);

                gecisScreen.IcerikDegistir("e-Belge E-Arşiv Portalına giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(webDriver,
                    By.Name("action"),
                    gecisScreen));
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }

            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// The order matters: the progress screen closes, eMethods.TarayiciProcessKapat runs, the
        /// wait loop in IslemeBasla is released, and then Application.Exit closes the application's
        /// message loops.
        /// </summary>
        private void IslemSonlandir(cGecisScreen gecisScreen)
        {
            gecisScreen.EkraniKapat();
            eMethods.TarayiciProcessKapat();
            ThreadIslemBitti = true;
            Application.Exit();
        }

        /// <summary>
        /// Opens the E-Beyanname section of the new tax-office site by clicking the paragraph with
        /// that text, after eMetods.TarayiciBeklet. It returns false at once if the run was already
        /// released, and also when any lookup fails.
        /// </summary>
        private bool YeniVDBeyannameBolumuneGir(cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti) return false;
            try
            {
                eMetods.TarayiciBeklet(webDriver);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//p[text() = 'E-Beyanname']"), gecisScreen));

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Adds the current declaration to the bulk folder under the name from
        /// XMLDosyaAdiniHazirla, in its folder-copy form, overwriting a same-named file. It then
        /// reports the path and ends the process. A missing source XML only shows a warning and
        /// returns.
        /// </summary>
        private void TopluBeyannameEkle(VergiDaireKullaniciBilgileri VDKKullanici)
        {
            try
            {
                _GonderenForm.Hide();

                if (!File.Exists(VDKullanici.XML_Dosya_Adi))
                {
                    oDialog.Goster("XML Dosyası mevcut değil!\n" + VDKullanici.XML_Dosya_Adi, "Dikkat",
                        MessageBoxButtons.OK, false);
                    return;
                }

                var DosyaAdi = XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false,
                    ProgramTanimlar.TopluBeyannameDizin);

                File.Copy(VDKullanici.XML_Dosya_Adi, DosyaAdi, true);

                dialogBDP.Goster(DosyaAdi, "Beyanname listenize eklenmiştir.", "Toplu Beyanname");
                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message, "İşaretlenmedi", true);
                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
        }

        /// <summary>
        /// Bulk send on the old e-declaration site. It zips every file in the bulk folder, logs in,
        /// uploads the zip through EskiVDBeyannameGonder, and then offers to delete the whole
        /// folder. An empty folder ends the process before any browser step.
        /// </summary>
        private void EskiTopluBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                if (Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin).Length == 0)
                {
                    oDialog.Goster("Toplu Beyanname Gönderimİ için Eklenmiş Beyanname bulunamadı....", "Dikkat",
                    MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                // An old eByn.zip is deleted first so that it is missing from the folder listing
                // used below, and the new archive never contains the previous one.
                var _ZipDosyaAdi = $@"{ProgramTanimlar.TopluBeyannameDizin}\eByn.zip";
                if (File.Exists(_ZipDosyaAdi))
                    File.Delete(_ZipDosyaAdi);

                using (var zip = new ZipFile())
                {
                    // Passing "" as the directory inside the archive stores every file at the root
                    // of the zip, with no folder path.
                    foreach (var FilePath in Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin))
                        if (File.Exists(FilePath))
                            zip.AddFile(FilePath, "");
                    zip.Save(_ZipDosyaAdi);
                }

                // The upload runs only after a successful login. The delete question is asked in
                // both cases, so declining keeps the files for the next bulk send.
                if (EskiVDBeyannameSitesineGir(VDKullanici, gecisScreen))
                {
                    EskiVDBeyannameGonder(VDKullanici, gecisScreen, _ZipDosyaAdi);
                }

                if (oDialog.Goster(
                    "Toplu Gönderme işleminiz tamamlandı ise; Gönderilen XML Dosyaları silinecek!\nOnaylıyor musunuz?\nNOT: Gönderdikten sonra; Silmezseniz, Tekrardan sonra ki Beyannameye dahil olur....",
                    "Beyanname XML Dosyalarını Silmek istiyor musunuz", MessageBoxButtons.YesNo, false) ==
                    DialogResult.Yes)
                {
                    var BeyannameTopluGonderDizin =
                        new DirectoryInfo(ProgramTanimlar.TopluBeyannameDizin);
                    // Delete(true) removes the bulk folder itself together with all its files,
                    // including eByn.zip.
                    BeyannameTopluGonderDizin.Delete(true);
                }

                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        /// <summary>
        /// Bulk send through the new tax-office site. It builds the same zip, opens E-Beyanname,
        /// then follows Paket Gönder, the file field, submit, Kontrol Et, Tamam and the list link.
        /// It finally offers to delete the folder and exits. It stops early if the run was
        /// released, and an empty folder ends the process.
        /// </summary>
        private void ThTopluBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti) return;
            try
            {
                if (Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin).Length == 0)
                {
                    oDialog.Goster("Toplu Beyanname Gönderimİ için Eklenmiş Beyanname bulunamadı....", "Dikkat",
                    MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                if (YeniVDBeyannameBolumuneGir(gecisScreen))
                {
                    var _ZipDosyaAdi = $@"{ProgramTanimlar.TopluBeyannameDizin}\eByn.zip";
                    if (File.Exists(_ZipDosyaAdi))
                        File.Delete(_ZipDosyaAdi);

                    using (var zip = new ZipFile())
                    {
                        foreach (var FilePath in Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin))
                            if (File.Exists(FilePath))
                                zip.AddFile(FilePath, "");

                        zip.Save(_ZipDosyaAdi);
                    }

                    gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Paket Gönder"), gecisScreen));

                    eMetods.TarayiciBeklet(webDriver);
                    // The zip path is typed into the file input, which selects the file for upload
                    // without opening a file dialog.
                    eMetods.KeyGonder(
                        eMetods.ElementBul(webDriver, By.XPath("//input[@type='file']"), gecisScreen),
                        _ZipDosyaAdi, false);

                    eMetods.TarayiciBeklet(webDriver);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@type='submit']"), gecisScreen));

                    eMetods.TarayiciBeklet(webDriver);
                    gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='Kontrol Et']"),
                        gecisScreen));
                    // A longer TarayiciBeklet value is passed after Kontrol Et, before the Tamam
                    // confirmation is clicked.
                    eMetods.TarayiciBeklet(webDriver, 1500);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='Tamam']"),
                        gecisScreen));
                    eMetods.TarayiciBeklet(webDriver);

                    gecisScreen.IcerikDegistir("Beyanname listeleri bölümüne girildi.", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver,
                        By.LinkText("tıklayınız."),
                        gecisScreen));
                    eMetods.TarayiciBeklet(webDriver);

                    if (oDialog.Goster(
                        "Toplu Gönderme işleminiz tamamlandı ise; Geçici Beyanname dosyalarınız silinecek!\nOnaylıyor musunuz?",
                        "Beyanname Dosyalarını Silmek istiyor musunuz", MessageBoxButtons.YesNo, false) ==
                    DialogResult.Yes)
                    {
                        var BeyannameTopluGonderDizin =
                            new DirectoryInfo(ProgramTanimlar.TopluBeyannameDizin);
                        BeyannameTopluGonderDizin.Delete(true);
                    }

                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        /// <summary>
        /// Single declaration upload on the new site. The XML is copied into the program temp
        /// folder under its derived name, zipped alone as eByn.zip beside it, and sent through the
        /// same button sequence as the bulk version. A missing XML ends the process before the
        /// browser is used.
        /// </summary>
        private void YeniVDBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti) return;
            try
            {
                if (!File.Exists(VDKullanici.XML_Dosya_Adi))
                {
                    oDialog.Goster("XML Dosyası mevcut değil!\n" + VDKullanici.XML_Dosya_Adi, "Dikkat",
                        MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }

                if (YeniVDBeyannameBolumuneGir(gecisScreen))
                {
                    var DosyaAdi = XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false,
                        ProgramTanimlar.Program_Temp_Dizini);
                    //Dosyayı ZIP'le
                    File.Copy(VDKullanici.XML_Dosya_Adi, DosyaAdi, true);

                    // The zip goes into the same temp folder as the renamed copy, and any earlier
                    // zip there is removed first.
                    var _ZipDosyaAdi = $@"{Path.GetDirectoryName(DosyaAdi)}\eByn.zip";
                    if (File.Exists(_ZipDosyaAdi))
                        File.Delete(_ZipDosyaAdi);

                    if (File.Exists(VDKKullanici.XML_Dosya_Adi))
                        using (var zip = new ZipFile())
                        {
                            zip.AddFile(DosyaAdi, "");
                            zip.Save(_ZipDosyaAdi);
                        }

                    gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Paket Gönder"), gecisScreen));

                    eMetods.TarayiciBeklet(webDriver);
                    eMetods.KeyGonder(
                        eMetods.ElementBul(webDriver, By.XPath("//input[@type='file']"), gecisScreen),
                        _ZipDosyaAdi, false);

                    eMetods.TarayiciBeklet(webDriver);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@type='submit']"), gecisScreen));

                    eMetods.TarayiciBeklet(webDriver);
                    gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='Kontrol Et']"),
                        gecisScreen));
                    eMetods.TarayiciBeklet(webDriver, 1500);

                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='Tamam']"),
                        gecisScreen));
                    eMetods.TarayiciBeklet(webDriver);

                    gecisScreen.IcerikDegistir("Beyanname listeleri bölümüne girildi.", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(webDriver,
                        By.LinkText("tıklayınız."),
                        gecisScreen));
                    eMetods.TarayiciBeklet(webDriver);
                }

                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        /// <summary>
        /// Uploads a package on the old e-declaration site. With no zip name given, it builds one
        /// from the current XML in the temp folder. The bulk caller passes its own zip instead. The
        /// upload form is inside the pgif1 iframe. The process exits here except during a bulk
        /// send, whose caller still has to ask about deleting files.
        /// </summary>
        private void EskiVDBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen, string _ZipAdi = "")
        {
            if (ThreadIslemBitti) return;
            try
            {
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//span[text()='Paket Gönder']"), gecisScreen));

                if (_ZipAdi == string.Empty)
                {
                    if (!File.Exists(VDKullanici.XML_Dosya_Adi))
                    {
                        oDialog.Goster("XML Dosyası mevcut değil!\n" + VDKullanici.XML_Dosya_Adi, "Dikkat",
                            MessageBoxButtons.OK, false);
                        eMethods.TarayiciProcessKapat();
                        Environment.Exit(0);
                    }

                    // Same rename-and-zip steps as YeniVDBeyannameGonder, so the package holds
                    // exactly one XML named by XMLDosyaAdiniHazirla.
                    var DosyaAdi = XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false,ProgramTanimlar.Program_Temp_Dizini);

                    //Dosyayı ZIP'le
                    File.Copy(VDKullanici.XML_Dosya_Adi, DosyaAdi, true);

                    _ZipAdi = $@"{Path.GetDirectoryName(DosyaAdi)}\eByn.zip";
                    if (File.Exists(_ZipAdi))
                        File.Delete(_ZipAdi);

                    if (File.Exists(VDKKullanici.XML_Dosya_Adi))
                        using (var zip = new ZipFile())
                        {
                            zip.AddFile(DosyaAdi, "");
                            zip.Save(_ZipAdi);
                        }
                }
                gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
                // The package field and the send button live inside iframe pgif1, so the driver
                // switches into it before the lookups. It stays in that frame for the Kontrol Et
                // click.
                var iframe = webDriver.FindElement(By.Id("pgif1"));
                webDriver.SwitchTo().Frame(iframe);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("paket"), gecisScreen), _ZipAdi,
                    false);

                eMetods.TarayiciBeklet(webDriver);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("gonderButton"), gecisScreen));

                eMetods.TarayiciBeklet(webDriver);
                gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
                eMetods.TarayiciBeklet(webDriver, 1500);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='Kontrol Et']"),
                    gecisScreen));
                eMetods.TarayiciBeklet(webDriver, 1500);

                if (ProgramTanimlar.Islem != eGorev.TopluBeyannameGonder)
                {
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        /// <summary>
        /// Queries POS data on the new tax-office site for the period in the field definitions. It
        /// reads each result row into a table, shows it in DialogPOS, and on OK writes the rows and
        /// a total to the XML path from the settings. It then ends the process. Errors are logged
        /// and the worker simply returns.
        /// </summary>
        private void thPOSSorgula(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            if (ThreadIslemBitti) return;
            try
            {
                Application.DoEvents();
                var FilePath = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi;
                var DonemYil = ProgramTanimlar.AlanTanimlar.DonemYil;
                var DonemAy = ProgramTanimlar.AlanTanimlar.DonemAy;

                eMetods.TarayiciBeklet(webDriver);
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//p[text() = 'Mükellef Dosyası']"), gecisScreen));

                eMetods.Tikla(eMetods.ElementBul(
                    webDriver,
                    By.XPath("//a[text() = 'Pos Bilgileri']"),
                    gecisScreen));

                // The month and year selects are set through jQuery val using the element id read
                // from the page. If ElementBul returns null, the ids gen__1247 and gen__1248 are
                // used instead. For month 3 the script becomes $('#id').val(3).
                eMetods.JavaScriptCalistir(webDriver,
                    $"$('#{eMetods.ElementBul(webDriver, By.XPath("//div[@rel='ay']//select"), gecisScreen)?.GetProperty("id") ?? "gen__1247"}').val({DonemAy})");

                eMetods.JavaScriptCalistir(webDriver,
                    $"$('#{eMetods.ElementBul(webDriver, By.XPath("//div[@rel='yil']//select"), gecisScreen)?.GetProperty("id") ?? "gen__1248"}').val({DonemYil})");



                eMetods.Tikla(eMetods.ElementBul(webDriver,
                    By.XPath("//input[@value='TAMAM']"),
                    gecisScreen));

                Thread.Sleep(1000);

                var dtTablo = new DataTable();
                dtTablo.Columns.Add("bankavergino");
                dtTablo.Columns.Add("bankaadi");
                dtTablo.Columns.Add("uyeisyerino");
                dtTablo.Columns.Add("tutar", typeof(decimal));

                // Rows are counted first, then read by 1-based position. For row 2, column 4 the
                // XPath is //div//tr[@rel>=0][2]//td[4].
                var RowSayisi = eMetods.ElementleriBul(webDriver, By.XPath("//div//tr[@rel>=0]"), gecisScreen).Count;
                var Yol = "//div//tr[@rel>=0][{0}]//td[{1}]";
                for (var i = 1; i <= RowSayisi; i++)
                {
                    var dr = dtTablo.NewRow();
                    dr["bankavergino"] = eMetods.ElementBul(webDriver, By.XPath(string.Format(Yol, i, 1)), gecisScreen).Text;
                    dr["bankaadi"] = eMetods.ElementBul(webDriver, By.XPath(string.Format(Yol, i, 2)), gecisScreen).Text;
                    dr["uyeisyerino"] = eMetods.ElementBul(webDriver, By.XPath(string.Format(Yol, i, 3)), gecisScreen).Text;
                    // The fourth cell is the amount, converted with the ToDecimal extension.
                    // Columns 1 to 3 are bank tax number, bank name and merchant number.
                    dr["tutar"] = eMetods
                        .ElementBul(webDriver, By.XPath(string.Format(Yol, i, 4)), gecisScreen).Text.ToDecimal();

                    dtTablo.Rows.Add(dr);
                }

                var frmPOS = new DialogPOS();
                frmPOS.GridHazirla(dtTablo);

                if (frmPOS.ShowDialog() == DialogResult.OK)
                {
                    // Null amounts count as 0. Rows of 100.50 and 200 give a total of 300.50,
                    // which is written as the last line after the per-row lines.
                    var ToplamTutar = dtTablo.AsEnumerable().Sum(r => r.Field<decimal?>("tutar") ?? 0);
                    // Nothing is written when the target folder does not exist. An existing file
                    // is deleted first, so the per-row DosyayaYazdir calls start from no file.
                    if (Directory.Exists(Path.GetDirectoryName(FilePath)))
                    {
                        if (File.Exists(FilePath))
                            File.Delete(FilePath);

                        // Each line is bank tax number ;merchant number ;bank name ;amount. This
                        // differs from the table's column order.
                        foreach (DataRow dr in dtTablo.Rows)
                            eMethods.DosyayaYazdir(FilePath,
                                $@"{dr["bankavergino"].ToString()} ;{dr["uyeisyerino"].ToString()} ;{dr["bankaadi"].ToString()} ;{dr["tutar"].ToString()}");

                        eMethods.DosyayaYazdir(FilePath, ToplamTutar.ToString());
                    }
                }

                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }

        private void GuvenlikCikisYap()
        {
        }

        /// <summary>
        /// Logs in to the old e-declaration site. It first sends a logout for a token stored by an
        /// earlier run, then opens the login page in a new tab, fills username, password2 (parola)
        /// and password1 (sifre), waits out the loading texts, and stores the new session token
        /// with the current time. It returns true on success, and ends the process when the task is
        /// only to enter the site.
        /// </summary>
        private bool EskiVDBeyannameSitesineGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            try
            {

                #region TOKEN saklıyoruz.
                try
                {
                    var STRING_Token = "";
                    using (var _INI = new INIFile(ProgramTanimlar.program_tanimlari))
                    {
                        // The token and its time come from the eBeyan section of the program
                        // definitions INI, written at the end of a previous login. A missing or
                        // unparseable time skips the logout.
                        var strTarih = _INI.OkuString("eBeyan", "Tarih");
                        if (!eMetods.BosveyaNull(strTarih) && DateTime.TryParse(strTarih, out var _Tarih))
                            if (_Tarih.Subtract(DateTime.Now).Minutes <= 10)
                            {
                                STRING_Token = _INI.OkuString("eBeyan", "Token");
                                // A separate WebClient, outside the browser session, sends the
                                // ajaxlogout request with the stored token. The reply text is only
                                // written to the log, and any error here does not stop the login.
                                var wc = new WebClient();
                                var reply = wc.DownloadString(
                                    $@"https://ebeyanname.gib.gov.tr/eyeks?_dc=15096545645&eyekscommand=ajaxlogout&redirectionpath=context1&TOKEN={STRING_Token}");
                                eMetods.Logla(reply, "");
                            }
                    }
                }
                catch (Exception exception)
                {
                    eMetods.Logla(exception.Message, "Token Yakala");
                }
                #endregion

                eMetods.Git(webDriver, "https://ebeyanname.gib.gov.tr/index.html");
                // The login page opens in a new tab through script. Selenium stays on the original
                // window after window.open, so the driver switches explicitly to the newest
                // handle.
                eMetods.JavaScriptCalistir(webDriver, "window.open('giris.html','_blank')", 250);
                var _Windows = webDriver.WindowHandles;
                webDriver.SwitchTo().Window(_Windows.LastOrDefault());

                gecisScreen.IcerikDegistir("Eski Vergi Daire Beyanname Sitesine Giriş yapılıyor!", "Bekleyiniz.");
                Thread.Sleep(1000);

                gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("username"), gecisScreen),
                    VDKullanici.KullaniciKodu);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("password2"), gecisScreen),
                    VDKullanici.Parola);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("password1"), gecisScreen),
                    VDKullanici.Sifre);

                gecisScreen.IcerikDegistir("Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//*[@id='loginForm']/table/tbody/tr[5]/td/input"),
                    gecisScreen));


                // Same loading-text wait as the new-site login: a 3-second pause, then four
                // polling loops of 200 ms each.
                Thread.Sleep(3000);
                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                #region TOKEN saklıyoruz.
                try
                {
                    // The page's getTOKEN function gives the session token. It is saved together
                    // with the current time so the next run can log this session out first.
                    var _Data = eMetods.toStr(eMetods.JavaScriptCalistir(webDriver, "return getTOKEN()"));
                    if (!eMetods.BosveyaNull(_Data))
                    {
                        using (var _INI = new INIFile(ProgramTanimlar.program_tanimlari))
                        {
                            _INI.Yaz("eBeyan", "Token", _Data);
                            _INI.Yaz("eBeyan", "Tarih", eMetods.toStr(DateTime.Now));
                        }
                    }
                }
                catch (Exception exception)
                {
                    eMetods.Logla(exception.Message, "Token Yakala");
                }
                #endregion

                // When the task is only to open the site, the process ends here and the browser is
                // left logged in.
                if (eMetods.In(ProgramTanimlar.Islem, eGorev.EskiEBeyanSitesineGir))
                    Environment.Exit(0);
                return true;
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }

            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// Logs in to the old tax-office site. A script opens the login popup, the driver moves to
        /// the newest window, the user code, parola and sifre are filled in, and after login it
        /// waits out the loading texts. It exits when the task is only to enter the site. Any
        /// exception is logged and returns false with the flag set.
        /// </summary>
        private bool EskiVDSitesineGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://intvd.gib.gov.tr/internetvd/index.jsp");
                gecisScreen.IcerikDegistir("Eski Vergi Daire Sitesine Giriş yapılıyor!", "Bekleyiniz.");

                Thread.Sleep(500);
                eMetods.JavaScriptCalistir(webDriver, "openLoginPopup();");
                webDriver.SwitchTo().Window(webDriver.WindowHandles.Last());

                gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("username"), gecisScreen),
                    VDKullanici.KullaniciKodu);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("password2"), gecisScreen),
                    VDKullanici.Parola);

                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("password1"), gecisScreen),
                    VDKullanici.Sifre);

                gecisScreen.IcerikDegistir("Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(webDriver,
                    By.XPath("//*[@id='loginForm']/div/table[2]/tbody/tr[5]/td/input"), gecisScreen));

                Thread.Sleep(3000);
                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                while (eMetods.In(webDriver.PageSource,
                    new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                    Thread.Sleep(200);

                if (ProgramTanimlar.Islem == eGorev.EskiVergiDaireSitesineGir)
                    Environment.Exit(0);
                return true;
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
                ThreadIslemBitti = true;
            }

            ThreadIslemBitti = true;
            return false;
        }

        //Web site üzerinden indirme
        private void VergiLevhasiIndir(cGecisScreen gecisScreen)
        {
            // Downloads the tax plate PDF from the old tax-office site. It opens the query page,
            // picks the taxpayer, reads the approval code from the result table and the page
            // TOKEN, downloads into the temp folder, opens the file and ends the process. Errors
            // are only logged.
            try
            {
                // {0} takes the approval code read from the result table and {1} takes the page
                // TOKEN. Size and colour are fixed in the query string.
                var _URL =
                    "https://intvd.gib.gov.tr/internetvd/dispatch?cmd=IMAJ&subcmd=IVD_VRG_LVH_GORUNTULE&onayKodu={0}&TOKEN={1}&vrgLvhBoyut=buyuk&vrgLvhRenk=gri";
                var URL = "";
                var VergiNo = ProgramTanimlar.AlanTanimlar.FirmaVergiNo;
                // A non-empty accountant sifre in the settings selects the accountant path, which
                // searches for a client by number. Otherwise the second list item is clicked to
                // use the logged-in taxpayer's own record.
                var SMMM = ProgramTanimlar.AlanTanimlar.SmmmSifre != "";

                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//TD[text() = 'SORGULAMALAR']"), gecisScreen));
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//li[text() = 'Vergi Levhası Bilgileri']"),
                    gecisScreen));


                if (SMMM)
                {
                    // A number shorter than 10 characters ends the process. A length of 11 fills
                    // the TC field and 10 fills the tax-number field. Any longer value fills
                    // neither field before kontrol() runs.
                    if (VergiNo.Length < 10)
                    {
                        oDialog.Goster("Vergi Numarası Hatalı\n VergiNo = " + VergiNo, "Dikkat", MessageBoxButtons.OK,
                            false);
                        eMethods.TarayiciProcessKapat();
                        Environment.Exit(0);
                    }

                    if (VergiNo.Length == 11)
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("mukellefTCKimlikNo"), gecisScreen),
                            VergiNo);

                    if (VergiNo.Length == 10)
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("mukellefVergiNo"), gecisScreen),
                            VergiNo);

                    eMetods.JavaScriptCalistir(webDriver, "return kontrol()");

                }
                else
                {
                    Thread.Sleep(1000);
                    eMetods.Tikla(eMetods.ElementBul(webDriver,
                        By.XPath("//li[2]"),
                        gecisScreen));
                }

                Thread.Sleep(1000);
                // The approval code is the text of the first cell in the second row of the
                // 800-wide result table. A one-second pause before this lets the result load.
                var Seri = eMetods.ElementBul(webDriver, By.XPath("//table[@width='800']//tr[2]//td[1]"),
                    gecisScreen).Text;
                var Token = eMetods.JavaScriptCalistir(webDriver, "return document.getElementById('TOKEN').value")
                    .ToString();
                URL = string.Format(_URL, Seri, Token);

                // Indirici saves the file as VERGILEVHA.PDF in the program temp folder.
                // Process.Start then opens that path with the program associated with PDF files.
                var _ind = new Indirici(this, gecisScreen);
                _ind.DosyaIndir(URL, ProgramTanimlar.Program_Temp_Dizini + "\\VERGILEVHA.PDF", "Vergi Levhası indiriliyor");

                Process.Start(ProgramTanimlar.Program_Temp_Dizini + "\\" + "VERGILEVHA.PDF");

                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }


        /// <summary>
        /// Downloads declarations and accrual slips from the old e-declaration site. It fills the
        /// search form from BeyanIndirmeTanim, collects the approved rows on the current result
        /// page with their view URLs and target PDF paths, and hands each page's list to
        /// dialogIslemGrid for the actual download. Rows that fail to parse are logged and skipped.
        /// </summary>
        private void eskiSiteBeyannameIndır(cGecisScreen gecisScreen, BeyannameIndirmeTanimlari BeyanIndirmeTanim)
        {
            try
            {
                var RecaptchaToken = "";
                // Placeholders: the declaration URL takes the declaration oid in {0} and the token
                // in {1}. The accrual URL takes the accrual oid, declaration oid and token in {0},
                // {1}, {2}. The archive variants only add ARSIV=T.
                var sBeyUrl = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=BEYANNAMEGORUNTULE&TOKEN={1}&beyannameOid={0}&inline=true";
                var sTahUrl = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=TAHAKKUKGORUNTULE&TOKEN={2}&beyannameOid={1}&tahakkukOid={0}&inline=true";
                #region ARSIV bölümüyse
                if (BeyanIndirmeTanim.ArsivGelsin)
                {
                    sBeyUrl = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=BEYANNAMEGORUNTULE&TOKEN={1}&beyannameOid={0}&ARSIV=T&inline=true";
                    sTahUrl = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=TAHAKKUKGORUNTULE&TOKEN={2}&beyannameOid={1}&tahakkukOid={0}&ARSIV=T&inline=true";
                }
                #endregion

                // Selects table rows that contain the ok.gif image, which mark the approved
                // declarations.
                var xpath_OnayliSatirlar = "//tbody//tr//img[@src='images/ok.gif']//ancestor::tr";

                if (ThreadIslemBitti) return;
                webDriver.Manage().Window.Maximize();
                Thread.Sleep(2000);

                #region Eski Vergi Daire Sitesi işlemleri

                #region Beyanname arama bölümü
                // The regular search form opens through the page's beyannameAraFormu function. The
                // archive search form opens through istekGonder with the ARSIVBEYANNAMESORGU
                // command.
                if (!BeyanIndirmeTanim.ArsivGelsin)
                    eMetods.JavaScriptCalistir(webDriver, @"beyannameAraFormu()");
                else
                {
                    eMetods.JavaScriptCalistir(webDriver, @"istekGonder('dispatch', 'pleaseWaitDivForCommon', 'cmd=ARSIVBEYANNAMESORGU', 'Arşiv Beyanname Ara', 'mainWindow', commonWindowProcess)");
                }

                //Vergi No'dan arama
                if (BeyanIndirmeTanim.Kullan_VergiNo)
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorguTipiN"), gecisScreen));
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Name("vergiNo"), gecisScreen),
                        BeyanIndirmeTanim.VergiNo);
                }

                //TC Kimlik No'dan arama
                if (BeyanIndirmeTanim.Kullan_TCNo)
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorguTipiT"), gecisScreen));
                    eMetods.KeyGonder(
                        eMetods.ElementBul(webDriver, By.Name("tcKimlikNo"), gecisScreen),
                        BeyanIndirmeTanim.TCNo);
                }

                //Beyanname Türüne göre Arama 
                if (BeyanIndirmeTanim.Kullan_BeyannameTuru)
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorguTipiB"), gecisScreen));
                    new SelectElement(eMetods.ElementBul(webDriver, By.Name("beyannameTanim"), gecisScreen))
                        .SelectByValue(BeyanIndirmeTanim.BeyannameTuru.ToString());
                }

                //Vergilendirme Dönemine göre Arama 
                if (BeyanIndirmeTanim.Kullan_VergilendirmeDonemi)
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorguTipiP"), gecisScreen));
                    new SelectElement(eMetods.ElementBul(webDriver,
                            By.Name("donemBasAy"), gecisScreen))
                        .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Ay);

                    new SelectElement(eMetods.ElementBul(webDriver,
                            By.Name("donemBasYil"), gecisScreen))
                        .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Yil);

                    new SelectElement(eMetods.ElementBul(webDriver,
                            By.Name("donemBitAy"), gecisScreen))
                        .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Ay);

                    new SelectElement(eMetods.ElementBul(webDriver,
                            By.Name("donemBitYil"), gecisScreen))
                        .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Yil);


                    // With a period filter, the upload date range is widened to the whole year of
                    // the start date. A start of 15.03.2023 becomes 01.01.2023 to 31.12.2023. Both
                    // ends are taken from the start year.
                    BeyanIndirmeTanim.YuklemeTarihi_Baslangic = 
                    new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 1, 1);

                    BeyanIndirmeTanim.YuklemeTarihi_Bitis = 
                    new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 12, 31);

                    // The date fields are filled by setting their value attributes through script:
                    // day, month and year separately, plus the combined yyyyMMdd fields. For
                    // 01.01.2023 that is "01", "01", "2023" and "20230101".
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiGun').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("dd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiAy').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("MM")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiYil').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyy")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiGun').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("dd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiAy').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("MM")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiYil').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyy")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihi').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyyMMdd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihi').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyyMMdd")}')");
                }
                else
                {
                    // Without a period filter, the upload dates from BeyanIndirmeTanim are used as
                    // given, in the same attribute form.
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiGun').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("dd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiAy').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("MM")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihiYil').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyy")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiGun').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("dd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiAy').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("MM")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihiYil').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyy")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('baslangicTarihi').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyyMMdd")}')");
                    eMetods.JavaScriptCalistir(webDriver,$"return document.getElementById('bitisTarihi').setAttribute('value','{BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyyMMdd")}')");
                }

                //Beyanname Durumuna göre arama
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorguTipiD"), gecisScreen));
                // The third radio named durum is checked by script before the search button is
                // clicked, after the status query type has been chosen.
                eMetods.JavaScriptCalistir(webDriver, "return document.getElementsByName('durum')[2].checked = true");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.Name("sorgulaButon"), gecisScreen));
                #endregion

                #region Beyannameleri tabloya yükleme
                var ElementKayitGrid = eMetods.ElementBul(webDriver, By.Id("bynList0_table_content"), gecisScreen);

                // _myList holds the rows of the current page and is cleared after each dialog.
                // _PageCount is incremented once per approved row, and the final message reports
                // it as the number downloaded.
                var _myList = new List<BeyannameIndirilenler>();
                var _PageCount = 0;
                var _SonSayfa = false;
                while (!_SonSayfa)
                {
                    var _Sonraki = eMetods.ElementBul(webDriver, By.XPath("//input[@value='>>']"), gecisScreen);
                    var _Elements = eMetods.ElementleriBul(webDriver, By.XPath(xpath_OnayliSatirlar), gecisScreen);
                    var RowCount = _Elements.Count;
                    var _RowAdet = 0;
                    foreach (var _Element in _Elements)
                    {
                        // A token is read through getTOKEN for each row and stored in that row's
                        // URLs.
                        RecaptchaToken = eMetods.JavaScriptCalistir(webDriver, "return getTOKEN()").ToString();
                        try
                        {
                            _PageCount++;
                            _RowAdet++;
                            gecisScreen.IcerikDegistir(
                                    _RowAdet.ToString() + " - " + RowCount.ToString() +
                                    " Kayıtları bulunuyor", "Beyanname Bilgileri Okunuyor");

                            var _BeyannameIndirilenler =
                                new BeyannameIndirilenler();

                            var strGridRowName =
                                _Element.GetAttribute("title").ToString();

                            // Only rows whose lower-cased title matches through eMetods.In go on
                            // to be parsed. Every field below is read through XPaths keyed on that
                            // title.
                            if (eMetods.In(strGridRowName.ToLower(), ".xm", ".XM"))
                            {
                                var _PROP_Title = _Element.GetAttribute("title").ToString();
                                var _PROP_COLUMN_BeyannameKodu = $@"//tr[@title='{strGridRowName}']//td[2]";
                                var _PROP_COLUMN_VergiTCKN = $@"//tr[@title='{strGridRowName}']//td[3]";
                                var _PROP_COLUMN_Unvan = $@"//tr[@title='{strGridRowName}']//td[4]";
                                var _PROP_COLUMN_donem = $@"//tr[@title='{strGridRowName}']//td[6]";
                                var _XPath_beyanno = $@"//tr[@title='{strGridRowName}']//*[contains(@onclick,'beyannameGoruntule')]";
                                var _XPath_tahakkuk = $@"//tr[@title='{strGridRowName}']//*[contains(@onclick,'tahakkukGoruntule')]";
                                // Archive results have one column fewer at the start, so code,
                                // number, name and period sit one cell further left than in the
                                // regular list.
                                if (BeyanIndirmeTanim.ArsivGelsin)
                                {
                                    _PROP_Title = _Element.GetAttribute("title").ToString();
                                    _PROP_COLUMN_BeyannameKodu = $@"//tr[@title='{strGridRowName}']//td[1]";
                                    _PROP_COLUMN_VergiTCKN = $@"//tr[@title='{strGridRowName}']//td[2]";
                                    _PROP_COLUMN_Unvan = $@"//tr[@title='{strGridRowName}']//td[3]";
                                    _PROP_COLUMN_donem = $@"//tr[@title='{strGridRowName}']//td[5]";
                                    _XPath_beyanno = $@"//tr[@title='{strGridRowName}']//*[contains(@onclick,'beyannameGoruntule')]";
                                    _XPath_tahakkuk = $@"//tr[@title='{strGridRowName}']//*[contains(@onclick,'tahakkukGoruntule')]";
                                }

                                // The oids come from the onclick handlers.
                                // beyannameGoruntule('111','222') loses its prefix and quotes to
                                // become 111,222), and part 0 gives 111. The accrual oid is part 1
                                // of the tahakkukGoruntule arguments.
                                _BeyannameIndirilenler.BeyannameOid = webDriver.FindElement(By.XPath(_XPath_beyanno))
                                            .GetAttribute("onclick").Replace("beyannameGoruntule(", "").Replace("'", "")
                                            .Split(',')[0];
                                _BeyannameIndirilenler.TahakkukOid = webDriver.FindElement(By.XPath(_XPath_tahakkuk))
                                    .GetAttribute("onclick").Replace("tahakkukGoruntule(", "").Replace("'", "")
                                    .Split(',')[1];

                                // The title ends with "- dd.MM.yyyy HH:mm:ss", which is 21
                                // characters. Removing "- " leaves, for example, "15.02.2023
                                // 10:30:00", parsed with the invariant culture. A different layout
                                // throws, and the row is skipped.
                                var _Tarih = _PROP_Title
                                    .Substring(_PROP_Title.Length - 21, 21).Replace("- ", "");


                                _BeyannameIndirilenler.BeyannameGonderimTarihi = DateTime.ParseExact(_Tarih,"dd.MM.yyyy HH:mm:ss",System.Globalization.CultureInfo.InvariantCulture);


                                _BeyannameIndirilenler.Unvan =
                                    eMetods.ElementBul(webDriver, By.XPath(_PROP_COLUMN_Unvan), gecisScreen).Text;

                                _BeyannameIndirilenler.VergiTC =
                                        eMetods.ElementBul(webDriver, By.XPath(_PROP_COLUMN_VergiTCKN), gecisScreen).Text
                                        ;

                                _BeyannameIndirilenler.BeyannameKodu =
                                        eMetods.ElementBul(webDriver, By.XPath(_PROP_COLUMN_BeyannameKodu), gecisScreen).Text;

                                // The code text must match a GIB_Beyanname_Turleri member name.
                                // Otherwise Enum.Parse throws, and the row is logged and skipped.
                                _BeyannameIndirilenler.Beyanname =
                                    (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri),
                                        _BeyannameIndirilenler.BeyannameKodu);

                                _BeyannameIndirilenler.donem =
                                        eMetods.ElementBul(webDriver, By.XPath(_PROP_COLUMN_donem), gecisScreen).Text;

                                // The period text is cut by position. For 01/2023-03/2023 this
                                // gives start month 01, start year 2023, end month 03 and end year
                                // 2023. A shorter text throws and skips the row.
                                _BeyannameIndirilenler.Beyan_Ay_Baslangic = _BeyannameIndirilenler.donem.Substring(0, 2);
                                _BeyannameIndirilenler.Beyan_Yil_Baslangic = _BeyannameIndirilenler.donem.Substring(3, 4);
                                _BeyannameIndirilenler.Beyan_Ay_Bitis = _BeyannameIndirilenler.donem.Substring(8, 2);
                                _BeyannameIndirilenler.Beyan_Yil_Bitis = _BeyannameIndirilenler.donem.Substring(11, 4);

                                _BeyannameIndirilenler.Token = RecaptchaToken;

                                //Tahakkuk URL hazirla
                                _BeyannameIndirilenler.TahUrl =
                                    string.Format(sTahUrl, _BeyannameIndirilenler.TahakkukOid,
                                        _BeyannameIndirilenler.BeyannameOid, RecaptchaToken);

                                //Beyanname URL hazirla
                                _BeyannameIndirilenler.BeyUrl =
                                    string.Format(sBeyUrl, _BeyannameIndirilenler.BeyannameOid,
                                        RecaptchaToken);



                                // Files are placed under VDDizin, then the login code, the
                                // taxpayer number and the start year. The folder is created before
                                // the paths are built.
                                var _OutputDİzin =
                                    $@"{ProgramTanimlar.VDDizin}{VDKullanici.KullaniciKodu}\{_BeyannameIndirilenler.VergiTC}\{_BeyannameIndirilenler.Beyan_Yil_Baslangic}\";
                                Directory.CreateDirectory(_OutputDİzin);
                                //Beyanname Çıktı Dosyası
                                _BeyannameIndirilenler.BeyKayitPath =
                                    $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-B.PDF";
                                //Tahakkuk Çıktı Dosyası
                                _BeyannameIndirilenler.TahKayitPath =
                                    $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-T.PDF";


                                // Every row reaching this point came from the ok.gif filter, so it
                                // is marked as approved.
                                _BeyannameIndirilenler.Onaylanmis = true;

                                // If the PDF already exists with a creation time equal to the
                                // submission time, the row is skipped as already downloaded. With
                                // a different time, a two-digit counter is added: one matching
                                // file gives -02-B.PDF and -02-T.PDF.
                                if (File.Exists(_BeyannameIndirilenler.BeyKayitPath))
                                {
                                    if (File.GetCreationTime(_BeyannameIndirilenler.BeyKayitPath) != _BeyannameIndirilenler.BeyannameGonderimTarihi)
                                    {
                                        var DosyaSayisi = (Directory.GetFiles(_OutputDİzin,$"*{Path.GetFileNameWithoutExtension(_BeyannameIndirilenler.BeyKayitPath)}*").Length + 1).ToString().PadLeft(2, '0');
                                        _BeyannameIndirilenler.BeyKayitPath =
                                            $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-{DosyaSayisi}-B.PDF";
                                        _BeyannameIndirilenler.TahKayitPath =
                                            $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-{DosyaSayisi}-T.PDF";
                                    }
                                    else
                                        continue;
                                }


                                // A second row on this page that maps to the same declaration path
                                // gets a numbered name before it is added, so the two downloads do
                                // not target one file.
                                if (_myList.Exists(s => s.BeyKayitPath.Equals(_BeyannameIndirilenler.BeyKayitPath)))
                                {

                                    var DosyaSayisi = _myList.Where(s => s.BeyKayitPath.Contains($"*{Path.GetFileNameWithoutExtension(_BeyannameIndirilenler.BeyKayitPath)}*")).Count() + 1.ToString().PadLeft(2, '0');
                                    _BeyannameIndirilenler.BeyKayitPath =
                                        $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-{DosyaSayisi}-B.PDF";
                                    _BeyannameIndirilenler.TahKayitPath =
                                        $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-{DosyaSayisi}-T.PDF";
                                }

                                _myList.Add(_BeyannameIndirilenler);
                            }
                        }
                        catch (Exception exception)
                        {
                            eMetods.Logla(exception.Message);
                        }
                    }


                    gecisScreen.IcerikDegistir("Sayfada ki Beyannameler İndiriliyor!",
                        "İndirme İşlemi");
                    // The grid dialog gets the list, a table made from it and the live driver, and
                    // it performs the downloads for this page. The list is cleared afterwards so
                    // the next pass starts empty.
                    var _Liste = new dialogIslemGrid(this, _myList,
                        eMetods.ToDataTable(_myList),
                        gridIslemler.TopluBeyannameIndir, webDriver);
                    _Liste.ShowDialog();
                    _myList.Clear();

                    try
                    {
                        if (webDriver.FindElement(By.XPath("//input[@value='>>']")).GetAttribute("disabled")
                                .ToString() == "disabled")
                            _SonSayfa = true;

                        _SonSayfa = true;
                    }
                    catch (Exception)
                    {
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath("//input[@value='>>']"), gecisScreen));
                        gecisScreen.IcerikDegistir($"Sayfa değiştiriliyor!", "Beyanname Bilgileri hazırlanıyor");
                    }

                    // Pause before the next pass over the result page.
                    Thread.Sleep(3000);
                }

                // Reports the approved-row count, shows a closing dialog, and closes the progress
                // screen. The worker then sets ThreadIslemBitti in its caller.
                gecisScreen.IcerikDegistir(string.Format(@"'{0}' Adet Beyanname ve Tahakkuk İndirildi!", _PageCount.ToString()), "Beyanname İndirme İşlemi Tamam.");
                oDialog.Goster("Beyanname İndirme İşlemi bitti!", "Dikkat",
                            MessageBoxButtons.OK, false);
                gecisScreen.EkraniKapat();


                #endregion

                #endregion
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }






        #region Devredilen Kod
        /// <summary>
        /// Download variant for the new tax-office site. It opens Beyanname Ara under E-Beyanname,
        /// fills the search panel, and reads every result page row by row through the page's grid
        /// object. Approved rows are kept only when neither of their PDFs exists yet, and all pages
        /// are collected into one list for a single download dialog.
        /// </summary>
        private void BeyannameIndir(cGecisScreen gecisScreen, BeyannameIndirmeTanimlari BeyanIndirmeTanim)
        {
            var RecaptchaToken = "";
            // Placeholders: the declaration URL takes the oid in {0} and the token in {1}. The
            // accrual URL takes the accrual oid, declaration oid and token in {0}, {1}, {2}.
            // USERID is left empty in both.
            var sBeyUrl =
                "https://intvrg.gib.gov.tr/intvrg_server/goruntuleme?cmd=IMAJ&subcmd=BEYANNAMEGORUNTULE&beyannameOid={0}&USERID=&inline=true&goruntuTip=1&token={1}";
            var sTahUrl =
                "https://intvrg.gib.gov.tr/intvrg_server/goruntuleme?cmd=IMAJ&subcmd=TAHAKKUKGORUNTULE&tahakkukOid={0}&beyannameOid={1}&USERID=&inline=true&goruntuTip=1&token={2}";

            // Every search-field XPath is scoped to the element with rel pBeyannameAraSorgu and
            // picks inputs or selects by their td or container rel value.
            var xpath_ArsivGelsin = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'arsivde']//input";

            var xpath_SorguTipiN = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'sorguTipiN']//input";
            var xpath_VergiNo = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'vergiNo']//input";
            var xpath_SorguTipiT = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'sorguTipiT']//input";
            var xpath_TcKimlikNo = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'tcKimlikNo']//input";

            var xpath_SorguTipiB = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'sorguTipiB']//input";
            var xpath_BeyannameTanim = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'beyannameTanim']//select";

            var xpath_SorguTipiP = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'sorguTipiP']//input";

            var xpath_VergilendirmeDonemi_Ay_Baslangic = "//*[@rel='pBeyannameAraSorgu']//*[@rel= 'donemBasAy']//select";
            var xpath_VergilendirmeDonemi_Yil_Baslangic =
                "//*[@rel='pBeyannameAraSorgu']//*[@rel= 'donemBasYil']//select";
            var xpath_VergilendirmeDonemi_Ay_Bitis = "//*[@rel='pBeyannameAraSorgu']//*[@rel= 'donemBitAy']//select";
            var xpath_VergilendirmeDonemi_Yil_Bitis = "//*[@rel='pBeyannameAraSorgu']//*[@rel= 'donemBitYil']//select";

            var xpath_YuklemeTarihi_Baslangic = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'baslangicTarihi']//input";
            var xpath_YuklemeTarihi_Bitis = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'bitisTarihi']//input";

            var xpath_SorguTipiD = "//*[@rel='pBeyannameAraSorgu']//td[@rel= 'sorguTipiD']//input";
            var xpath_TumDurumlar = "//*[@rel='pBeyannameAraSorgu']//div[@rel='radiob']//input";
            var xpath_Bekleyenler = "//*[@rel='pBeyannameAraSorgu']//div[@rel='radiob1']//input";
            var xpath_Onaylananlar = "//*[@rel='pBeyannameAraSorgu']//div[@rel='radiob2']//input";

            var xpath_Sorgula = "//*[@rel='pBeyannameAraSorgu']//input[@value = 'Sorgula']";

            // The first element with rel img3 inside a table. Clicking it later is what opens the
            // extra window and makes the token available.
            var xpath_CaptchaResim = "//table//div[@rel='img3'][1]";

            // Returns before any browser step if the run was already released, for example after a
            // failed login.
            if (ThreadIslemBitti) return;
            try
            {
                if (YeniVDBeyannameBolumuneGir(gecisScreen))
                {
                    eMetods.Tikla(eMetods.ElementBul(webDriver,
                        By.LinkText("Beyanname Ara"),
                        gecisScreen));

                    eMetods.TarayiciBeklet(webDriver);

                    //Arsiv de mi
                    if (BeyanIndirmeTanim.ArsivGelsin)
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_ArsivGelsin), gecisScreen));

                    //Vergi No'dan arama
                    if (BeyanIndirmeTanim.Kullan_VergiNo)
                    {
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_SorguTipiN), gecisScreen));
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.XPath(xpath_VergiNo), gecisScreen),
                            BeyanIndirmeTanim.VergiNo);
                    }

                    //TC Kimlik No'dan arama
                    if (BeyanIndirmeTanim.Kullan_TCNo)
                    {
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_SorguTipiT), gecisScreen));
                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.XPath(xpath_TcKimlikNo), gecisScreen),
                            BeyanIndirmeTanim.TCNo);
                    }

                    //Beyanname Türüne göre Arama 
                    if (BeyanIndirmeTanim.Kullan_BeyannameTuru)
                    {
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_SorguTipiB), gecisScreen));
                        new SelectElement(eMetods.ElementBul(webDriver, By.XPath(xpath_BeyannameTanim), gecisScreen))
                            .SelectByValue(BeyanIndirmeTanim.BeyannameTuru.ToString());
                    }

                    //Vergilendirme Dönemine göre Arama 
                    if (BeyanIndirmeTanim.Kullan_VergilendirmeDonemi)
                    {
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_SorguTipiP), gecisScreen));
                        new SelectElement(eMetods.ElementBul(webDriver,
                                By.XPath(xpath_VergilendirmeDonemi_Ay_Baslangic), gecisScreen))
                            .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Ay.PadLeft(2, '0'));

                        new SelectElement(eMetods.ElementBul(webDriver,
                                By.XPath(xpath_VergilendirmeDonemi_Yil_Baslangic), gecisScreen))
                            .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Yil);

                        new SelectElement(eMetods.ElementBul(webDriver,
                                By.XPath(xpath_VergilendirmeDonemi_Ay_Bitis), gecisScreen))
                            .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Ay.PadLeft(2, '0'));

                        new SelectElement(eMetods.ElementBul(webDriver,
                                By.XPath(xpath_VergilendirmeDonemi_Yil_Bitis), gecisScreen))
                            .SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Yil);


                        // As on the old site, a period filter widens the upload dates to 1 January
                        // and 31 December of the start year. The dates are then typed in
                        // ProgramTanimlar.TarihFormati.
                        BeyanIndirmeTanim.YuklemeTarihi_Baslangic =
                            new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 1, 1);

                        BeyanIndirmeTanim.YuklemeTarihi_Bitis =
                            new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 12, 31);

                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.XPath(xpath_YuklemeTarihi_Baslangic), gecisScreen),
                            BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString(ProgramTanimlar.TarihFormati));

                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.XPath(xpath_YuklemeTarihi_Bitis), gecisScreen),
                            BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString(ProgramTanimlar.TarihFormati));
                    }
                    else
                    {
                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.XPath(xpath_YuklemeTarihi_Baslangic), gecisScreen),
                            BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString(ProgramTanimlar.TarihFormati));

                        eMetods.KeyGonder(
                            eMetods.ElementBul(webDriver, By.XPath(xpath_YuklemeTarihi_Bitis), gecisScreen),
                            BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString(ProgramTanimlar.TarihFormati));
                    }

                    //Beyanname Durumuna göre arama
                    if (BeyanIndirmeTanim.Kullan_Durum)
                    {
                        // Onaylandi clicks radiob2, OnayBekliyor clicks radiob1 and Hatali clicks
                        // radiob. Any other status value clicks no radio, although the status
                        // query type is still selected.
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_SorguTipiD), gecisScreen));
                        switch (BeyanIndirmeTanim.BeyannameDurumlari)
                        {
                            case eBeyanYonetici_BeyannameDurumlari.Onaylandi:
                                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_Onaylananlar), gecisScreen));
                                break;
                            case eBeyanYonetici_BeyannameDurumlari.OnayBekliyor:
                                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_Bekleyenler), gecisScreen));
                                break;
                            case eBeyanYonetici_BeyannameDurumlari.Hatali:
                                eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_TumDurumlar), gecisScreen));
                                break;
                        }
                    }

                    eMetods.TarayiciBeklet(webDriver);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_Sorgula), gecisScreen));
                    while (eMetods.In(webDriver.PageSource,
                        new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                        Thread.Sleep(200);


                    #region Beyannameleri tabloya yükleme
                    var _myList = new List<BeyannameIndirilenler>();



                    // Script templates that read row {0} of the grid stored in this.table.
                    // PROP_DONEM_COLUMN returns tahakkukOid and is used for the accrual oid.
                    // PROP_BeyannmeDurumu gives the status text that decides whether a row is
                    // kept.
                    var PROP_DONEM_COLUMN = "return this.table.getValue({0}).tahakkukOid";
                    var PROP_BEYANNO_COLUMN = "return this.table.getValue({0}).beyannameOid";
                    var PROP_UNVAN = "return this.table.getValue({0}).unvan";
                    var PROP_VergiTC = "return this.table.getValue({0}).tckn";
                    var PROP_BeyannameKodu = "return this.table.getValue({0}).beyannameKodu";
                    var PROP_donem = "return this.table.getValue({0}).donem";
                    var PROP_BeyannmeDurumu = "return this.table.getValue({0}).durumText";


                    // The page total is taken from the fifth span of the paging area with "/"
                    // removed, so "/4" becomes 4. The loop bound converts this text again on every
                    // pass.
                    var _MaxSayfaAdet = eMetods
                        .ElementBul(webDriver, By.XPath("//div[@class='csc-tale-paging-div']//span[5]"), gecisScreen)
                        .Text.Trim().Replace("/", "");

                    for (var _PageCount = 1;
                        _PageCount <= Convert.ToInt32(_MaxSayfaAdet);
                        _PageCount++)
                    {
                        while (eMetods.In(webDriver.PageSource,
                            new[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
                            Thread.Sleep(200);

                        // FindElement throws when the image is missing, so a page without it is
                        // skipped entirely and the loop moves on without clicking next.
                        try
                        {
                            if (webDriver.FindElement(By.XPath(xpath_CaptchaResim)) == null)
                                continue;
                        }
                        catch (Exception)
                        {
                            continue;
                        }

                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.XPath(xpath_CaptchaResim), gecisScreen));

                        // The click opens another window. Closing the newest handle and switching
                        // to the first returns the driver to the list. The token is then read from
                        // this.inParams.
                        webDriver.SwitchTo().Window(webDriver.WindowHandles.Last()).Close();
                        webDriver.SwitchTo().Window(webDriver.WindowHandles.First());
                        Thread.Sleep(1000);
                        RecaptchaToken = eMetods.JavaScriptCalistir(webDriver, "return this.inParams.token.toString()").ToString();

                        // Points this.table at the grid of the current row, so the getValue and
                        // length scripts below read this page's grid.
                        eMetods.JavaScriptCalistir(webDriver, "this.table = this.currentRow.grid");
                        Thread.Sleep(1000);

                        #region "Main Yükleme"
                        var _RowCount =
                            Convert.ToInt32(eMetods.JavaScriptCalistir(webDriver,
                                "return this.table.length()"));

                        for (var y = 0; y < _RowCount; y++)
                        {
                            gecisScreen.IcerikDegistir(_PageCount.ToString() + ". Sayfa\n " + (y + 1) + " - " +
                                                       _RowCount + " Kayıtları bulunuyor",
                                "Beyanname Bilgileri Okunuyor");
                            try
                            {
                                // Only rows whose status text is exactly "Onaylandı" are turned
                                // into download entries. A script or parse error on one row is
                                // logged, and the next row is read.
                                if (eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_BeyannmeDurumu,
                                                y.ToString())).ToString() == "Onaylandı")
                                {
                                    var _BeyannameIndirilenler =
                                        new BeyannameIndirilenler();
                                    _BeyannameIndirilenler.BeyannameOid = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_BEYANNO_COLUMN, y.ToString()))
                                        .ToString();

                                    _BeyannameIndirilenler.TahakkukOid = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_DONEM_COLUMN, y.ToString())).ToString();

                                    _BeyannameIndirilenler.Beyanname =
                                        (GIB_Beyanname_Turleri)Enum.Parse(
                                            typeof(GIB_Beyanname_Turleri),
                                            eMetods
                                                .JavaScriptCalistir(webDriver,
                                                    string.Format(PROP_BeyannameKodu, y.ToString()))
                                                .ToString());

                                    _BeyannameIndirilenler.Unvan = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_UNVAN, y.ToString())).ToString();

                                    _BeyannameIndirilenler.VergiTC = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_VergiTC, y.ToString()))
                                        .ToString();

                                    _BeyannameIndirilenler.BeyannameKodu = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_BeyannameKodu, y.ToString()))
                                        .ToString();

                                    // The period text is cut by the same positions as on the old
                                    // site: for 01/2023-03/2023 the parts are 01, 2023, 03, 2023.
                                    _BeyannameIndirilenler.donem = eMetods
                                        .JavaScriptCalistir(webDriver,
                                            string.Format(PROP_donem, y.ToString())).ToString();

                                    _BeyannameIndirilenler.Beyan_Ay_Baslangic =
                                        _BeyannameIndirilenler.donem.Substring(0, 2);
                                    _BeyannameIndirilenler.Beyan_Yil_Baslangic =
                                        _BeyannameIndirilenler.donem.Substring(3, 4);
                                    _BeyannameIndirilenler.Beyan_Ay_Bitis =
                                        _BeyannameIndirilenler.donem.Substring(8, 2);
                                    _BeyannameIndirilenler.Beyan_Yil_Bitis =
                                        _BeyannameIndirilenler.donem.Substring(11, 4);

                                    _BeyannameIndirilenler.Token = RecaptchaToken;

                                    //Tahakkuk URL hazirla
                                    _BeyannameIndirilenler.TahUrl =
                                        string.Format(sTahUrl, _BeyannameIndirilenler.TahakkukOid,
                                            _BeyannameIndirilenler.BeyannameOid, RecaptchaToken);

                                    //Beyanname URL hazirla
                                    _BeyannameIndirilenler.BeyUrl =
                                        string.Format(sBeyUrl, _BeyannameIndirilenler.BeyannameOid,
                                            RecaptchaToken);

                                    // The output folder has a backslash after VDDizin, then the
                                    // login code, taxpayer number and start year.
                                    var _OutputDİzin =
                                        $@"{ProgramTanimlar.VDDizin}\{VDKullanici.KullaniciKodu}\{_BeyannameIndirilenler.VergiTC}\{_BeyannameIndirilenler.Beyan_Yil_Baslangic}\";
                                    Directory.CreateDirectory(_OutputDİzin);
                                    //Beyanname Çıktı Dosyası
                                    _BeyannameIndirilenler.BeyKayitPath =
                                        $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-B.PDF";
                                    //Tahakkuk Çıktı Dosyası
                                    _BeyannameIndirilenler.TahKayitPath =
                                        $@"{_OutputDİzin}{_BeyannameIndirilenler.BeyannameKodu}_{_BeyannameIndirilenler.VergiTC}_{_BeyannameIndirilenler.Beyan_Ay_Baslangic}{_BeyannameIndirilenler.Beyan_Yil_Baslangic}-{_BeyannameIndirilenler.Beyan_Ay_Bitis}{_BeyannameIndirilenler.Beyan_Yil_Bitis}-T.PDF";

                                    _BeyannameIndirilenler.Onaylanmis = true;


                                    // The page number is stored with the row, because this list
                                    // spans all result pages.
                                    _BeyannameIndirilenler.Sayfa = _PageCount;


                                    // A row is added only when neither its declaration nor its
                                    // accrual PDF exists, so pairs from earlier runs are not
                                    // downloaded again.
                                    if (!File.Exists(_BeyannameIndirilenler.BeyKayitPath) &&
                                        !File.Exists(_BeyannameIndirilenler.TahKayitPath))
                                        _myList.Add(_BeyannameIndirilenler);
                                }
                            }
                            catch (Exception exception)
                            {
                                eMetods.Logla(exception.Message, "Error - Ara");
                            }
                        }
                        #endregion

                        // Next is clicked on every page except the last. The wait loop at the top
                        // of the next pass then lets the new page load.
                        if (_PageCount < Convert.ToInt32(_MaxSayfaAdet))
                        {
                            gecisScreen.IcerikDegistir(
                                _PageCount + 1 + ". Sayfaya geçiliyor!" + "\n" + _MaxSayfaAdet + " Sayfa var.!",
                                "Bekleyiniz");
                            eMetods.Tikla(eMetods.ElementBul(webDriver,
                                By.XPath(
                                    "//*[@class='csc-table-paging-btn csc-table-seek-next']"),
                                gecisScreen));
                        }
                    }

                    // One dialog for all pages. Unlike the old-site variant, no driver is passed
                    // here.
                    var _Liste = new dialogIslemGrid(this, _myList,
                        eMetods.ToDataTable(_myList),
                        gridIslemler.TopluBeyannameIndir);
                    _Liste.ShowDialog();
                    #endregion
                }
            }
            catch (Exception exception)
            {
                eMetods.Logla(exception.Message);
            }
        }
        #endregion

        /// <summary>
        /// Standard designer disposal: the designer-created components are disposed with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The logo picture is anchored on the right, and the full-size panel
        /// stays hidden until the manager control is placed in it. The Shown event, which starts
        /// every task, is wired here.
        /// </summary>
        private void InitializeComponent()
        {
            pictureBox1 = new PictureBox();
            panel_maliye = new Panel();
            ((ISupportInitialize)pictureBox1).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
            pictureBox1.Image = Resources.gib;
            pictureBox1.Location = new Point(264, 170);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(401, 138);
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // panel_maliye
            // 
            panel_maliye.BackColor = Color.Transparent;
            panel_maliye.Dock = DockStyle.Fill;
            panel_maliye.Location = new Point(0, 0);
            panel_maliye.Name = "panel_maliye";
            panel_maliye.Size = new Size(957, 529);
            panel_maliye.TabIndex = 1;
            panel_maliye.Visible = false;
            // 
            // frmMaliyeIslemleri
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(957, 529);
            Controls.Add(panel_maliye);
            Controls.Add(pictureBox1);
            Name = "frmMaliyeIslemleri";
            Text = "MaliyeIslemleri";
            Shown += frmMaliyeIslemleri_Shown;
            ((ISupportInitialize)pictureBox1).EndInit();
            ResumeLayout(false);
        }
    }
}
