/*
 * Drives the tax portal in a Selenium browser to carry out one task, chosen by
 * ProgramTanimlar.Islem, for credentials read from an INI section. The Shown handler loads the
 * user and either runs a local step (BDP copy, adding a declaration to the batch folder, the
 * declaration manager panel) or calls IslemeBasla. IslemeBasla starts a worker thread at
 * thMaliyeIslemlereBasla and pumps UI messages until the shared ThreadIslemBitti flag turns true.
 * The worker logs into the site the task needs, then runs the matching step: upload a zipped
 * declaration XML, fetch a tax plate PDF, query POS totals, run SGK matching or download
 * declarations and accrual slips. Most task paths end by closing the browser process and calling
 * Environment.Exit.
 */
using Ionic.Zip;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using DalnoTra;
using DalnoTra.Class;
using DalnoTra.Dialogs;
using DalnoTra.f_UserControls;
using DalnoTra.Forms;
using DalnoTra.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace DalnoTra.Forms
{
	public class frmMaliyeIslemleri : Form
	{
		/// <summary>
		/// Created on the worker thread by eMethods.BrowserHazirla; stays null when the browser
		/// cannot be prepared, and then no site step runs.
		/// </summary>
		public IWebDriver webDriver;

		/// <summary>
		/// The form that opened this one. The Shown handler casts it to frmAnaEkran to read the
		/// field list, so passing any other form type throws there.
		/// </summary>
		private Form _GonderenForm;

		/// <summary>
		/// Opened on ProgramTanimlar.program_ini; every task setting is read from the section named
		/// by _Alanlar[0].
		/// </summary>
		private INIFile iniDosya;

		/// <summary>
		/// Only element 0 is used, as the INI section name for the credentials and task settings.
		/// </summary>
		private string[] _Alanlar;

		/// <summary>
		/// Shared between the UI loop in IslemeBasla and the worker thread; true means no work is
		/// running or the worker stopped. Site steps return at once while it is true, and login
		/// failures set it so the UI loop stops waiting.
		/// </summary>
		private bool ThreadIslemBitti = true;

		/// <summary>
		/// The worker thread started by IslemeBasla; it runs thMaliyeIslemlereBasla.
		/// </summary>
		public Thread mThread;

		/// <summary>
		/// Progress window shown while the worker runs; its text is updated after each browser step
		/// and it is closed on finish or error.
		/// </summary>
		public cGecisScreen gecisScreen;

		private IContainer components = null;

		private PictureBox pictureBox1;

		private Panel panel_maliye;

        /// <summary>
        /// Credentials and file paths loaded in the Shown handler; several methods read this field
        /// even when a user object is passed as a parameter.
        /// </summary>
        public VergiDaireKullaniciBilgileri VDKullanici;

		/// <summary>
		/// Only stores the sender and opens the INI file; the work starts later, when the form's
		/// Shown event fires.
		/// </summary>
		public frmMaliyeIslemleri(Form Gonderen)
		{
			this._GonderenForm = Gonderen;
			this.iniDosya = new INIFile(ProgramTanimlar.program_ini);
			this.InitializeComponent();
			Application.DoEvents();
		}


		/// <summary>
		/// Logs into the newer tax office site by filling the user code, password and PIN fields
		/// and clicking the login link. It returns true once the page has stopped showing loading
		/// text, and false after a rejection alert or any exception, setting ThreadIslemBitti in
		/// both failure cases.
		/// </summary>
		private bool VDSiteyeGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
		{
			try
			{
				eMetods.Git(this.webDriver, "https://intvrg.gib.gov.tr/index.jsp");
				gecisScreen.IcerikDegistir("Yeni Vergi Daire Sitesine Giriş yapılıyor!", "Bekleyiniz.");
				// Each fixed sleep gives the page time to render the next control before
				// ElementBul looks it up.
				Thread.Sleep(1000);
                IWebElement Tikla = eMetods.ElementBul(this.webDriver, By.Id("loginSifreli"), gecisScreen);
				eMetods.Tikla(Tikla);
				Thread.Sleep(500);
				gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("kullaniciKodu"), gecisScreen), VDKullanici.KullaniciKodu, true);
				Thread.Sleep(500);
				gecisScreen.IcerikDegistir("Parola bilgisi giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.XPath("//*[@id='parola']"), gecisScreen), VDKullanici.Parola, true);
				Thread.Sleep(500);
				gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("sifre"), gecisScreen), VDKullanici.Sifre, true);
				gecisScreen.IcerikDegistir("Yeni Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
                eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@id='girisLink']/a/input"), gecisScreen));
				// SwitchTo().Alert() throws when no alert is open, so the empty catch treats "no
				// alert" as a successful login and carries on.
				try
				{
					// Only an alert whose text eMetods.In matches against the error phrases counts
					// as a rejection; any other alert is left alone and login proceeds.
					if (!eMetods.IsNull(this.webDriver.SwitchTo().Alert()) && eMetods.In(this.webDriver.SwitchTo().Alert().Text, new string[] { "hatalı", "doğrulanamadı", "doğrulama kodu" }))
					{
						gecisScreen.IcerikDegistir("Şifre Bilgilerinizde hata olabilir!", "HATA");
						this.ThreadIslemBitti = true;
						return false;
					}
				}
				catch (Exception)
				{
				}
				// After a 3 second pause, each of the four loops polls every 200 ms while
				// eMetods.In matches the page source against the loading phrases, so a page that
				// shows the phrases again between loops is still waited out.
				Thread.Sleep(3000);
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				// Returning true leaves the browser on the logged-in page for the caller's next
				// step.
				return true;
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				this.ThreadIslemBitti = true;
			}
			// Reached only through the catch; it marks the work as finished so the UI loop in
			// IslemeBasla stops.
			this.ThreadIslemBitti = true;
			return false;
		}

		/// <summary>
		/// Shared last step for the new-site tasks: it closes the progress screen, kills the
		/// browser process, releases the UI loop and exits the message loop.
		/// </summary>
		private void IslemSonlandir(cGecisScreen gecisScreen)
		{
			gecisScreen.EkraniKapat();
			eMethods.TarayiciProcessKapat();
			this.ThreadIslemBitti = true;
			Application.Exit();
		}

		/// <summary>
		/// Opens the E-Beyanname section of the new site. It returns false without touching the
		/// page when ThreadIslemBitti is already set, true once the click succeeds, and false if
		/// finding or clicking the element throws.
		/// </summary>
		private bool YeniVDBeyannameBolumuneGir(cGecisScreen gecisScreen)
		{
			if (this.ThreadIslemBitti)
			{
				return false;
			}
			bool girildi;
			try
			{
				eMetods.TarayiciBeklet(this.webDriver, 1000);
                IWebElement element = eMetods.ElementBul(this.webDriver, By.XPath("//p[text() = 'E-Beyanname']"), gecisScreen);
				eMetods.Tikla(element);
				girildi = true;
			}
			catch (Exception)
			{
				girildi = false;
				return girildi;
			}
			return girildi;
		}


		/// <summary>
		/// Adds the current declaration XML to the batch-send folder under a name built from its
		/// contents, then exits the process. The field's path is checked and copied, but the
		/// parameter's path is used to build the target name.
		/// </summary>
		private void TopluBeyannameEkle(VergiDaireKullaniciBilgileri VDKKullanici)
		{
			try
			{
				// The sender form is hidden so only the result dialog stays visible.
				this._GonderenForm.Hide();
				if (!File.Exists(this.VDKullanici.XML_Dosya_Adi))
				{
                    // A missing file only shows a message and returns; the form stays open and the
                    // process does not exit.
                    oDialog.Goster(string.Concat("XML Dosyası mevcut değil!\n", this.VDKullanici.XML_Dosya_Adi), "Dikkat", MessageBoxButtons.OK, false);
					return;
				}
				// With BDPAktar false the name is
				// "{folder}\{vdKodu}_{vergiTC}_{version}_{start}-{end}.xml", so the same
				// declaration and period overwrite one file instead of piling up copies.
				string hedefDosya = this.XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false, ProgramTanimlar.TopluBeyannameDizin);
				File.Copy(this.VDKullanici.XML_Dosya_Adi, hedefDosya, true);
				dialogBDP.Goster(hedefDosya, "Beyanname listenize eklenmiştir.", "Toplu Beyanname");
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			catch (Exception exception)
			{
				// Failures are logged, and the process still closes the browser and exits.
				eMetods.Logla(exception.Message, "İşaretlenmedi", true);
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
		}

		/// <summary>
		/// Sends every file in the batch folder as one zip through the old e-declaration site, then
		/// offers to delete the folder and exits. It is the batch path that thMaliyeIslemlereBasla
		/// takes for TopluBeyannameGonder.
		/// </summary>
		private void EskiTopluBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
		{
			try
			{
                // An empty folder ends the process with a message. A missing folder makes GetFiles
                // throw, and the catch logs it.
                if (Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin).Length == 0)
                {
                    oDialog.Goster("Toplu Beyanname Gönderimİ için Eklenmiş Beyanname bulunamadı....", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                // The zip sits inside the folder it packs. It is deleted before the file list is
                // read so an old archive is not packed into the new one.
                string zipDosyasi = string.Format("{0}\\{1}.zip", ProgramTanimlar.TopluBeyannameDizin, "eByn");
                if (File.Exists(zipDosyasi))
                {
                    File.Delete(zipDosyasi);
                }
                using (ZipFile zip = new ZipFile())
                {
                    string[] files = Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin);
                    for (int i = 0; i < files.Length; i++)
                    {
                        string dosya = files[i];
                        if (File.Exists(dosya))
                        {
                            // An empty archive path stores each file at the zip root with no
                            // folder prefix.
                            zip.AddFile(dosya, "");
                        }
                    }
                    zip.Save(zipDosyasi);
                }
                // Login uses the VDKullanici field. EskiVDBeyannameGonder gets the zip path and,
                // because the task is TopluBeyannameGonder, returns here instead of exiting.
                if (this.EskiVDBeyannameSitesineGir(VDKullanici, gecisScreen))
                {
                    this.EskiVDBeyannameGonder(VDKullanici, gecisScreen, zipDosyasi);
                }
                // The user confirms before the folder, zip included, is deleted recursively.
                // Declining keeps the XMLs, and the next batch send includes them again.
                if (oDialog.Goster("Toplu Gönderme işleminiz tamamlandı ise; Gönderilen XML Dosyaları silinecek!\nOnaylıyor musunuz?\nNOT: Gönderdikten sonra; Silmezseniz, Tekrardan sonra ki Beyannameye dahil olur....", "Beyanname XML Dosyalarını Silmek istiyor musunuz", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    (new DirectoryInfo(ProgramTanimlar.TopluBeyannameDizin)).Delete(true);
                }
                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
            }
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}

		/// <summary>
		/// Same batch zip and upload as EskiTopluBeyannameGonder, but on the new site's E-Beyanname
		/// section. It returns early when ThreadIslemBitti is set or the section cannot be opened.
		/// </summary>
		private void ThTopluBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
		{
			if (this.ThreadIslemBitti)
			{
				return;
			}
			try
			{
                // An empty batch folder ends the process before any browser step.
                if (Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin).Length == 0)
                {
                    oDialog.Goster("Toplu Beyanname Gönderimİ için Eklenmiş Beyanname bulunamadı....", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                if (this.YeniVDBeyannameBolumuneGir(gecisScreen))
                {
                    // The old zip is removed before enumeration so the new archive never contains
                    // it.
                    string zipDosyasi = string.Format("{0}\\{1}.zip", ProgramTanimlar.TopluBeyannameDizin, "eByn");
                    if (File.Exists(zipDosyasi))
                    {
                        File.Delete(zipDosyasi);
                    }
                    using (ZipFile zip = new ZipFile())
                    {
                        string[] files = Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin);
                        for (int i = 0; i < files.Length; i++)
                        {
                            string dosya = files[i];
                            if (File.Exists(dosya))
                            {
                                zip.AddFile(dosya, "");
                            }
                        }
                        zip.Save(zipDosyasi);
                    }
                    gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
                    // Upload sequence: open the package form, type the zip path into the file
                    // input, submit, run the check and confirm. Each step waits about one second
                    // for the page to change.
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("Paket Gönder"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.XPath("//input[@type='file']"), gecisScreen), zipDosyasi, false);
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@type='submit']"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='Kontrol Et']"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1500);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='Tamam']"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    gecisScreen.IcerikDegistir("Beyanname listeleri bölümüne girildi.", "Bekleyiniz");
                    // Opens the declaration list page so the user can see the upload result before
                    // the deletion prompt.
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("tıklayınız."), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    if (oDialog.Goster("Toplu Gönderme işleminiz tamamlandı ise; Geçici Beyanname dosyalarınız silinecek!\nOnaylıyor musunuz?", "Beyanname Dosyalarını Silmek istiyor musunuz", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        (new DirectoryInfo(ProgramTanimlar.TopluBeyannameDizin)).Delete(true);
                    }
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
            }
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}
		/// <summary>
		/// Uploads the single current declaration XML as a one-file zip on the new site and then
		/// exits the process. A missing XML shows a message and exits before any browser step.
		/// </summary>
		private void YeniVDBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
		{
			if (this.ThreadIslemBitti)
			{
				return;
			}
			try
			{
				if (!File.Exists(this.VDKullanici.XML_Dosya_Adi))
				{
                    oDialog.Goster(string.Concat("XML Dosyası mevcut değil!\n", this.VDKullanici.XML_Dosya_Adi), "Dikkat", MessageBoxButtons.OK, false);
					eMethods.TarayiciProcessKapat();
					Environment.Exit(0);
				}
				if (this.YeniVDBeyannameBolumuneGir(gecisScreen))
				{
					// The copy goes to the program temp folder under the standard prepared name,
					// so the zip holds a file named by its contents rather than by the user's
					// original file name.
					string xmlKopya = this.XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false, ProgramTanimlar.Program_Temp_Dizini);
					File.Copy(this.VDKullanici.XML_Dosya_Adi, xmlKopya, true);
                    string zipDosyaYolu = Path.GetDirectoryName(xmlKopya);
                    // The zip is named eByn.zip in the same temp folder as the copy. An old one is
                    // removed first so the archive contains only this declaration.
                    string zipDosyasi = string.Format("{0}\\{1}.zip", zipDosyaYolu, "eByn");
					if (File.Exists(zipDosyasi))
					{
						File.Delete(zipDosyasi);
					}
					// The check is on the source path, not the copy; the copy was already made on
					// the line above.
					if (File.Exists(VDKKullanici.XML_Dosya_Adi))
					{
						using (ZipFile zip = new ZipFile())
						{
							zip.AddFile(xmlKopya, "");
							zip.Save(zipDosyasi);
						}
					}
					gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("Paket Gönder"), gecisScreen));
					eMetods.TarayiciBeklet(this.webDriver, 1000);
					eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.XPath("//input[@type='file']"), gecisScreen), zipDosyasi, false);
					eMetods.TarayiciBeklet(this.webDriver, 1000);
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@type='submit']"), gecisScreen));
					eMetods.TarayiciBeklet(this.webDriver, 1000);
					gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='Kontrol Et']"), gecisScreen));
					eMetods.TarayiciBeklet(this.webDriver, 1500);
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='Tamam']"), gecisScreen));
					eMetods.TarayiciBeklet(this.webDriver, 1000);
					gecisScreen.IcerikDegistir("Beyanname listeleri bölümüne girildi.", "Bekleyiniz");
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("tıklayınız."), gecisScreen));
					eMetods.TarayiciBeklet(this.webDriver, 1000);
				}
				// Reached on success or when the section could not be opened; in both cases the
				// browser is closed and the process exits.
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}

		/// <summary>
		/// Uploads a zip through the old e-declaration site's package form. With an empty _ZipAdi
		/// it first builds eByn.zip in the temp folder from a renamed copy of the current XML;
		/// batch sending passes a ready zip instead.
		/// </summary>
		private void EskiVDBeyannameGonder(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen, string _ZipAdi = "")
		{
			if (this.ThreadIslemBitti)
			{
				return;
			}
			try
			{
				// The package menu item is clicked before the zip is prepared, so the page can
				// load while files are copied.
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//span[text()='Paket Gönder']"), gecisScreen));
				if (_ZipAdi == string.Empty)
				{
					if (!File.Exists(this.VDKullanici.XML_Dosya_Adi))
					{
                        oDialog.Goster(string.Concat("XML Dosyası mevcut değil!\n", this.VDKullanici.XML_Dosya_Adi), "Dikkat", MessageBoxButtons.OK, false);
						eMethods.TarayiciProcessKapat();
						Environment.Exit(0);
					}
					string xmlKopya = this.XMLDosyaAdiniHazirla(VDKKullanici.XML_Dosya_Adi, false, ProgramTanimlar.Program_Temp_Dizini);
					File.Copy(this.VDKullanici.XML_Dosya_Adi, xmlKopya, true);
					_ZipAdi = string.Format("{0}\\{1}.zip", Path.GetDirectoryName(xmlKopya), "eByn");
					if (File.Exists(_ZipAdi))
					{
						File.Delete(_ZipAdi);
					}
					if (File.Exists(VDKKullanici.XML_Dosya_Adi))
					{
						using (ZipFile zip = new ZipFile())
						{
							zip.AddFile(xmlKopya, "");
							zip.Save(_ZipAdi);
						}
					}
				}
				gecisScreen.IcerikDegistir("Beyanname Yükleme bölümüne girildi", "Bekleyiniz");
				IWebElement elementById = this.webDriver.FindElement(By.Id("pgif1"));
				// The upload form lives in the frame pgif1. The driver must switch into it before
				// the "paket" and "gonderButton" fields can be found.
				this.webDriver.SwitchTo().Frame(elementById);
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Name("paket"), gecisScreen), _ZipAdi, false);
				eMetods.TarayiciBeklet(this.webDriver, 1000);
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("gonderButton"), gecisScreen));
				eMetods.TarayiciBeklet(this.webDriver, 1000);
				gecisScreen.IcerikDegistir("Beyanname Gönderildi, Kontrol ediliyor!", "Bekleyiniz");
				eMetods.TarayiciBeklet(this.webDriver, 1500);
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='Kontrol Et']"), gecisScreen));
				eMetods.TarayiciBeklet(this.webDriver, 1500);
				// Batch sending needs control back in EskiTopluBeyannameGonder for the delete
				// prompt; for every other task the process ends here.
				if (ProgramTanimlar.Islem != eGorev.TopluBeyannameGonder)
				{
					eMethods.TarayiciProcessKapat();
					Environment.Exit(0);
				}
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}
		/// <summary>
		/// Opens the VKN–SGK number matching form on the new site and uploads the user's Excel file
		/// through its importer. It skips all browser steps and only shows a warning when the Excel
		/// path does not exist.
		/// </summary>
		private void SGKEslemeYap(VergiDaireKullaniciBilgileri VDKKullanici, cGecisScreen gecisScreen)
		{
			if (this.ThreadIslemBitti)
			{
				return;
			}
			try
			{
                if (!File.Exists(VDKKullanici.Excel_Dosya_Adi))
                {
                    eMethods.MesajGoster(string.Format("SGK Numarası - Vergi No Eşleme için\nExcel Dosyası bulunamadı!!\n{0}\n\nİşleme devam edilemiyor!", VDKKullanici.Excel_Dosya_Adi), " UYARI", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@rel='t_appDigerBldBlgGrs2']//p"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("Vergi Kimlik Numarası ile SGK Sicil Numarası Birleştirmesine İlişkin Bildirimler Yeni"), gecisScreen));

                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@class='cs-popup-content']//input"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@class='csc-button-group']//input[@value='Yeni Kayıt']"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.LinkText("Excel Dosyasından Veri Yüklemek İstiyorum"), gecisScreen));
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    // Inside the importer container, input index 1 is used as the file field and
                    // index 2 as the load button. Fewer than three inputs throws, and the catch
                    // sets ThreadIslemBitti.
                    eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.XPath("//*[@rel='xlsImporter']"), gecisScreen).FindElements(By.TagName("input"))[1], VDKKullanici.Excel_Dosya_Adi, true);
                    eMetods.TarayiciBeklet(this.webDriver, 1000);
                    eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@rel='xlsImporter']"), gecisScreen).FindElements(By.TagName("input"))[2]);
                }
            }
			catch (Exception)
			{
				// Any failure ends the worker's wait without a log entry; the dispatcher still
				// asks about opening the Excel file afterwards.
				this.ThreadIslemBitti = true;
				return;
			}
		}
		/// <summary>
		/// Reads the POS sales table for a month and year set in the INI section, shows it for
		/// approval, and on OK writes one line per row plus a total line to HedefDosya. Afterwards
		/// the browser is closed and the process exits, so the dispatcher's IslemSonlandir runs
		/// only when this method throws.
		/// </summary>
		private void thPOSSorgula(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
		{
			if (this.ThreadIslemBitti)
			{
				return;
			}
			try
			{
				Application.DoEvents();
				// HedefDosya, Yil and Ay come from the task's INI section. Ay and Yil must equal
				// option values in the month and year drop-downs, or SelectByValue throws.
				string hedefDosya = this.iniDosya.OkuString(this._Alanlar[0], "HedefDosya");
				string yil = this.iniDosya.OkuString(this._Alanlar[0], "Yil");
				string ay = this.iniDosya.OkuString(this._Alanlar[0], "Ay");
				eMetods.TarayiciBeklet(this.webDriver, 1000);
                eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//p[text() = 'Mükellef Dosyası']"), gecisScreen));
                eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//a[text() = 'Pos Bilgileri']"), gecisScreen));
				SelectElement selectElement = new SelectElement(eMetods.ElementBul(this.webDriver, By.XPath("//div[@rel='ay']//select"), gecisScreen));
				selectElement.SelectByValue(ay);
				SelectElement selectElement1 = new SelectElement(eMetods.ElementBul(this.webDriver, By.XPath("//div[@rel='yil']//select"), gecisScreen));
				selectElement1.SelectByValue(yil);
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='TAMAM']"), gecisScreen));
				Thread.Sleep(1000);
				DataTable dataTable = new DataTable();
				dataTable.Columns.Add("bankavergino", typeof(string));
				dataTable.Columns.Add("bankaadi", typeof(string));
				dataTable.Columns.Add("uyeisyerino", typeof(string));
				dataTable.Columns.Add("tutar", typeof(decimal));
				// Rows are found by a numeric rel attribute. Cells are then read by 1-based
				// position: for row 2, column 3 the XPath becomes "//div//tr[@rel>=0][2]//td[3]".
				int satirSayisi = eMetods.ElementleriBul(this.webDriver, By.XPath("//div//tr[@rel>=0]"), gecisScreen).Count;
				string hucreXPath = "//div//tr[@rel>=0][{0}]//td[{1}]";
				for (int i = 1; i <= satirSayisi; i++)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["bankavergino"] = eMetods.ElementBul(this.webDriver, By.XPath(string.Format(hucreXPath, i.ToString(), "1")), gecisScreen).Text;
					dataRow["bankaadi"] = eMetods.ElementBul(this.webDriver, By.XPath(string.Format(hucreXPath, i.ToString(), "2")), gecisScreen).Text;
					dataRow["uyeisyerino"] = eMetods.ElementBul(this.webDriver, By.XPath(string.Format(hucreXPath, i.ToString(), "3")), gecisScreen).Text;
					// The amount text goes through NumberExtensions.ToDecimal, so tutar holds a
					// decimal and the sum below needs no parsing.
					dataRow["tutar"] = NumberExtensions.ToDecimal(eMetods.ElementBul(this.webDriver, By.XPath(string.Format(hucreXPath, i.ToString(), "4")), gecisScreen).Text);
					dataTable.Rows.Add(dataRow);
				}
				DialogPOS dialogPOS = new DialogPOS();
				dialogPOS.GridHazirla(dataTable);
				if (dialogPOS.ShowDialog() == DialogResult.OK)
				{
					// Null amounts count as zero; for rows of 100.50 and 200 the total is 300.50.
					decimal toplam = (
						from r in dataTable.AsEnumerable()
						select (r.Field<decimal?>("tutar") ?? decimal.Zero)).Sum<decimal>();
					// Nothing is written when the target's folder is missing. Otherwise the old
					// file is removed so the output holds only this query.
					if (Directory.Exists(Path.GetDirectoryName(hedefDosya)))
					{
						if (File.Exists(hedefDosya))
						{
							File.Delete(hedefDosya);
						}
						foreach (DataRow row in dataTable.Rows)
						{
							// Column order in the file is bank tax number, merchant number, bank
							// name, amount, each followed by a space before the semicolon.
							eMethods.DosyayaYazdir(hedefDosya, string.Format("{0} ;{1} ;{2} ;{3}", row["bankavergino"].ToString(), row["uyeisyerino"].ToString(), row["bankaadi"].ToString(), row["tutar"].ToString()));
						}
						// The last line is only the total, formatted by decimal.ToString in the
						// current culture.
						eMethods.DosyayaYazdir(hedefDosya, toplam.ToString());
					}
				}
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}

		/// <summary>
		/// Has an empty body, so calling it has no effect.
		/// </summary>
		private void GuvenlikCikisYap()
		{
		}

		/// <summary>
		/// Worker-thread entry point. It creates the browser, picks the login the task needs and
		/// hands off to the task step. Every path that returns normally either exits the process or
		/// leaves ThreadIslemBitti set by the step it called.
		/// </summary>
		private void thMaliyeIslemlereBasla(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen, object Veri = null)
		{
			try
			{
				Application.DoEvents();
                this.webDriver = eMethods.BrowserHazirla(ProgramTanimlar.Tarayici);
                // A null driver skips all work and only sets ThreadIslemBitti.
                if (this.webDriver == null)
                {
                    this.ThreadIslemBitti = true;
                }
                if (this.webDriver != null)
                {
                    // Tax-plate download and plain old-site login both use the intvd site. Only
                    // the download continues after login, because the entry-only task exits inside
                    // EskiVDSitesineGir.
                    if (ProgramTanimlar.Islem == eGorev.VergiLevhasiIndir || ProgramTanimlar.Islem == eGorev.EskiVergiDaireSitesineGir)
                    {
                        if (this.EskiVDSitesineGir(VDKullanici, gecisScreen) && ProgramTanimlar.Islem == eGorev.VergiLevhasiIndir)
                        {
                            this.VergiLevhasiIndir(gecisScreen);
                        }
                    }
                    else if (!eMetods.In<eGorev>(ProgramTanimlar.Islem, new eGorev[] { eGorev.EskiVDBeyannameGONDER, eGorev.YeniVDBeyannameGONDER, eGorev.TopluBeyannameGonder, eGorev.EskiEBeyanSitesineGir, eGorev.YeniVDBeyannameYoneticisi }))
                    {
                        // Tasks outside the listed set use the new intvrg site. A failed login
                        // returns with ThreadIslemBitti already set by VDSiteyeGir.
                        if (!this.VDSiteyeGir(VDKullanici, gecisScreen))
                        {
                            return;
                        }
                        switch (ProgramTanimlar.Islem)
                        {
                            case eGorev.YeniVergiDaireSGKVNEsle:
                                {
                                    this.SGKEslemeYap(VDKullanici, gecisScreen);
                                    // The Excel question is asked even when SGKEslemeYap warned
                                    // that the file was missing; Process.Start then gets a path
                                    // that does not exist.
                                    bool sender = oDialog.Goster("Oluşan Excel Dosyasını Görüntülemek ister misiniz?", "Görüntüle", MessageBoxButtons.YesNo, false) == DialogResult.Yes;
                                    if (sender)
                                    {
                                        Process.Start(VDKullanici.Excel_Dosya_Adi);
                                        break;
                                    }
                                    else
                                        break;
                                }
                            case eGorev.POSSorgula:
                                {
                                    this.thPOSSorgula(VDKullanici, gecisScreen);
                                    break;
                                }
                        }
                        // Closes everything and calls Application.Exit after SGK matching, and
                        // after a POS query that threw.
                        this.IslemSonlandir(gecisScreen);
                    }
                    else if (ProgramTanimlar.Islem != eGorev.TopluBeyannameGonder)
                    {
                        // The remaining single-file tasks log into the old e-declaration site.
                        // Both send tasks, new-site ones included, upload through
                        // EskiVDBeyannameGonder with an empty zip name so it builds its own zip.
                        if (this.EskiVDBeyannameSitesineGir(VDKullanici, gecisScreen))
                        {
                            if (eMetods.In<eGorev>(ProgramTanimlar.Islem, new eGorev[] { eGorev.EskiVDBeyannameGONDER, eGorev.YeniVDBeyannameGONDER }))
                            {
                                this.EskiVDBeyannameGonder(VDKullanici, gecisScreen, "");
                                Environment.Exit(0);
                            }
                            if (ProgramTanimlar.Islem == eGorev.YeniVDBeyannameYoneticisi)
                            {
                                // Veri comes from IslemeBasla; a null or wrongly typed value makes
                                // the download step throw, and its catch only logs the error.
                                this.eskiSiteBeyannameIndır(gecisScreen, Veri as BeyannameIndirmeTanimlari);
                            }
                        }
                    }
                    else
                    {
                        this.EskiTopluBeyannameGonder(VDKullanici, gecisScreen);
                    }
                }
            }
			catch (Exception exception)
			{
				// Any unhandled failure closes the progress screen, logs the message and releases
				// the UI loop; the process itself keeps running.
				gecisScreen.EkraniKapat();
				eMetods.Logla(exception.Message, "Error", false);
                this.ThreadIslemBitti = true;
            }
		}

		/// <summary>
		/// Logs into the old e-declaration site and stores the session TOKEN with the current time
		/// under "eBeyan" in the program definitions INI. Before logging in, it uses the saved
		/// token to log the previous session out.
		/// </summary>
		private bool EskiVDBeyannameSitesineGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
		{
			string token = "";
			try
			{
				try
				{
					using (INIFile iNIFile = new INIFile(ProgramTanimlar.program_tanimlari))
					{
						string kayitliTarih = iNIFile.OkuString("eBeyan", "Tarih");
						DateTime tarih = new DateTime();
						// Minutes is only the minutes part of the span, from -59 to 59. A token
						// saved 15 minutes ago gives -15 and 2 hours 5 minutes ago gives -5, both
						// at most 10, so any saved time in the past passes; one 30 minutes ahead
						// gives 30 and skips the logout.
						if (!eMetods.BosveyaNull(kayitliTarih) && DateTime.TryParse(kayitliTarih, out tarih) && tarih.Subtract(DateTime.Now).Minutes <= 10)
						{
							token = iNIFile.OkuString("eBeyan", "Token");
							WebClient webClient = new WebClient();
							string cikisAdresi = string.Format("https://ebeyanname.gib.gov.tr/eyeks?_dc=15096545645&eyekscommand=ajaxlogout&redirectionpath=context1&TOKEN={0}", token);
							// The server's reply to the logout call is only logged; failures here
							// are caught below and do not stop the login.
							eMetods.Logla(webClient.DownloadString(cikisAdresi), "", false);
						}
					}
				}
				catch (Exception exception)
				{
					eMetods.Logla(exception.Message, "Token Yakala", false);
                }

				eMetods.Git(this.webDriver, "https://ebeyanname.gib.gov.tr/index.html");
				// Runs a script that reopens the window as _self and sets itself as opener, before
				// the login page is loaded.
				eMetods.JavaScriptCalistir(this.webDriver, "w=window.open('.', '_self', '');self.opener=w;", 250);
                eMetods.Git(this.webDriver, "https://ebeyanname.gib.gov.tr/giris.html");
                gecisScreen.IcerikDegistir("Eski Vergi Daire Beyanname Sitesine Giriş yapılıyor!", "Bekleyiniz.");
				Thread.Sleep(1000);
				gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
				// Credential fields map as username to KullaniciKodu, password2 to Parola and
				// password1 to Sifre; the new site uses other ids for the same values.
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("username"), gecisScreen), VDKullanici.KullaniciKodu, true);
				Thread.Sleep(500);
				gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("password2"), gecisScreen), VDKullanici.Parola, true);
				Thread.Sleep(500);
				gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
				eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("password1"), gecisScreen), VDKullanici.Sifre, true);
				gecisScreen.IcerikDegistir("Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@id='loginForm']/table/tbody/tr[5]/td/input"), gecisScreen));
				Thread.Sleep(3000);
				// The four identical loops each poll every 200 ms while eMetods.In matches the
				// page source against the loading phrases, so loading text that reappears between
				// loops is still waited out.
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				try
				{
					// The token is read through the page's getTOKEN function. An empty result
					// leaves the stored token and time unchanged, and errors are only logged.
					string yeniToken = eMetods.toStr(eMetods.JavaScriptCalistir(this.webDriver, "return getTOKEN()", 10));
					if (!eMetods.BosveyaNull(yeniToken))
					{
						using (INIFile iNIFile1 = new INIFile(ProgramTanimlar.program_tanimlari))
						{
							iNIFile1.Yaz("eBeyan", "Token", yeniToken);
							iNIFile1.Yaz("eBeyan", "Tarih", eMetods.toStr(DateTime.Now));
						}
					}
				}
				catch (Exception exception1)
				{
					eMetods.Logla(exception1.Message, "Token Yakala", false);
				}
				// For the entry-only task the process exits here without closing the browser
				// process, unlike most other exit points.
				if (eMetods.In<eGorev>(ProgramTanimlar.Islem, new eGorev[] { eGorev.EskiEBeyanSitesineGir }))
				{
					Environment.Exit(0);
				}
				return true;
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				this.ThreadIslemBitti = true;
			}
			// Reached only after the outer catch, so the worker's caller sees a failed login and
			// the UI loop ends.
			this.ThreadIslemBitti = true;
			return false;
		}

		/// <summary>
		/// Logs into the old intvd tax office site through its login popup. It returns true after
		/// the loading text clears and false on any exception, and exits the process when plain
		/// site entry was the whole task.
		/// </summary>
		private bool EskiVDSitesineGir(VergiDaireKullaniciBilgileri VDKullanici, cGecisScreen gecisScreen)
		{
			try
			{
				eMetods.Git(this.webDriver, "https://intvd.gib.gov.tr/internetvd/index.jsp");
                gecisScreen.IcerikDegistir("Eski Vergi Daire Sitesine Giriş yapılıyor!", "Bekleyiniz.");
				Thread.Sleep(500);
				// openLoginPopup opens a new window. The driver switches to the last window handle
				// because the login fields live there, not in the original page.
				eMetods.JavaScriptCalistir(this.webDriver, "openLoginPopup();", 10);
                this.webDriver.SwitchTo().Window(this.webDriver.WindowHandles.Last<string>());
				gecisScreen.IcerikDegistir("Kullanıcı Kodu giriliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("username"), gecisScreen), VDKullanici.KullaniciKodu, true);
                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("password2"), gecisScreen), VDKullanici.Parola, true);
                Thread.Sleep(500);
                gecisScreen.IcerikDegistir("Parola bilgisi griliyor!", "Bekleyiniz.");
                eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("password1"), gecisScreen), VDKullanici.Sifre, true);
				gecisScreen.IcerikDegistir("Vergi Daire Sitesine giriş yapıldı!", "Bekleyiniz.");
				// The login button is found by its position in the form's second table; the
				// popup's layout must keep that structure.
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//*[@id='loginForm']/div/table[2]/tbody/tr[5]/td/input"), gecisScreen));
				Thread.Sleep(3000);
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				while (eMetods.In(this.webDriver.PageSource, new string[] { "bekleyiniz", "yükleniyor", "hazırlanıyor", "Oturum başlatılıyor" }))
				{
					Thread.Sleep(200);
				}
				// The exit happens only after the loading loops, so the user gets an already
				// logged-in window.
				if (ProgramTanimlar.Islem == eGorev.EskiVergiDaireSitesineGir)
				{
					Environment.Exit(0);
				}
				return true;
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				this.ThreadIslemBitti = true;
			}
			this.ThreadIslemBitti = true;
			return false;
		}

		/// <summary>
		/// Opens the tax plate query, reads the approval code and session TOKEN from the page,
		/// builds the image URL from them and downloads it to VERGILEVHA.PDF in the temp folder.
		/// The PDF is then opened with Process.Start, the browser closed and the process exited.
		/// </summary>
		private void VergiLevhasiIndir(cGecisScreen gecisScreen)
		{
			try
			{
                string adresSablonu = "https://intvd.gib.gov.tr/internetvd/dispatch?cmd=IMAJ&subcmd=IVD_VRG_LVH_GORUNTULE&onayKodu={0}&TOKEN={1}&vrgLvhBoyut=buyuk&vrgLvhRenk=gri";
                string vergiNo = this.iniDosya.OkuString(this._Alanlar[0], "VergiNo");
				// A value of 1 means the plate of a taxpayer given by VergiNo is fetched; any
				// other value selects the second list item without entering a number.
				int smmmSifresiKullanildi = this.iniDosya.OkuInteger(this._Alanlar[0], "SMMMSifresiKullanildi");
                eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//TD[text() = 'SORGULAMALAR']"), gecisScreen));
                eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//li[text() = 'Vergi Levhası Bilgileri']"), gecisScreen));
                if (smmmSifresiKullanildi != 1)
				{
					Thread.Sleep(1000);
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//li[2]"), gecisScreen));
				}
				else
				{
					// Numbers shorter than 10 characters end the process. Exactly 11 characters go
					// into the TC identity field and exactly 10 into the tax number field; 12 or
					// more fill neither field and the page's kontrol() runs with both empty.
					if (vergiNo.Length < 10)
					{
                        oDialog.Goster("Vergi Numarası Hatalı\n VergiNo = " + vergiNo, "Dikkat", MessageBoxButtons.OK, false);
						eMethods.TarayiciProcessKapat();
						Environment.Exit(0);
					}
					if (vergiNo.Length == 11)
					{
						eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("mukellefTCKimlikNo"), gecisScreen), vergiNo, true);
					}
					if (vergiNo.Length == 10)
					{
						eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Id("mukellefVergiNo"), gecisScreen), vergiNo, true);
					}
					eMetods.JavaScriptCalistir(this.webDriver, "return kontrol()", 10);
				}
				Thread.Sleep(1000);
                // The approval code is taken from the first cell of the second row of the 800-wide
                // result table and is placed with the TOKEN into the {0} and {1} slots of the
                // template.
                string onayKodu = eMetods.ElementBul(this.webDriver, By.XPath("//table[@width='800']//tr[2]//td[1]"), gecisScreen).Text;
                string token = eMetods.JavaScriptCalistir(this.webDriver, "return document.getElementById('TOKEN').value", 10).ToString();
				string adres = string.Format(adresSablonu, onayKodu, token);
				(new Indirici(this, gecisScreen)).DosyaIndir(adres, string.Concat(ProgramTanimlar.Program_Temp_Dizini, "\\VERGILEVHA.PDF"), "Vergi Levhası indiriliyor", null, true);
				Process.Start(string.Concat(ProgramTanimlar.Program_Temp_Dizini, "\\VERGILEVHA.PDF"));
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}

		/// <summary>
		/// Loads the user from the INI section and routes the task. BDP sending and batch adding
		/// need no site login, so only those two tasks skip the empty-credential check.
		/// </summary>
		private void frmMaliyeIslemleri_Shown(object sender, EventArgs e)
		{
			this._Alanlar = ((frmAnaEkran)this._GonderenForm).AlanListesi;
            this.VDKullanici = new VergiDaireKullaniciBilgileri();
            this.VDKullanici.KullaniciKodu = this.iniDosya.OkuString(this._Alanlar[0], "KullaniciKodu").Trim();
            this.VDKullanici.Parola = this.iniDosya.OkuString(this._Alanlar[0], "Parola").Trim();
            this.VDKullanici.Sifre = this.iniDosya.OkuString(this._Alanlar[0], "Sifre").Trim();
            this.VDKullanici.XML_Dosya_Adi = this.iniDosya.OkuString(this._Alanlar[0], "XML_Dosya_Adi").Trim();
            this.VDKullanici.Excel_Dosya_Adi = this.iniDosya.OkuString(this._Alanlar[0], "Excel_Dosya_Adi").Trim();
			if (!eMetods.In<eGorev>(ProgramTanimlar.Islem, new eGorev[] { eGorev.BDPGonder, eGorev.TopluBeyannameEkle }) && (this.VDKullanici.KullaniciKodu == string.Empty || this.VDKullanici.Parola == string.Empty || this.VDKullanici.Sifre == string.Empty))
			{
                // The message lists the three values as read, so the user can see which one is
                // empty.
                oDialog.Goster(string.Format("Şifre tanımları eksik!!\nKullanıcı Kodu : {0}\nParola : {1}\nŞifre: {2}", this.VDKullanici.KullaniciKodu, this.VDKullanici.Parola, this.VDKullanici.Sifre), "ŞİFRE TANIMLARI EKSİK", MessageBoxButtons.OK, false);
				eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			switch (ProgramTanimlar.Islem)
			{
				case eGorev.BDPGonder:
				{
					this.BDPGonder();
					Environment.Exit(0);
					return;
				}
				case eGorev.TopluBeyannameGonder:
				{
					// Shows the batch grid; a Yes answer there starts the worker, and the process
					// exits whichever way the user answers.
					this.TopluBeyannameGonder();
					Environment.Exit(0);
					return;
				}
				case eGorev.EskiVergiDaireSitesineGir:
				case eGorev.YeniVergiDaireSitesineGir:
				case eGorev.YeniVergiDaireSGKVNEsle:
                case eGorev.VergiLevhasiIndir:
				case eGorev.YeniVDBeyannameGONDER:
				case eGorev.EskiVDBeyannameGONDER:
                case eGorev.EskiEBeyanSitesineGir:
                case eGorev.POSSorgula:
                    {
						this.IslemeBasla(null);
						// For these tasks the process exits once the worker finishes. SGK
						// matching, tax plate download and POS query are not in the list; they
						// close the process themselves, and after a failure the form stays open.
						if (eMetods.In<eGorev>(ProgramTanimlar.Islem, new eGorev[] { eGorev.YeniVergiDaireSitesineGir, eGorev.EskiEBeyanSitesineGir, eGorev.EskiVergiDaireSitesineGir, eGorev.YeniVDBeyannameGONDER, eGorev.EskiVDBeyannameGONDER }))
						{
							Environment.Exit(0);
						}
						break;
					}
                case eGorev.YeniVDBeyannameYoneticisi:
                    {
                        // The declaration manager runs inside this form's panel instead of the
                        // worker thread; the panel starts hidden and is shown here.
                        uc_BeyannameYoneticisi _BeyannameYoneticisi = new uc_BeyannameYoneticisi(this, VDKullanici);
                        this.panel_maliye.Controls.Add(_BeyannameYoneticisi);
                        this.panel_maliye.Visible = true;
                        _BeyannameYoneticisi.Dock = DockStyle.Fill;
                        _BeyannameYoneticisi.Show();
                        break;
                    }
				case eGorev.TopluBeyannameEkle:
				{
					this.TopluBeyannameEkle(this.VDKullanici);
					return;
				}
				default:
				{
					return;
				}
			}

		}

		/// <summary>
		/// Lists the XMLs in the batch folder in a grid so the user can confirm before batch
		/// sending, and starts the worker on confirmation. Files without an .XML extension are
		/// deleted during the scan, leftover eByn.zip included.
		/// </summary>
		public void TopluBeyannameGonder()
		{
			DataTable dataTable = new DataTable();
			dataTable.Columns.Add("islemsonuc", typeof(Image));
			dataTable.Columns.Add("aciklama", typeof(string));
			dataTable.Columns.Add("sonuc_aciklama", typeof(string));
			dataTable.Columns.Add("beyanname", typeof(GIB_Beyanname_Turleri));
			dataTable.Columns.Add("donem", typeof(string));
			dataTable.Columns.Add("firmaunvani", typeof(string));
			dataTable.Columns.Add("VergiTC", typeof(string));
			dataTable.Columns.Add("guid", typeof(string));
			string[] files = Directory.GetFiles(ProgramTanimlar.TopluBeyannameDizin);
			for (int i = 0; i < files.Length; i++)
			{
				string dosya = files[i];
				try
				{
					if (Path.GetExtension(dosya).ToUpper() != ".XML")
					{
						File.Delete(dosya);
					}
					else
					{
						string guid = Guid.NewGuid().ToString();
						DataRow dataRow = dataTable.NewRow();
						dataRow["islemsonuc"] = Resources.checks_32;
						dataRow["guid"] = guid;
						dataRow["sonuc_aciklama"] = "Beyanname Gönderime Hazır.";
						XmlDocument xmlDocument = new XmlDocument();
						xmlDocument.XmlResolver = null;
						xmlDocument.Load(dosya);
						// The file name without extension, split on '_', needs at least five
						// parts: part 1 is the tax/TC number, part 2 a GIB_Beyanname_Turleri name
						// and part 4 the "start-end" period. A shorter name or an unknown type
						// throws to the outer catch, and that file is reported and left out of the
						// grid.
						string[] parcalar = Path.GetFileNameWithoutExtension(dosya).Split(new char[] { '_' });
						string[] donemler = parcalar[4].Split(new char[] { '-' });
						try
						{
							// Each period part is read as ddMMyyyy: characters 2–3 give the month
							// and 4–7 the year. Only the end month is shown, as the month name and
							// year in the current culture.
							DateTime baslangic = new DateTime(Convert.ToInt32(donemler[0].Substring(4, 4)), Convert.ToInt32(donemler[0].Substring(2, 2)), 1);
							DateTime bitis = new DateTime(Convert.ToInt32(donemler[1].Substring(4, 4)), Convert.ToInt32(donemler[1].Substring(2, 2)), 1);
							dataRow["donem"] = bitis.ToString("MMMM yyyy");
						}
						catch (Exception exception)
						{
							// A malformed period is only logged; the row is still added with an
							// empty period column.
							eMetods.Logla(exception.Message, "Error", false);
						}
						dataRow["beyanname"] = Enum.Parse(typeof(GIB_Beyanname_Turleri), parcalar[2]);
						dataRow["VergiTC"] = parcalar[1];
						// The firm title is the taxpayer surname followed by the first name, taken
						// from the XML's mukellef node.
						dataRow["firmaunvani"] = string.Concat(eMetods.YaziGetir(xmlDocument.SelectSingleNode("//mukellef//soyadi")), " ", eMetods.YaziGetir(xmlDocument.SelectSingleNode("//mukellef//adi")));
						xmlDocument = null;
						if (File.Exists(dosya))
						{
							// The full path goes into aciklama, which the grid shows under the
							// "XML Dosyası" header set below.
							dataRow["aciklama"] = dosya;
						}
						dataTable.Rows.Add(dataRow);
					}
				}
				catch (Exception exception1)
				{
					oDialog.Goster(string.Format("{0}\n\n", dosya) + exception1.Message, "<b>Beyanname Eklenemedi</b>", MessageBoxButtons.OK, false);
					eMetods.Logla(exception1.Message, string.Format("Beyanname Eklenemedi\n{0}", dosya), false);
				}
			}
			dialogIslemGrid _dialogIslemGrid = new dialogIslemGrid(this, null, dataTable, gridIslemler.TopluBeyannameGonder, null, null);
			_dialogIslemGrid.grid_islemler.Columns["grid_aciklama"].HeaderText = "XML Dosyası";
			_dialogIslemGrid.grid_islemler.Columns["grid_aciklama"].DisplayIndex = 3;
			// Only DialogResult.Yes starts the worker; thMaliyeIslemlereBasla then routes
			// TopluBeyannameGonder to EskiTopluBeyannameGonder.
			if (_dialogIslemGrid.ShowDialog().Equals(DialogResult.Yes))
			{
				this.IslemeBasla(null);
			}
		}

		/// <summary>
		/// Copies the current XML into the BDP folder of the drive the user picks, using the BDP
		/// name layout, and exits the process. An empty name from XMLDosyaAdiniHazirla means the
		/// drive choice was cancelled, and no copy is made.
		/// </summary>
		public void BDPGonder()
		{
			try
			{
                this._GonderenForm.Hide();
                string bdpDosyasi = this.XMLDosyaAdiniHazirla(this.VDKullanici.XML_Dosya_Adi, true, "");
                if (bdpDosyasi != string.Empty)
                {
                    // The nested EByn\Beyannameler\{vergiTC} folders may not exist yet, so they
                    // are created before copying.
                    Directory.CreateDirectory(Path.GetDirectoryName(bdpDosyasi));
                    File.Copy(this.VDKullanici.XML_Dosya_Adi, bdpDosyasi, true);
                    dialogBDP.Goster(bdpDosyasi, "B.D.P. dizinine Beyanname XML dosyası oluşturuldu.", "Beyanname Düzenleme Programı (B.D.P)'na gönderim");
                }
                eMethods.TarayiciProcessKapat();
				Environment.Exit(0);
			}
			catch (Exception exception)
			{
				eMetods.Logla(exception.Message, "Error", false);
				return;
			}
		}

        /// <summary>
        /// Builds a file name from the XML's contents: the taxpayer number (TC preferred over VKN),
        /// vdKodu, the kodVer version and the period start and end as ddMMyyyy. Missing required
        /// values end the process; XML read errors are logged and also end it. With BDPAktar it
        /// returns "" when the user cancels the drive choice.
        /// </summary>
        public string XMLDosyaAdiniHazirla(string DosyaAdi, bool BDPAktar, string DosyaninKopyalanmaDizinAdi = "")
        {
            string sonuc;
            try
            {
                // A missing file only shows a message; the Load below then throws and the catch
                // ends the process.
                if (!File.Exists(DosyaAdi))
                {
                    oDialog.Goster("XML Dosyası Dosya mevcut değil!", "Dikkat", MessageBoxButtons.OK, false);
                }
                string bdpSablonu = "{0}EByn\\Beyannameler\\{1}\\{2}_{3}_{4}_{5}-{6}.xml";
                string kopyaSablonu = "{0}\\{1}_{2}_{3}_{4}-{5}.xml";
                XmlDocument xmlDocument = new XmlDocument();
                xmlDocument.XmlResolver = null;
                xmlDocument.Load(DosyaAdi);
                // Drive candidates are the ready drives whose root has an "ebyn" folder. When none
                // has one, every ready drive is offered instead.
                string[] suruculer = (from dir in DriveInfo.GetDrives()
                                      where dir.IsReady && dir.RootDirectory.GetDirectories("ebyn").Length != 0
                                      select new { name = dir.Name }).Select(s => s.name).Cast<string>().ToArray<string>();
                if (suruculer.Length == 0)
                {
                    suruculer = (from dir in DriveInfo.GetDrives()
                                 where dir.IsReady
                                 select new { name = dir.Name }).Select(s => s.name).Cast<string>().ToArray<string>();
                }
                string surucu = "";
                if (BDPAktar)
                {
                    // Drive names include the trailing separator (for example "C:\"), so the BDP
                    // template joins them directly with "EByn".
                    surucu = dialogSecim.Goster("BDP Programının bulunduğu sürücüyü seçiniz!", suruculer);
                    if (surucu == string.Empty)
                    {
                        sonuc = "";
                        return sonuc;
                    }
                }
                string vergiNo = "";
                if (!eMetods.IsNull(xmlDocument.SelectSingleNode("//mukellef//vergiNo")))
                {
                    // When both numbers are present, the TC number wins on the line that sets
                    // vergiTC.
                    vergiNo = xmlDocument.SelectSingleNode("//mukellef//vergiNo").InnerText.Trim() ?? "";
                }
                string tcKimlikNo = "";
                if (!eMetods.IsNull(xmlDocument.SelectSingleNode("//mukellef//tcKimlikNo")))
                {
                    tcKimlikNo = xmlDocument.SelectSingleNode("//mukellef//tcKimlikNo").InnerText.Trim() ?? "";
                }
                // kodVer, vdKodu, donem/tip and yil are read without null checks. A declaration
                // missing any of them throws and ends the process through the catch.
                string versiyon = xmlDocument.SelectSingleNode("//beyanname//@kodVer").InnerText.Trim() ?? "";
                string vergiTC = (tcKimlikNo == string.Empty ? vergiNo : tcKimlikNo);
                string vdKodu = xmlDocument.SelectSingleNode("//vdKodu").InnerText.Trim();
                string donemTipi = xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/tip").InnerText.Trim();
                string ay = "";
                if (!eMetods.IsNull(xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/ay")))
                {
                    ay = xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/ay").InnerText.ToString() ?? "";
                }
                string dilim = "";
                if (!eMetods.IsNull(xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/dilim")))
                {
                    dilim = xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/dilim").InnerText.ToString() ?? "";
                }
                string yil = xmlDocument.SelectSingleNode("/beyanname/genel/idari/donem/yil").InnerText.Trim() ?? "";
                string baslangic = "";
                string bitis = "";
                if (vergiTC == string.Empty)
                {
                    oDialog.Goster("Vergi Numarası veya  TC Kimlik No tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                if (versiyon == string.Empty)
                {
                    oDialog.Goster("Beyanname Versiyon tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                if (versiyon == string.Empty)
                {
                    oDialog.Goster("Beyanname Versiyon tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                if (donemTipi == string.Empty)
                {
                    oDialog.Goster("Beyanname Dönem Tipi tanımsız!", "Dikkat", MessageBoxButtons.OK, false);
                    eMethods.TarayiciProcessKapat();
                    Environment.Exit(0);
                }
                // The period end is built as a first-of-month date plus N months minus one day, so
                // month lengths and leap years come from DateTime.AddMonths.
                switch (donemTipi)
                {
                    // Monthly: for ay 2 the start is day 1 of month 2 and the end is day 28, or
                    // day 29 in a leap year.
                    case "aylik":
                        {
                            DateTime donemBasi = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            baslangic = donemBasi.ToString("ddMMyyyy");
                            DateTime sonrakiAy = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            sonrakiAy = sonrakiAy.AddMonths(1);
                            DateTime donemSonu = sonrakiAy.AddDays(-1);
                            bitis = donemSonu.ToString("ddMMyyyy");
                            break;
                        }
                    // Quarterly, counted from ay: ay 10 gives day 1 of month 10 to day 31 of month
                    // 12; ay 11 gives an end in month 1 of the next year.
                    case "3aylik":
                        {
                            DateTime donemBasi = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            baslangic = donemBasi.ToString("ddMMyyyy");
                            DateTime sonrakiDonem = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            sonrakiDonem = sonrakiDonem.AddMonths(3);
                            DateTime donemSonu = sonrakiDonem.AddDays(-1);
                            bitis = donemSonu.ToString("ddMMyyyy");
                            break;
                        }
                    // Provisional: from day 1 of month 1 to the last day of month ay, so ay 9
                    // covers nine months.
                    case "gecici":
                        {
                            DateTime yilBasi = new DateTime(Convert.ToInt32(yil), 1, 1);
                            baslangic = yilBasi.ToString("ddMMyyyy");
                            DateTime sonrakiAy = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            sonrakiAy = sonrakiAy.AddMonths(1);
                            DateTime donemSonu = sonrakiAy.AddDays(-1);
                            bitis = donemSonu.ToString("ddMMyyyy");
                            break;
                        }
                    // Start is 11 months before ay; the end shifts by dilim*3-11 months. With ay
                    // 12 and dilim 1 the start is month 1 and the offset is -8, so the end is day
                    // 31 of month 3; dilim 4 gives offset 1 and an end on day 31 of month 12. An
                    // empty dilim makes Convert.ToInt32 throw and ends the process.
                    case "geciciozel":
                        {
                            DateTime donemBasi = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            donemBasi = donemBasi.AddMonths(-11);
                            baslangic = donemBasi.ToString("ddMMyyyy");
                            DateTime sonrakiDonem = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            sonrakiDonem = sonrakiDonem.AddMonths(Convert.ToInt32(dilim) * 3 - 11);
                            DateTime donemSonu = sonrakiDonem.AddDays(-1);
                            bitis = donemSonu.ToString("ddMMyyyy");
                            break;
                        }
                    case "yillik":
                        {
                            DateTime yilBasi = new DateTime(Convert.ToInt32(yil), 1, 1);
                            baslangic = yilBasi.ToString("ddMMyyyy");
                            DateTime yilSonu = new DateTime(Convert.ToInt32(yil), 12, 31);
                            bitis = yilSonu.ToString("ddMMyyyy");
                            break;
                        }
                    // Unknown period types are treated like monthly ones.
                    default:
                        {
                            DateTime donemBasi = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            baslangic = donemBasi.ToString("ddMMyyyy");
                            DateTime sonrakiAy = new DateTime(Convert.ToInt32(yil), Convert.ToInt32(ay), 1);
                            sonrakiAy = sonrakiAy.AddMonths(1);
                            bitis = sonrakiAy.AddDays(-1).ToString("ddMMyyyy");
                            break;
                        }
                }
                if (BDPAktar)
                {
                    // BDP layout:
                    // "{drive}EByn\Beyannameler\{vergiTC}\{vdKodu}_{vergiTC}_{version}_{start}-{end}.xml",
                    // with values trimmed.
                    sonuc = string.Format(bdpSablonu, surucu, vergiTC.Trim(), vdKodu.Trim(), vergiTC.Trim(), versiyon.Trim(), baslangic.Trim(), bitis.Trim());
                }
                else
                {
                    // Copy layout: "{folder}\{vdKodu}_{vergiTC}_{version}_{start}-{end}.xml",
                    // where the folder is passed in without a trailing separator.
                    sonuc = string.Format(kopyaSablonu, DosyaninKopyalanmaDizinAdi, vdKodu.Trim(), vergiTC.Trim(), versiyon.Trim(), baslangic.Trim(), bitis.Trim());
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
                eMethods.TarayiciProcessKapat();
                Environment.Exit(0);
                sonuc = string.Empty;
            }
            return sonuc;
        }

        /// <summary>
        /// Starts the worker and blocks the caller in a DoEvents loop, so the form keeps repainting
        /// while the browser works. The loop ends when the worker sets ThreadIslemBitti or
        /// ProgramTanimlar.ProgramKapat becomes true; Veri is forwarded to the worker for the
        /// declaration manager's download.
        /// </summary>
        public void IslemeBasla(object Veri = null)
		{
			this.gecisScreen = new cGecisScreen(this, ProgramTanimlar.Islem);
			this.gecisScreen.Show();
			this.mThread = new Thread(() => this.thMaliyeIslemlereBasla(this.VDKullanici, this.gecisScreen, Veri));
			this.mThread.Start();
			// The flag is cleared only after Start, and the worker's task methods test it on
			// entry.
			this.ThreadIslemBitti = false;
			while (!this.ThreadIslemBitti)
			{
				if (ProgramTanimlar.ProgramKapat)
				{
					this.ThreadIslemBitti = true;
				}
				Application.DoEvents();
			}
		}

		/// <summary>
		/// Queries the old e-declaration site with the criteria in BeyanIndirmeTanim, reads every
		/// approved row on each result page, and builds the beyanname and tahakkuk PDF URLs and
		/// save paths. It then hands each page's list to a download grid dialog. Rows already saved
		/// with the same send time are skipped.
		/// </summary>
		private void eskiSiteBeyannameIndır(cGecisScreen gecisScreen, BeyannameIndirmeTanimlari BeyanIndirmeTanim)
		{
			try
			{
				string token = "";
				// In the beyanname template {0} is the declaration oid and {1} the token. In the
				// tahakkuk template {0} is the accrual oid, {1} the declaration oid and {2} the
				// token. The archive versions only add ARSIV=T.
				string beyannameAdresi = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=BEYANNAMEGORUNTULE&TOKEN={1}&beyannameOid={0}&inline=true";
				string tahakkukAdresi = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=TAHAKKUKGORUNTULE&TOKEN={2}&beyannameOid={1}&tahakkukOid={0}&inline=true";
				if (BeyanIndirmeTanim.ArsivGelsin)
				{
					beyannameAdresi = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=BEYANNAMEGORUNTULE&TOKEN={1}&beyannameOid={0}&ARSIV=T&inline=true";
					tahakkukAdresi = "https://ebeyanname.gib.gov.tr/dispatch?cmd=IMAJ&subcmd=TAHAKKUKGORUNTULE&TOKEN={2}&beyannameOid={1}&tahakkukOid={0}&ARSIV=T&inline=true";
				}
				// Selects each table row that holds an ok.gif image; only these approved rows are
				// read.
				string satirXPath = "//tbody//tr//img[@src='images/ok.gif']//ancestor::tr";
				if (this.ThreadIslemBitti)
				{
					return;
				}
				this.webDriver.Manage().Window.Maximize();
				Thread.Sleep(2000);
				if (!BeyanIndirmeTanim.ArsivGelsin)
				{
					eMetods.JavaScriptCalistir(this.webDriver, "beyannameAraFormu()", 10);
				}
				else
				{
					// Archive searches open their form through the site's istekGonder request
					// instead of beyannameAraFormu.
					eMetods.JavaScriptCalistir(this.webDriver, "istekGonder('dispatch', 'pleaseWaitDivForCommon', 'cmd=ARSIVBEYANNAMESORGU', 'Arşiv Beyanname Ara', 'mainWindow', commonWindowProcess)", 10);
				}
				if (BeyanIndirmeTanim.Kullan_VergiNo)
				{
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorguTipiN"), gecisScreen));
					eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Name("vergiNo"), gecisScreen), BeyanIndirmeTanim.VergiNo, true);
				}
				if (BeyanIndirmeTanim.Kullan_TCNo)
				{
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorguTipiT"), gecisScreen));
					eMetods.KeyGonder(eMetods.ElementBul(this.webDriver, By.Name("tcKimlikNo"), gecisScreen), BeyanIndirmeTanim.TCNo, true);
				}
				if (BeyanIndirmeTanim.Kullan_BeyannameTuru)
				{
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorguTipiB"), gecisScreen));
					(new SelectElement(eMetods.ElementBul(this.webDriver, By.Name("beyannameTanim"), gecisScreen))).SelectByValue(BeyanIndirmeTanim.BeyannameTuru.ToString());
				}
				if (BeyanIndirmeTanim.Kullan_VergilendirmeDonemi)
				{
					eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorguTipiP"), gecisScreen));
					(new SelectElement(eMetods.ElementBul(this.webDriver, By.Name("donemBasAy"), gecisScreen))).SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Ay);
					(new SelectElement(eMetods.ElementBul(this.webDriver, By.Name("donemBasYil"), gecisScreen))).SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Baslangic_Yil);
					(new SelectElement(eMetods.ElementBul(this.webDriver, By.Name("donemBitAy"), gecisScreen))).SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Ay);
					(new SelectElement(eMetods.ElementBul(this.webDriver, By.Name("donemBitYil"), gecisScreen))).SelectByValue(BeyanIndirmeTanim.VergilendirmeDonemi_Bitis_Yil);
					// With a period filter, the upload date range is widened to the whole calendar
					// year of the chosen start date, from day 1 of month 1 to day 31 of month 12.
					BeyanIndirmeTanim.YuklemeTarihi_Baslangic = new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 1, 1);
					BeyanIndirmeTanim.YuklemeTarihi_Bitis = new DateTime(BeyanIndirmeTanim.YuklemeTarihi_Baslangic.Year, 12, 31);
					// The date parts are written with setAttribute into the day, month and year
					// inputs and also into the combined baslangicTarihi and bitisTarihi fields as
					// yyyyMMdd.
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiGun').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("dd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiAy').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("MM")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiYil').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyy")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiGun').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("dd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiAy').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("MM")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiYil').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyy")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihi').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyyMMdd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihi').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyyMMdd")), 10);
				}
				else
				{
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiGun').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("dd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiAy').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("MM")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihiYil').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyy")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiGun').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("dd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiAy').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("MM")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihiYil').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyy")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('baslangicTarihi').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Baslangic.ToString("yyyyMMdd")), 10);
					eMetods.JavaScriptCalistir(this.webDriver, string.Format("return document.getElementById('bitisTarihi').setAttribute('value','{0}')", BeyanIndirmeTanim.YuklemeTarihi_Bitis.ToString("yyyyMMdd")), 10);
				}
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorguTipiD"), gecisScreen));
				// Checks the third radio button named 'durum' by script before searching.
				eMetods.JavaScriptCalistir(this.webDriver, "return document.getElementsByName('durum')[2].checked = true", 10);
				eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.Name("sorgulaButon"), gecisScreen));
                // Called only to wait until the result table appears; the returned element is not
                // used.
                eMetods.ElementBul(this.webDriver, By.Id("bynList0_table_content"), gecisScreen);
				List<BeyannameIndirilenler> indirilecekler = new List<BeyannameIndirilenler>();
				int toplamSayi = 0;
				bool bitti = false;
				while (!bitti)
				{
					eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='>>']"), gecisScreen);
					ReadOnlyCollection<IWebElement> _Beyannameler = eMetods.ElementleriBul(this.webDriver, By.XPath(satirXPath), gecisScreen);
					int sayfadakiSayi = _Beyannameler.Count;
					int sira = 0;
					foreach (IWebElement webElement in _Beyannameler)
					{
						// The token is read again for each row and stored in the URLs, so every
						// link carries the token current at the time that row was read.
						token = eMetods.JavaScriptCalistir(this.webDriver, "return getTOKEN()", 10).ToString();
						try
						{
							// Both counters rise before the title check, so rows skipped later are
							// still counted in the final total message.
							toplamSayi++;
							sira++;
							gecisScreen.IcerikDegistir(string.Format("{0} - {1} Kayıtları bulunuyor", sira.ToString(), sayfadakiSayi.ToString()), "Beyanname Bilgileri Okunuyor");
							BeyannameIndirilenler bilgi = new BeyannameIndirilenler();
							string baslik = webElement.GetAttribute("title");
							// A row is kept only when eMetods.In matches the lowercased title
							// against ".xm" or ".XM"; other rows are skipped.
							if (!eMetods.In(baslik.ToLower(), new string[] { ".xm", ".XM" }))
							{
								continue;
							}
							string baslikTarih = webElement.GetAttribute("title");
							string kodXPath = string.Format("//tr[@title='{0}']//td[2]", baslik);
							string vergiTCXPath = string.Format("//tr[@title='{0}']//td[3]", baslik);
							string unvanXPath = string.Format("//tr[@title='{0}']//td[4]", baslik);
							string donemXPath = string.Format("//tr[@title='{0}']//td[6]", baslik);
							string beyannameXPath = string.Format("//tr[@title='{0}']//*[contains(@onclick,'beyannameGoruntule')]", baslik);
							string tahakkukXPath = string.Format("//tr[@title='{0}']//*[contains(@onclick,'tahakkukGoruntule')]", baslik);
							// Archive results have one column less at the front, so code, number,
							// title and period move from td 2, 3, 4, 6 to td 1, 2, 3, 5.
							if (BeyanIndirmeTanim.ArsivGelsin)
							{
								baslikTarih = webElement.GetAttribute("title");
								kodXPath = string.Format("//tr[@title='{0}']//td[1]", baslik);
								vergiTCXPath = string.Format("//tr[@title='{0}']//td[2]", baslik);
								unvanXPath = string.Format("//tr[@title='{0}']//td[3]", baslik);
								donemXPath = string.Format("//tr[@title='{0}']//td[5]", baslik);
								beyannameXPath = string.Format("//tr[@title='{0}']//*[contains(@onclick,'beyannameGoruntule')]", baslik);
								tahakkukXPath = string.Format("//tr[@title='{0}']//*[contains(@onclick,'tahakkukGoruntule')]", baslik);
							}
							// The onclick text is stripped of the function name and quotes and
							// split on commas. The declaration oid is the first argument of
							// beyannameGoruntule; the accrual oid is the second argument of
							// tahakkukGoruntule.
							bilgi.BeyannameOid = this.webDriver.FindElement(By.XPath(beyannameXPath)).GetAttribute("onclick").Replace("beyannameGoruntule(", "").Replace("'", "").Split(new char[] { ',' })[0];
							bilgi.TahakkukOid = this.webDriver.FindElement(By.XPath(tahakkukXPath)).GetAttribute("onclick").Replace("tahakkukGoruntule(", "").Replace("'", "").Split(new char[] { ',' })[1];
							// The title ends with "- dd.MM.yyyy HH:mm:ss": the last 21 characters,
							// minus "- ", leave the 19-character time parsed exactly.
							string gonderimTarihi = baslikTarih.Substring(baslikTarih.Length - 21, 21).Replace("- ", "");
							bilgi.BeyannameGonderimTarihi = DateTime.ParseExact(gonderimTarihi, "dd.MM.yyyy HH:mm:ss", CultureInfo.InvariantCulture);
							bilgi.Unvan = eMetods.ElementBul(this.webDriver, By.XPath(unvanXPath), gecisScreen).Text;
							bilgi.VergiTC = eMetods.ElementBul(this.webDriver, By.XPath(vergiTCXPath), gecisScreen).Text;
							bilgi.BeyannameKodu = eMetods.ElementBul(this.webDriver, By.XPath(kodXPath), gecisScreen).Text;
							bilgi.Beyanname = (GIB_Beyanname_Turleri)Enum.Parse(typeof(GIB_Beyanname_Turleri), bilgi.BeyannameKodu);
							bilgi.donem = eMetods.ElementBul(this.webDriver, By.XPath(donemXPath), gecisScreen).Text;
							// The period cell must be at least 15 characters: month at 0–1, year
							// at 3–6, month at 8–9 and year at 11–14, with one separator character
							// between.
							bilgi.Beyan_Ay_Baslangic = bilgi.donem.Substring(0, 2);
							bilgi.Beyan_Yil_Baslangic = bilgi.donem.Substring(3, 4);
							bilgi.Beyan_Ay_Bitis = bilgi.donem.Substring(8, 2);
							bilgi.Beyan_Yil_Bitis = bilgi.donem.Substring(11, 4);
							bilgi.Token = token;
							bilgi.TahUrl = string.Format(tahakkukAdresi, bilgi.TahakkukOid, bilgi.BeyannameOid, token);
							bilgi.BeyUrl = string.Format(beyannameAdresi, bilgi.BeyannameOid, token);
							// Files go under VDDizin\{user code}\{taxpayer number}\{start year}\;
							// the folder is created when missing.
							string kayitDizini = string.Format("{0}{1}\\{2}\\{3}\\", ProgramTanimlar.VDDizin, this.VDKullanici.KullaniciKodu, bilgi.VergiTC, bilgi.Beyan_Yil_Baslangic);
							Directory.CreateDirectory(kayitDizini);
							bilgi.BeyKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-B.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis });
							bilgi.TahKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-T.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis });
							bilgi.Onaylanmis = true;
							if (File.Exists(bilgi.BeyKayitPath))
							{
								// An existing file whose creation time equals the send time counts
								// as already downloaded, and the row is skipped. Otherwise a
								// suffix of the matching-file count followed by "01" is added, so
								// one existing match gives "-101-B.PDF".
								if (File.GetCreationTime(bilgi.BeyKayitPath) != bilgi.BeyannameGonderimTarihi)
								{
									string ek = string.Concat(Directory.GetFiles(kayitDizini, string.Format("*{0}*", Path.GetFileNameWithoutExtension(bilgi.BeyKayitPath))).Length, 1.ToString().PadLeft(2, '0'));
									bilgi.BeyKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-{7}-B.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis, ek });
									bilgi.TahKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-{7}-T.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis, ek });
								}
								else
								{
									continue;
								}
							}
							// Two rows in the same page list that map to the same path get a
							// suffix in the same way: the count of list entries whose path
							// contains the name with its trailing 'B' trimmed, followed by "01".
							if (indirilecekler.Exists((BeyannameIndirilenler s) => s.BeyKayitPath.Equals(bilgi.BeyKayitPath)))
							{
								string listeEki = string.Concat(indirilecekler.Where((BeyannameIndirilenler s) => s.BeyKayitPath.Contains(Path.GetFileNameWithoutExtension(bilgi.BeyKayitPath).TrimEnd('B'))).Count<BeyannameIndirilenler>(), 1.ToString().PadLeft(2, '0'));
								bilgi.BeyKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-{7}-B.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis, listeEki });
								bilgi.TahKayitPath = string.Format("{0}{1}_{2}_{3}{4}-{5}{6}-{7}-T.PDF", new object[] { kayitDizini, bilgi.BeyannameKodu, bilgi.VergiTC, bilgi.Beyan_Ay_Baslangic, bilgi.Beyan_Yil_Baslangic, bilgi.Beyan_Ay_Bitis, bilgi.Beyan_Yil_Bitis, listeEki });
							}
							indirilecekler.Add(bilgi);
						}
						catch (Exception exception)
						{
							// A row that fails to parse is logged and skipped; the other rows on
							// the page are still read.
							eMetods.Logla(exception.Message, "Error", false);
							continue;
						}
					}
					gecisScreen.IcerikDegistir("Sayfada ki Beyannameler İndiriliyor!", "İndirme İşlemi");
					// The grid gets both the list and its DataTable and receives the driver, so
					// the download itself happens inside the dialog before the next page is read.
					dialogIslemGrid _dialogIslemGrid = new dialogIslemGrid(this, indirilecekler, eMetods.ToDataTable<BeyannameIndirilenler>(indirilecekler), gridIslemler.TopluBeyannameIndir, this.webDriver, null);
					_dialogIslemGrid.ShowDialog();
					indirilecekler.Clear();
					try
					{
						// Any successful read of the >> button's disabled attribute ends the loop.
						// Only when the check throws—for example when GetAttribute returns null
						// for an enabled button—does the catch click >> and the loop move to the
						// next page.
						if (this.webDriver.FindElement(By.XPath("//input[@value='>>']")).GetAttribute("disabled").ToString() == "disabled")
						{
							bitti = true;
						}
						bitti = true;
					}
					catch (Exception)
					{
						eMetods.Tikla(eMetods.ElementBul(this.webDriver, By.XPath("//input[@value='>>']"), gecisScreen));
						gecisScreen.IcerikDegistir(string.Format("Sayfa değiştiriliyor!", new object[0]), "Beyanname Bilgileri hazırlanıyor");
					}
					// Gives the next result page 3 seconds to load before its rows are read.
					Thread.Sleep(3000);
				}
				gecisScreen.IcerikDegistir(string.Format("'{0}' Adet Beyanname ve Tahakkuk İndirildi!", toplamSayi.ToString()), "Beyanname İndirme İşlemi Tamam.");
                oDialog.Goster("Beyanname İndirme İşlemi bitti!", "Dikkat", MessageBoxButtons.OK, false);
                gecisScreen.EkraniKapat();
			}
			catch (Exception exception2)
			{
				eMetods.Logla(exception2.Message, "Error", false);
				return;
			}
		}

		/// <summary>
		/// Disposes the designer component container along with the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the logo and the hidden, full-size panel used for the declaration manager. It
		/// also wires the Shown event that starts all task handling.
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBox1 = new PictureBox();
			this.panel_maliye = new Panel();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();
			this.pictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Right;
			this.pictureBox1.Image = Resources.gib;
			this.pictureBox1.Location = new Point(264, 170);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(401, 138);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			this.panel_maliye.BackColor = Color.Transparent;
			this.panel_maliye.Dock = DockStyle.Fill;
			this.panel_maliye.Location = new Point(0, 0);
			this.panel_maliye.Name = "panel_maliye";
			this.panel_maliye.Size = new Size(957, 529);
			this.panel_maliye.TabIndex = 1;
			this.panel_maliye.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(957, 529);
			base.Controls.Add(this.panel_maliye);
			base.Controls.Add(this.pictureBox1);
			base.Name = "frmMaliyeIslemleri";
			this.Text = "MaliyeIslemleri";
			base.Shown += new EventHandler(this.frmMaliyeIslemleri_Shown);
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
		}
	}
}
