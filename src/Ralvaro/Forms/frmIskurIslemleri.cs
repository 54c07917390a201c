/*
 * Drives a Selenium browser session through the İŞKUR employer site to submit a monthly workforce
 * schedule, with the site work done on a background thread. When the form is shown,
 * frmIskurIslemleri_Shown builds the login details from ProgramTanimlar.AlanTanimlar, opens a
 * cGecisScreen progress screen, starts mThread on IsKurIslemleriBasla, and pumps Windows messages
 * until ThreadIslemBitti turns true. IsKurIslemleriBasla logs in and fills an
 * IsKurGonderimBilgileri from the INI file. If the search finds no schedule for the month, it runs
 * the create, workplace figures, XML upload and occupation steps in that order. ThreadIslemBitti
 * is shared by both threads: the later steps return without acting once it is true, and
 * IsKurIslemleri_SonIslemler sets it and exits the application.
 */
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Ralvaro.Classes;
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace Ralvaro.Forms
{
    public partial class frmIskurIslemleri : Form
    {
        #region Tanımlamalar
        /// <summary>
        /// Browser session created by IsKurIslemleriBasla on the worker thread and used by every
        /// site step; it is null until that call returns a driver.
        /// </summary>
        public IWebDriver webDriver;
        /// <summary>
        /// Completion flag read by the UI wait loop in frmIskurIslemleri_Shown and written by the
        /// worker thread. It starts true and is set false just before mThread starts. It turns true
        /// again on a failed login, in IsKurIslemleri_SonIslemler, in the worker's catch block, or
        /// when the UI loop sees ProgramTanimlar.ProgramKapat. It is a plain bool with no lock or
        /// volatile.
        /// </summary>
        bool ThreadIslemBitti = true;
        /// <summary>
        /// Form handed in by the caller; the shown code only stores it.
        /// </summary>
        Form _GonderenForm;
        /// <summary>
        /// Created only when ProgramTanimlar.program_ini exists, so it can stay null; the sending
        /// path in IsKurIslemleriBasla dereferences it, and a null here ends in that method's catch
        /// block.
        /// </summary>
        INIFile iniDosya;
        /// <summary>
        /// Worker thread started by frmIskurIslemleri_Shown; the form never joins or aborts it.
        /// </summary>
        public Thread mThread;
        #endregion
        #region FormIslemleri
        /// <summary>
        /// Stores the caller and opens the INI reader before InitializeComponent builds the
        /// controls; the DoEvents call lets queued window messages run before the form is shown.
        /// </summary>
        public frmIskurIslemleri(Form Gonderen)
        {
            _GonderenForm = Gonderen;
            if (File.Exists(ProgramTanimlar.program_ini))
            {
                iniDosya = new INIFile(ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi);
            }
            InitializeComponent();
            Application.DoEvents();
        }
        #endregion
        #region IsKur Metodları
        /// <summary>
        /// Performs the employer login in a fixed order: open the site, open the employer login
        /// modal, type the user code, press the firm search, type the password, select the firm,
        /// press login. The page source is checked for rejection words after the firm search and
        /// again after login. Returns true only when both checks pass. Every false return also sets
        /// ThreadIslemBitti to true, so the UI wait loop stops even though the worker then goes on
        /// to IsKurIslemleri_SonIslemler.
        /// </summary>
        private bool IsKurSitesineGirisYap(IsKurKullaniciBilgileri Kullanici, cGecisScreen gecisScreen)
        {
            try
            {
                eMetods.Git(webDriver, "https://esube.iskur.gov.tr/");
                gecisScreen.IcerikDegistir("İşkur Siteye girildi.", "Bekleyiniz.");
                eMetods.ElementBul(webDriver, By.XPath("//a[@href='#modalIsverenGiris']"), gecisScreen).Click();
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerUserId"), gecisScreen), Kullanici.IsKur_KullaniciKodu);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerUserId"), gecisScreen), Kullanici.IsKur_KullaniciKodu);
                gecisScreen.IcerikDegistir("TC Numarası atandı.", "Bekleyiniz.");
                eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerFirmaAra"), gecisScreen).Click();
                // A rejected user code shows up as either word in the page source. Checking here
                // stops the login before the password is typed and before the firm list is read.
                if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta"))
                {
                    gecisScreen.IcerikDegistir("İşkur T.C. Kimlik Numarası Bilgilerinizde hata vardır!", "HATA");
                    ThreadIslemBitti = true;
                    return false;
                }
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerPassword"), gecisScreen), Kullanici.IsKur_KullaniciSifresi);
                gecisScreen.IcerikDegistir("Şifre girildi.", "Bekleyiniz.");
                // SelectByValue throws when no option in the firm list has a value equal to
                // IsKur_No. That case is not treated as a soft failure: the user is told and the
                // process ends through Environment.Exit(0).
                try
                {
                    new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlFirmaListe"), gecisScreen)).SelectByValue(Kullanici.IsKur_No);
                }
                catch (Exception Hata)
                {
                    oDialog.Goster("İşkur Numaranız hatalı, İşkur Firma listesiyle uyuşmamaktadır!\nİşkur numaranızı düzelttikten sonra Tekrardan gönderimi deneyiniz...\n\nİşkur No:" + Kullanici.IsKur_No, "Dikkat");
                    Environment.Exit(0);
                    Hata.Message.Logla("Error", false);
                }
                // Clicking login posts the password and the chosen firm together. The second
                // page-source check below catches a wrong password using the same two words.
                eMetods.ElementBul(webDriver, By.Id("ctl01_userLoginIsveren_ctlEmployerLogin"), gecisScreen).Click();
                gecisScreen.IcerikDegistir("İşkur'a girildi...", "Bekleyiniz.");

                if (eMetods.In(webDriver.PageSource, "geçersiz", "uyuşmamakta"))
                {
                    gecisScreen.IcerikDegistir("İşkur Şifre Bilgilerinizde hata vardır!", "HATA");
                    ThreadIslemBitti = true;
                    return false;
                }
                return true;
            }
            catch (Exception Hata)
            {
                // Any Selenium failure during login, such as an element that never appears, is
                // logged and falls through to the false return below.
                Hata.Message.Logla("Error", false);
            }
            ThreadIslemBitti = true;
            return false;
        }

        /// <summary>
        /// Searches the schedule list for the month in IsK_Gonderim_Ayi and returns true only when
        /// the result page shows no record. Otherwise the user is warned that a schedule was
        /// already given, and IsKurIslemleri_SonIslemler closes the browser and exits, then false
        /// is returned.
        /// </summary>
        private bool IsKurIslemleri_CizelgeAra(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen,IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            try
            {
                
                gecisScreen.IcerikDegistir("İşgücü Çizelge Kayıt Kontrolü yapılıyor!", "Bekleyiniz");
                // Convert.ToDateTime parses with the current culture, so the string built in
                // IsKurIslemleriBasla with ProgramTanimlar.TarihFormati must parse back under that
                // culture. Otherwise the catch below logs the error and the method returns false.
                DateTime Tarih = Convert.ToDateTime(IskurGonderimBilgi.IsKur_Gonderim_Ayi);
                new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlYears"), gecisScreen)).SelectByValue(Tarih.Year.ToString());
                // Month.ToString() gives no leading zero: month 3 selects the option value "3",
                // not "03". The same holds for the year option value.
                new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlMonths"), gecisScreen)).SelectByValue(Tarih.Month.ToString());
                Thread.Sleep(1000);//Burada valuelar yüklenirken yavaşlık olduğu için Timeout ekledim.
                // The search command is started by calling the page's ASP.NET __doPostBack for the
                // search item directly, rather than clicking a control. The three-second sleep
                // after it gives the postback time to reload the page before PageSource is read.
                eMetods.JavaScriptCalistir(webDriver, "'use strict'; return __doPostBack('ctl04$ctlPageCommand$CommandItem_Search')");
                Thread.Sleep(3000);
                // The "no record" text in the page source is the only signal that the month is
                // still free. Any other result, including a slow page that still shows old
                // content, takes the warning path.
                if (eMetods.In(webDriver.PageSource, "Hiçbir kayıt"))
                {

                    return true;
                }
                else
                {
                    eMethods.MesajGoster("Dikkat\n İşkur Çizelgesi Daha önceden verilmiş!\n Tekrar verilemez...", " UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    IsKurIslemleri_SonIslemler(gecisScreen);
                }
                return false;
            }
            catch (Exception Hata)
            {
                Hata.Message.Logla("Error", false);
                return false;
            }
        }
        /// <summary>
        /// Clicks the add-schedule command and reads the resulting message box. If the message
        /// contains the month name, it closes the box and continues. If not, it ends the program
        /// through IsKurIslemleri_SonIslemler.
        /// </summary>
        private void IsKurIslemleri_CizelgeOlustur(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen,IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            // Skips the step once ThreadIslemBitti is true. The same guard opens each later step.
            if (ThreadIslemBitti) return;
            gecisScreen.IcerikDegistir("İşkur Çizelge Oluşturuluyor!", "Bekleyiniz");
            IWebElement Cizelge;
            
            DateTime Tarih = Convert.ToDateTime(IskurGonderimBilgi.IsKur_Gonderim_Ayi);
            
            // The month name comes from Turkish culture data: month 3 gives "Mart", and ToUpper
            // makes it "MART". ToUpper uses the thread's current culture, so a name with "i" such
            // as "Nisan" becomes "NİSAN" under Turkish culture but "NISAN" under English. It must
            // match the text the site puts in the message.
            string Donem = CultureInfo.GetCultureInfo("tr-TR").DateTimeFormat.GetMonthName(Tarih.Month).ToUpper();
          
            Thread.Sleep(2000);
            ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.Id("ctl04_ctlPageCommand_AddCizelge"),gecisScreen).Location.Y + ")");
            eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl04_ctlPageCommand_AddCizelge"), gecisScreen));
            // The XPath matches on part of the id because ASP.NET prefixes control ids. It finds
            // the first span whose id contains the message-box label name.
            Cizelge = eMetods.ElementBul(webDriver, By.XPath("//span[@id[contains(.,'ctlMessageBox_lblMessage')]]"), gecisScreen);
            if (eMetods.In(Cizelge.Text, Donem))
            {
                Cizelge = eMetods.ElementBul(webDriver, By.XPath("//span[@id[contains(.,'ctlMessageBox_btnClose')]]"), gecisScreen);
                eMetods.Tikla(Cizelge);
            }
            else
            {
                IsKurIslemleri_SonIslemler(gecisScreen);
            }
        }
        /// <summary>
        /// Moves to the workplace development page. If the XML file exists, it types the count
        /// fields group by group: normal, part-time, disabled, convict and TMY, then underground,
        /// private security and the part-time total. It then moves on to the XML upload page. When
        /// that XML holds no KISI element, or fails to load, the process-end command is posted
        /// back. When the XML file is absent, the fields are skipped and the process-end element is
        /// clicked instead.
        /// </summary>
        private void IsKurIslemleri_IsyeriGelisimiDoldur(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (ThreadIslemBitti) return;
            gecisScreen.IcerikDegistir("İşkur - İşyeri Gelişimi Tanımları sayfasına giriliyor!", "Bekleyiniz");
            Thread.Sleep(2000);
            ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
            eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));
            // The XML file's presence picks the path. If present, the fields are filled and the
            // method returns inside this block. If absent, control goes straight to the
            // process-end click at the bottom.
            if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
            {
                gecisScreen.IcerikDegistir("Normal-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                // Within each group the fields are typed in the same order: entries male, entries
                // female, exits male, exits female. Each value is sent as it stands from
                // IsKurGonderimBilgileri, which was filled as strings from the INI file.
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""),gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirsizSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Normal-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Normal_BelirliSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Kısmi Süreli -> Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Kismi_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Engelli-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirsizSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Engelli-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Engelli_BelirliSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Hükümlü-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirsizSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Hükümlü-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.Hukumlu_BelirliSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("TMY-> Belirsiz Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirsizSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("TMY-> Belirli Süreli Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Giren_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Giren_Kadin);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Cikan_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.TMY_BelirliSureli_Ayici_Cikan_Kadin);
                gecisScreen.IcerikDegistir("Yeraltı-> Personel Bilgileri Aktarılıyor!!", "Bekleyiniz");
                // These fields, unlike the grouped counts above, are found by fixed control ids.
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlYerAltiErkek"), gecisScreen),IskurGonderimBilgi.YerAlti_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlYerAltiKadin"), gecisScreen),IskurGonderimBilgi.YerAlti_Kadin);
                gecisScreen.IcerikDegistir("Özel Güvenlik-> Personel Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlGuvenlikErkek"), gecisScreen),IskurGonderimBilgi.OzelGuvenlik_Erkek);
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlGuvenlikKadin"), gecisScreen),IskurGonderimBilgi.OzelGuvenlik_Kadin);
                gecisScreen.IcerikDegistir("Kısmi Zaman Toplam Bilgileri Aktarılıyor!!", "Bekleyiniz");
                eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.KismiZaman_Calisma_Toplami);
                gecisScreen.IcerikDegistir("XML Yükleme sayfasına geçiliyor!", "Bekleyiniz");
                // The sleep gives the page time to accept the typed values before the next-page
                // link is located, scrolled to and clicked.
                Thread.Sleep(3000);
                ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));
                if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
                {
                    try
                    {
                        System.Xml.XmlDocument XMLDokuman = new System.Xml.XmlDocument();
                        XMLDokuman.Load(IskurGonderimBilgi.XML_Dosya_Adi);
                        // Zero KISI elements means there are no hires or exits to upload. The
                        // upload page is then passed over by posting back the process-end command
                        // directly.
                        if (XMLDokuman.SelectNodes("//KISI").Count == 0)
                        {
                            oDialog.Goster("Giriş/Çıkış olmadığı için İşlem sonuna geçiliyor!", "Dikkat");
                            eMetods.JavaScriptCalistir(webDriver, "'use strict'; return __doPostBack('ctl02$ctl71$İşlem Sonu','')");
                        }
                    }
                    catch (Exception Hata)
                    {

                        Hata.Message.Logla("Error", false);
                        oDialog.Goster("Giriş/Çıkış olmadığı için İşlem sonuna geçiliyor!", "Dikkat");
                        eMetods.JavaScriptCalistir(webDriver, "'use strict'; return __doPostBack('ctl02$ctl71$İşlem Sonu','')");
                    }
                }
                // Returning here keeps the direct process-end click below for the case where the
                // XML file was missing.
                return;
            }
            gecisScreen.IcerikDegistir("İşlem Sonu Sayfasına geçiliyor!", "Bekleyiniz");
            Thread.Sleep(2000);
            eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctl71_İşlem Sonu"), gecisScreen));            
        }
        /// <summary>
        /// When the XML file exists and holds at least one KISI element, sends the file path as
        /// keys to the located element, presses the search command and waits. In either case it
        /// then scrolls to the next-page link and clicks it. If the file does not exist, nothing is
        /// done on the page.
        /// </summary>
        private void IsKurIslemleri_IseGirisCikisXMLGonder(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (ThreadIslemBitti) return;
            if (File.Exists(IskurGonderimBilgi.XML_Dosya_Adi))
            {
                System.Xml.XmlDocument XMLDokuman = new System.Xml.XmlDocument();
                XMLDokuman.Load(IskurGonderimBilgi.XML_Dosya_Adi);
                if (XMLDokuman.SelectNodes("//KISI").Count > 0)
                {
                    Thread.Sleep(2000);
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id(""), gecisScreen), IskurGonderimBilgi.XML_Dosya_Adi);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCommandAdres_CommandItem_Search"), gecisScreen));
                    Thread.Sleep(2000);
                }
                ((IJavaScriptExecutor)webDriver).ExecuteScript("window.scrollTo(0," + eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen).Location.Y + ")");
                eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("İleri >>"), gecisScreen));
            }


        }
        /// <summary>
        /// For each meslek entry in the occupation XML, opens the add popup, switches into its
        /// iframe, selects the occupation by exact text, presses Ekle, types the male and female
        /// counts and presses the add command. This runs only when the main XML has KISI elements.
        /// It has no ThreadIslemBitti guard and no handling for an occupation that is not found.
        /// </summary>
        private void IsKurIslemleri_MeslekDagilimi_Kontrolu(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {

            System.Xml.XmlDocument XMLDokuman = new System.Xml.XmlDocument();
            XMLDokuman.Load(IskurGonderimBilgi.XML_Dosya_Adi);
            if (XMLDokuman.SelectNodes("//KISI").Count > 0)
            {
                System.Xml.XmlDocument XMLMeslekDagilim = new System.Xml.XmlDocument();
                XMLMeslekDagilim.Load(IskurGonderimBilgi.XML_Meslek_Dagilimi);
                // The XPath is relative to the document, so the root element must be Meslekler
                // with meslek children. Each child needs meslekadi, erkek and kadin elements; a
                // missing one makes SelectSingleNode return null and InnerText throw.
                foreach (System.Xml.XmlElement el in XMLMeslekDagilim.SelectNodes("Meslekler/meslek"))
                {
                    IsKurMeslekDagilimi MeslekDagilimi = new IsKurMeslekDagilimi();
                    MeslekDagilimi.IsKurMeslekAdi = el.SelectSingleNode("meslekadi").InnerText;
                    MeslekDagilimi.IsKurMeslekErkek = el.SelectSingleNode("erkek").InnerText;
                    MeslekDagilimi.IsKurMeslekKadin = el.SelectSingleNode("kadin").InnerText;
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanMeslek_EkleButton"), gecisScreen));
                    var iframeElement = webDriver.FindElement(By.Id("ctl02_ctlCalisanMeslek_KalePopupDialog_popupFrame"));
                    // The occupation list lives inside the popup's iframe, so the driver must
                    // switch into that frame before ctlParameters can be found.
                    webDriver.SwitchTo().Frame(iframeElement);
                    new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctlParameters"), gecisScreen)).SelectByText(MeslekDagilimi.IsKurMeslekAdi, false);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanErkekSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekErkek);
                    eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanKadinSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekKadin);
                    eMetods.Tikla(eMetods.ElementBul(webDriver, By.Id("ctl02_IskurPageCommand1_CommandItem_AddDS"), gecisScreen));
                }
            }
        }
        /// <summary>
        /// Asks the user first and returns unless they answer Yes. Then, when the main XML has KISI
        /// elements and the occupation XML exists, it deletes every row in the occupation grid and
        /// adds each occupation from the file. An occupation name with no matching option is
        /// reported and skipped, and the loop goes on. With no KISI elements, the user is told to
        /// continue manually.
        /// </summary>
        private void IsKurIslemleri_MeslekDagilimi(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen, IsKurGonderimBilgileri IskurGonderimBilgi)
        {
            if (oDialog.Goster("İş-Kur Aylık Çizelgesi gönderiminde Meslek Dağılım Bilgileri Silinip\nTekrardan Doldurulmaktadır.\n 1-Meslek Kodu dağılımınız fazla ise Bu işlem uzun sürebilir\n 2-Bazı Meslek Kodları otomatik doldurulamayabilinir!\nNot:Doldurulamayan Kodlar ile ilgili Mesajlar gösterilecektir.\n'Meslek Kodları Otomatik Doldurulacak mı?'", "Meslek Kodları Otomatik Doldurulsun mu?", MessageBoxButtons.YesNo, false) != DialogResult.Yes)
            {
                return;
            }
            // The flag is checked only after the prompt, so the question is shown even when an
            // earlier step already ended the run.
            if (ThreadIslemBitti) return;
            System.Xml.XmlDocument XMLDokuman = new System.Xml.XmlDocument();
            XMLDokuman.Load(IskurGonderimBilgi.XML_Dosya_Adi);
            if (XMLDokuman.SelectNodes("//KISI").Count > 0)
            {
                if (File.Exists(IskurGonderimBilgi.XML_Meslek_Dagilimi))
                {
                    gecisScreen.IcerikDegistir("Meslek Bilgileri Temizleniyor!", "UYARI");
                    // The grid is queried again on each pass. Each pass clicks the link of the
                    // first data row (the ctl02 row id) and then posts back the remove command.
                    // The loop ends when the grid body no longer contains any input element.
                    while (webDriver.FindElements(By.XPath("//*[@id='ctl02_ctlGridMeslekBilgileri']/tbody//tr//td//input")).Count() > 0)
                    {
                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_ctlGridMeslekBilgileri_ctl02_LinkButton1').click()", 1000);
                        eMetods.JavaScriptCalistir(webDriver, "'use strict'; return __doPostBack('ctl02$IskurPageCommand1$CommandItem_RemoveDS','')", 1000);
                    }
                    gecisScreen.IcerikDegistir("Meslek Bilgileri Dolduruluyor!", "UYARI");
                    System.Xml.XmlDocument XMLMeslekDagilim = new System.Xml.XmlDocument();
                    XMLMeslekDagilim.Load(IskurGonderimBilgi.XML_Meslek_Dagilimi);
                    foreach (System.Xml.XmlElement el in XMLMeslekDagilim.SelectNodes("Meslekler/meslek"))
                    {
                        IsKurMeslekDagilimi MeslekDagilimi = new IsKurMeslekDagilimi();
                        MeslekDagilimi.IsKurMeslekAdi = el.SelectSingleNode("meslekadi").InnerText;
                        MeslekDagilimi.IsKurMeslekErkek = el.SelectSingleNode("erkek").InnerText;
                        MeslekDagilimi.IsKurMeslekKadin = el.SelectSingleNode("kadin").InnerText;
                        // The add button is clicked through JavaScript here, while the other
                        // version of this loop above uses an element click. The popup's iframe is
                        // then located with a plain FindElement, so a missing popup throws out of
                        // the method.
                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_ctlCalisanMeslek_EkleButton').click()", 1000);
                        var iframeElement = webDriver.FindElement(By.Id("ctl02_ctlCalisanMeslek_KalePopupDialog_popupFrame"));
                        webDriver.SwitchTo().Frame(iframeElement);
                        try
                        {
                            new SelectElement(eMetods.ElementBul(webDriver, By.Id("ctlParameters"), gecisScreen)).SelectByText(MeslekDagilimi.IsKurMeslekAdi, false);

                        }
                        catch (Exception Hata)
                        {
                            eMethods.MesajGoster("UYARI -> \n" + MeslekDagilimi.IsKurMeslekAdi + "\nBulunamadı!!!\nTarafınızca girilmesi gerekiyor. \nUyarılar bölümünü inceleyiniz.", " UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            // rich_uyarilar belongs to the UI thread, and this code runs on
                            // mThread. BeginInvoke queues the appends and the log call for the UI
                            // thread, where the DoEvents loop in frmIskurIslemleri_Shown lets them
                            // run.
                            if (this.InvokeRequired)
                            {
                                this.BeginInvoke(new Action(() =>
                                {
                                    rich_uyarilar.AppendText("-------------------------------------------------------------------------------");
                                    rich_uyarilar.AppendText("UYARI -> \n" + MeslekDagilimi.IsKurMeslekAdi + "\nBulunamadı!!!\nTarafınızca girilmesi gerekiyor.");
                                    rich_uyarilar.AppendText("\nMeslek Adı : " + MeslekDagilimi.IsKurMeslekAdi);
                                    rich_uyarilar.AppendText("\nMeslek Erkek : " + MeslekDagilimi.IsKurMeslekErkek);
                                    rich_uyarilar.AppendText("\nMeslek Kadın : " + MeslekDagilimi.IsKurMeslekKadin);
                                    rich_uyarilar.AppendText("-------------------------------------------------------------------------------");
                                    Hata.Message.Logla("Error", false);
                                }));
                            }
                            // Even when the occupation was not found, Ekle is pressed inside the
                            // popup and the driver returns to the main page. The counts for that
                            // occupation are not typed.
                            eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));
                            webDriver.SwitchTo().DefaultContent();
                            continue;
                        }
                        eMetods.Tikla(eMetods.ElementBul(webDriver, By.LinkText("Ekle"), gecisScreen));
                        // The count inputs are on the main page, so the driver must leave the
                        // iframe before they are typed.
                        webDriver.SwitchTo().DefaultContent();
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanErkekSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekErkek);
                        eMetods.KeyGonder(eMetods.ElementBul(webDriver, By.Id("ctl02_ctlCalisanKadinSayisi"), gecisScreen), MeslekDagilimi.IsKurMeslekKadin);
                        eMetods.JavaScriptCalistir(webDriver, "return WebForm_GetElementById('ctl02_IskurPageCommand1_CommandItem_AddDS').click()", 1000);
                        // The wait after the add command lets the postback finish before the next
                        // occupation opens the popup again.
                        Thread.Sleep(2000);
                    }
                }
            }
            else
            {
                oDialog.Goster("Giren/Çıkan olmadığı için Buradan sonrasında Manuel devam ediniz.", "Dikkat");
            }
            return;
        }
        /// <summary>
        /// Final step on every normal worker path. It closes the progress screen, closes the
        /// browser processes through eMethods.TarayiciProcessKapat and sets ThreadIslemBitti so the
        /// UI loop ends. It then calls Application.Exit. It returns to its caller, so code after
        /// the call still runs on the worker thread.
        /// </summary>
        private void IsKurIslemleri_SonIslemler(cGecisScreen gecisScreen)
        {
            gecisScreen.EkraniKapat();
            eMethods.TarayiciProcessKapat();
            ThreadIslemBitti = true;
            Application.Exit();

        }
        /// <summary>
        /// Worker-thread entry point. It prepares the browser and logs in. Only for the
        /// IsKurSitesineGonder task does it fill the submission data and run the schedule steps.
        /// IsKurIslemleri_SonIslemler is reached at the end whether the driver was null, the login
        /// failed or the task was different. An exception skips that call: the catch only closes
        /// the screen, logs the error and sets the flag.
        /// </summary>
        private void IsKurIslemleriBasla(IsKurKullaniciBilgileri IskurBilgiler, cGecisScreen gecisScreen)
        {
            try
            {
                Application.DoEvents();
                webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                if (!eMetods.IsNull(webDriver))
                {

                    if(IsKurSitesineGirisYap(IskurBilgiler, gecisScreen)) // Buradaki fonksiyon işlem devam etsin mi? diyor yani 
                    {
                        if(ProgramTanimlar.Islem == eGorev.IsKurSitesineGonder)
                        {

                            IsKurGonderimBilgileri GonderimBilgi = new IsKurGonderimBilgileri();
                            // Every public property except the month is read from the INI section
                            // named by AlanlarListesi[0], using the property name as the key.
                            // SetValue with the string returned by OkuString needs each of those
                            // properties to be string-typed; any other type throws into the catch
                            // below.
                            foreach (var info in GonderimBilgi.GetType().GetProperties())
                            {
                                if (info.Name != "IsKur_Gonderim_Ayi")
                                {
                                    info.SetValue(GonderimBilgi, iniDosya.OkuString(iniDosya.AlanlarListesi[0], info.Name));
                                }
                            }

                            // The month is built rather than read: Yil and DonemAy go through
                            // Convert.ToInt32, the day is fixed at 1, and the result is formatted
                            // with TarihFormati. For DonemAy "3" this is the first day of month 3,
                            // which IsKurIslemleri_CizelgeAra later parses back to select year and
                            // month.
                            string Tarih = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), Convert.ToInt32(ProgramTanimlar.AlanTanimlar.DonemAy), 1).ToString(ProgramTanimlar.TarihFormati);
                            GonderimBilgi.IsKur_Gonderim_Ayi = Tarih;

                            Thread.Sleep(3000);
                            gecisScreen.IcerikDegistir("İşgücü Çizelge Ekranına giriliyor!", "Bekleyiniz");
                            eMetods.Git(webDriver, "https://esube.iskur.gov.tr/Isgucu/IsgucuCizelgesiListele.aspx");
                            // The later steps run only when the search found no existing schedule.
                            // Each of them can still stop early by way of ThreadIslemBitti.
                            if (IsKurIslemleri_CizelgeAra(IskurBilgiler, gecisScreen, GonderimBilgi))
                            {
                                IsKurIslemleri_CizelgeOlustur(IskurBilgiler, gecisScreen,GonderimBilgi);
                                IsKurIslemleri_IsyeriGelisimiDoldur(IskurBilgiler, gecisScreen, GonderimBilgi);
                                IsKurIslemleri_IseGirisCikisXMLGonder(IskurBilgiler, gecisScreen, GonderimBilgi);
                                IsKurIslemleri_MeslekDagilimi(IskurBilgiler, gecisScreen, GonderimBilgi);
                            }
                        }
                    }
                }
                
                IsKurIslemleri_SonIslemler(gecisScreen);
            }
            catch (Exception Hata)
            {
                gecisScreen.EkraniKapat();
                Hata.Message.Logla("Error", false);
                ThreadIslemBitti = true;
            }
        }


        #endregion

        /// <summary>
        /// Collects the login values from ProgramTanimlar.AlanTanimlar and checks them. It shows
        /// the progress screen and runs IsKurIslemleriBasla on mThread. It then stays in this
        /// handler, pumping messages until the worker or ProgramTanimlar.ProgramKapat sets
        /// ThreadIslemBitti.
        /// </summary>
        private void frmIskurIslemleri_Shown(object sender, EventArgs e)
        {
            IsKurKullaniciBilgileri IskurBilgiler = new IsKurKullaniciBilgileri();
            IskurBilgiler.IsKur_FirmaAdi = ProgramTanimlar.AlanTanimlar.FirmaUnvani;
            IskurBilgiler.IsKur_FirmaKodu = ProgramTanimlar.AlanTanimlar.FirmaKodu;
            IskurBilgiler.IsKur_No = ProgramTanimlar.AlanTanimlar.IskurNo;
            IskurBilgiler.IsKur_KullaniciKodu = ProgramTanimlar.AlanTanimlar.IskurIntKullanici;
            IskurBilgiler.IsKur_KullaniciSifresi = ProgramTanimlar.AlanTanimlar.IskurIntSifre;
            // The password, user code and İŞKUR number are checked with eMetods.In against an
            // empty string. On a match the three values are shown and the process ends before any
            // browser work starts.
            if(eMetods.In("",IskurBilgiler.IsKur_KullaniciSifresi,IskurBilgiler.IsKur_KullaniciKodu,IskurBilgiler.IsKur_No))
            {
                oDialog.Goster(String.Format("İşkur Şifre tanımlarınızda eksiklik mevcut.\nGönderim için Bilgilerinizi tamamlayınız.\n\n" +
                    "İşkur No:{0}\nİşkur Kullanıcı:{1}\nİşkur Şifresi:{2}",
                    IskurBilgiler.IsKur_No, IskurBilgiler.IsKur_KullaniciKodu, IskurBilgiler.IsKur_KullaniciSifresi), "Eksik Bilgi");
                Environment.Exit(0);
            }
            // The progress screen is created and shown on the UI thread before the worker starts.
            // The worker then receives it and updates it through IcerikDegistir.
            cGecisScreen gecisScreen = new cGecisScreen(this, ProgramTanimlar.Islem);
            gecisScreen.Show();
            mThread = new Thread(() => IsKurIslemleriBasla(IskurBilgiler, gecisScreen));
            // The flag is set false before Start, so the loop below does not exit at once. A true
            // written by the worker after Start is not overwritten.
            ThreadIslemBitti = false;
            mThread.Start();
            // Busy loop that keeps the form, the progress screen and queued BeginInvoke work
            // running while the handler does not return. Setting the flag when ProgramKapat is
            // seen only ends this wait; it does not stop mThread.
            while (ThreadIslemBitti == false)
            {
                if (ProgramTanimlar.ProgramKapat)
                {
                    ThreadIslemBitti = true;
                }
                Application.DoEvents();
            }
        }
    }
}
