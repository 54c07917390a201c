/*
 * Gathers static helpers for a WinForms program that drives web browsers through Selenium: JSON
 * and XML conversion and formatting, embedding another process's window into a form through
 * SetParent, detecting the Windows release, walking control trees to build comma-joined field
 * lists, and launching Chrome, Internet Explorer or Firefox drivers. BrowserHazirla first kills
 * running processes of the browser kind recorded in ProgramTanimlar.Tarayici, builds a driver for
 * the requested kind, and then records that kind there for TarayiciProcessKapat to use next time.
 * Browser settings are written to the INI file named by ProgramTanimlar.program_tanimlari.
 * DownloadHelper reads a URL's Content-Length before fetching text or a file, and NumberExtensions
 * parses decimals written with either a comma or a dot as the separator.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Schema;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Firefox;
using OpenQA.Selenium.IE;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Remote;
using Ralvaro.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using Control = System.Windows.Forms.Control;
using Rectangle = System.Drawing.Rectangle;

namespace Ralvaro.Classes
{
	/// <summary>
	/// Holds the helpers; isWindowsServer is computed once during type initialization and is shared
	/// by every call to IsletimSistemiVer.
	/// </summary>
	public static class eMethods
	{
		/// <summary>
		/// Releases that IsletimSistemiVer can return; server and client editions that report the
		/// same version number are told apart by isWindowsServer.
		/// </summary>
		public enum OS
		{
			Win2000,
			XP,
			Server2003,
			Vista,
			Server2008,
			Win7,
			Server2012,
			Server2012R2,
			Server2016,
			Win8,
			Win8x1,
			Win10
		}
		[DllImport("user32.dll", EntryPoint = "SetParent")]
		private static extern IntPtr SetParent(IntPtr hWndChild, IntPtr hWndNewParent);
		private const int OS_ANYSERVER = 29;
		/// <summary>
		/// IsOS is imported from shlwapi by ordinal rather than by name and is called here only
		/// with OS_ANYSERVER.
		/// </summary>
		[DllImport("shlwapi.dll", SetLastError = true, EntryPoint = "#437")]
		private static extern bool IsOS(int os);

		/// <summary>
		/// The platform test comes first, so short-circuit evaluation skips the shlwapi call when
		/// not running on Windows NT.
		/// </summary>
		private static bool isWindowsServer = Environment.OSVersion.Platform == PlatformID.Win32NT && IsOS(OS_ANYSERVER);

		/// <summary>
		/// Unit labels indexed by the number of 1024 divisions done in BoyutHesapla and
		/// BoyutHesaplaLong; they cover scales 0 through 4.
		/// </summary>
		public static readonly string[] strBoyutlar = new string[] { "bytes", "KB", "MB", "GB", "TB" };

		/// <summary>
		/// Deserializes with oConverter.Settings, while JsonaCevir serializes with
		/// oConverter.Settings_C, so a round trip goes through two different settings objects.
		/// </summary>
		public static T JsondanCevir<T>(string json) where T : class
		{
			var _buyukHali = JsonConvert.DeserializeObject<T>(json, oConverter.Settings);
			return _buyukHali;
		}

		public static string JsonaCevir<T>(T t) where T : class
		{
			var _buyukHali = JsonConvert.SerializeObject(t, oConverter.Settings_C);
			return _buyukHali;
		}

		public static Bitmap Base64ToImage(string base64String)
		{
			// Convert.FromBase64String throws FormatException when the text is not valid base64.
			byte[] imageBytes = Convert.FromBase64String(base64String);
			// The stream stays open, since the image reads from it for as long as it lives.
			var ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
			// The true argument tells GDI+ to apply any color management data embedded in the
			// image.
			Image image = Image.FromStream(ms, true);
			return (Bitmap)image;
		}

		/// <summary>
		/// Process - Pencere Başlığıyla arayıp Form İçerisine Gömer
		/// </summary>
		/// <param name="PencereAdi">Pencere Başlığı</param>
		/// <param name="PencereObjeHandle">Pencerenin Hangi Alanda Görünmesi Gerekiyor</param>
		public static void PencereyeAl(string PencereAdi, IntPtr PencereObjeHandle)
		{
			// Matches the main window title exactly; SingleOrDefault yields null when no process
			// matches and throws when more than one shares the title.
			Process myProc = Process.GetProcesses().Where(s => s.MainWindowTitle == PencereAdi).SingleOrDefault();
			if (eMetods.IsNull(myProc))
				return;
			// SetParent makes the found window a child of the given handle, so it is drawn inside
			// that control.
			SetParent(myProc.MainWindowHandle, PencereObjeHandle);
		}

		/// <summary>
		/// Process - Exe Adıyla arayıp Form İçerisine Gömer
		/// </summary>
		/// <param name="ExeAdi">Process Adı</param>
		/// <param name="PencereObjeHandle">Pencerenin Hangi Alanda Görünmesi Gerekiyor</param>
		public static void PencereyeAlStr(string ExeAdi, IntPtr PencereObjeHandle)
		{
			// Among processes with this exact name (given without extension), the one with the
			// highest process Id is chosen; First throws when none match.
			Process myProc = Process.GetProcesses().Where(s => s.ProcessName == ExeAdi).OrderByDescending(z => z.Id).First();
			if (eMetods.IsNull(myProc))
				return;
			SetParent(myProc.MainWindowHandle, PencereObjeHandle);
		}
		public static OS IsletimSistemiVer()
		{
			// Off Windows (Mono) the kernel version is reported, so it is taken as the newest listed.
			Version versiyon = Environment.OSVersion.Platform == PlatformID.Win32NT ? Environment.OSVersion.Version : new Version(10, 0);
			// Maps major and minor version to the enum; for example 6.1 gives Win7 on a client and
			// Server2008 on a server, and 5.2 gives Server2003 only on servers.
			switch (versiyon.Major)
			{
				case 5:
					switch (versiyon.Minor)
					{
						case 0:
							return OS.Win2000;
						case 1:
							return OS.XP;
						case 2:
							return isWindowsServer ? OS.Server2003 : OS.XP;
					}
					break;
				case 6:
					switch (versiyon.Minor)
					{
						case 0:
							return isWindowsServer ? OS.Server2008 : OS.Vista;
						case 1:
							return isWindowsServer ? OS.Server2008 : OS.Win7;
						case 2:
							return isWindowsServer ? OS.Server2012 : OS.Win8;
						case 3:
							return isWindowsServer ? OS.Server2012R2 : OS.Win8x1;
					}
					break;
				case 10:
					switch (versiyon.Minor)
					{
						case 0:
							return isWindowsServer ? OS.Server2016 : OS.Win10;
					}
					break;
			}
			// Any pair not matched above, such as 6.4 or 11.0, ends here.
			throw new Exception("Bilinmeyen");
		}

		/// <summary>
		/// Lazily walks a fixed depth: for each top-level control it yields descendants down to
		/// four levels below it in pre-order, and yields the top-level control itself only after
		/// its subtree. Controls nested deeper than four levels are never visited.
		/// </summary>
		public static IEnumerable<Control> TumObjeler(Control.ControlCollection controls)
		{
			foreach (Control control in controls)
			{
				foreach (Control seviye in control.Controls)
				{
					yield return seviye;
					if (seviye.Controls.Count > 0)
					{
						foreach (Control seviye2 in seviye.Controls)
						{
							yield return seviye2;
							if (seviye2.Controls.Count > 0)
							{
								foreach (Control p in seviye2.Controls)
								{
									yield return p;
									if (p.Controls.Count > 0)
									{
										foreach (Control q in p.Controls)
										{
											yield return q;
										}
									}
								}
							}
						}
					}
				}
				yield return control;
			}
		}

		/// <summary>
		/// Builds a comma-separated list over every control from TumObjeler that has an
		/// AccessibleName: the names themselves when Degerler is false, or the values passed
		/// through eMetods.TirnakEkle when it is true, each preceded by BasinaEklenecekDeger. Any
		/// exception also yields an empty string, the same result as a missing required value.
		/// </summary>
		public static string AlanlariVer(Control.ControlCollection c, string BasinaEklenecekDeger = "", bool Degerler = false)
		{
			try
			{
				IList<string> _donecekAlanlar = new List<string>();
				foreach (Control aces in TumObjeler(c))
				{
					if (!eMetods.BosveyaNull(aces.AccessibleName))
					{
						// TextBoxes give their Text, the ComboBox named RalvaroVersion gives its
						// SelectedIndex as a string, other ComboBoxes give SelectedValue, and
						// every other control type gives an empty string.
						var acesobjTur =
							aces is TextBox ? (object)aces.Text :

						aces is ComboBox && !aces.AccessibleName.Equals("RalvaroVersion")
							? (object)(aces as ComboBox).SelectedValue

							: aces is ComboBox && aces.AccessibleName.Equals("RalvaroVersion")
								? (object)(aces as ComboBox).SelectedIndex.ToString()
								: (object)"";

						// A non-empty Tag marks the control as required; an empty value there
						// moves focus to it, passes a notice to eMetods.Logla and abandons the
						// whole list with an empty string.
						if (aces.Tag.ToString() != "")
						{
							if (acesobjTur == "" || acesobjTur == null || acesobjTur == string.Empty)
							{
								aces.Focus();
								eMetods.Logla(aces.AccessibleName + "\nEksik veri girilmiş", "", false);
								return "";
							}
						}

						// For example, with prefix "t." and named controls A and B, Degerler false
						// returns "t.A,t.B".
						_donecekAlanlar.Add(!Degerler ? BasinaEklenecekDeger + aces.AccessibleName : eMetods.TirnakEkle(BasinaEklenecekDeger + acesobjTur));
					}
				}

				return string.Join(",", _donecekAlanlar.ToArray());
			}
			catch (Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Appends one line to the file, creating it if absent; the code page is 857 when the
		/// caller is RalvaroDOS and 1254 otherwise. Any failure, such as a missing directory, is
		/// swallowed.
		/// </summary>
		public static void DosyayaYazdir(string Dizin, string Yazi)
		{
			try
			{
				if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
				{
					var _yaz = new StreamWriter(Dizin, true, Encoding.GetEncoding(857));
					_yaz.WriteLine(Yazi);
					_yaz.Close();
				}
				else
				{
					var _yaz = new StreamWriter(Dizin, true, Encoding.GetEncoding(1254));
					_yaz.WriteLine(Yazi);
					_yaz.Close();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Copies the section rectangle of source into a new bitmap of the same size placed at the
		/// origin; only the Graphics is disposed by the using block, and null comes back if drawing
		/// throws.
		/// </summary>
		private static Bitmap CropImage(Bitmap source, Rectangle section)
		{
			try
			{
				var bitmap = new Bitmap(section.Width, section.Height);

				using (var g = Graphics.FromImage(bitmap))
				{
					g.DrawImage(source, 0, 0, section, GraphicsUnit.Pixel);
					return bitmap;
				}
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// Hovers the element, reads its screen position after scrolling it into view, takes a
		/// screenshot, crops the element's area, saves the crop as full.png in the temp folder and
		/// returns a 24-bit RGB copy. Errors are passed to Logla and null is returned.
		/// </summary>
		public static Bitmap ResimBul(IWebDriver webDriver, By B)
		{
			try
			{
				var actions = new Actions(webDriver);

				IWebElement Eleman = webDriver.FindElement(B);
				actions.MoveToElement(Eleman);
				actions.Perform();
				var ImageLocation = ((RemoteWebElement)Eleman).LocationOnScreenOnceScrolledIntoView;

				using (var screenBmp = new Bitmap(new MemoryStream(((ITakesScreenshot)webDriver).GetScreenshot().AsByteArray)))
				{
					var point = ImageLocation;

					// Clamps the crop so it stays inside the screenshot; for example, a
					// 1000-pixel-wide shot with an element 100 wide at X 950 is cropped from X
					// 900.
					if (point.X + Eleman.Size.Width > screenBmp.Width)
						point.X = screenBmp.Width - Eleman.Size.Width;
					if (point.Y + Eleman.Size.Height > screenBmp.Height)
						point.Y = screenBmp.Height - Eleman.Size.Height;
					var section = new Rectangle(point, new Size(Eleman.Size.Width, Eleman.Size.Height));
					using (var bmp = screenBmp.Clone(section, screenBmp.PixelFormat))
					{
						bmp.Save(ProgramTanimlar.Program_Temp_Dizini + "full.png", ImageFormat.MemoryBmp);
					}
					// The reloaded file is copied into new bitmaps, so the returned image no
					// longer depends on the file that the using block closes.
					using (var _dosya = new Bitmap(ProgramTanimlar.Program_Temp_Dizini + "full.png"))
					{
						Bitmap _img = new Bitmap(_dosya);
						return _img.Clone(new Rectangle(0, 0, _img.Width, _img.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb);
					}
				}
			}
			catch (Exception hata)
			{
				eMetods.Logla(hata.Message, "Error", false);
				return null;
			}
		}

		/// <summary>
		/// Toplu Program Process Kapatır
		/// </summary>
		public static void TarayiciProcessKapat()
		{
			try
			{
				// Process names come from eMetods.KategoriGetir applied to the recorded browser,
				// so every process with that name is killed; an exception ends the loop and is
				// ignored.
				foreach (var process in Process.GetProcessesByName(eMetods.KategoriGetir<browserSecenekleri>(ProgramTanimlar.Tarayici)))
				{
					process.Kill();
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Tarayıcı Process Tipi Ayarlar
		/// </summary>
		/// <param name="s">Enum - Browser</param>
		public static browserSecenekleri browserDegistir(browserSecenekleri s)
		{
			// Writes the choice under Ayarlar/Tarayici in the INI file and returns it; if writing
			// throws, Chrome is returned although nothing was stored. ProgramTanimlar.Tarayici is
			// not changed here.
			try
			{
				INIFile _tanimlar = new INIFile(ProgramTanimlar.program_tanimlari);
				_tanimlar.Yaz("Ayarlar", "Tarayici", s.ToString());
				return s;
			}
			catch (Exception)
			{
				return browserSecenekleri.Chrome;
			}
		}

		/// <summary>
		/// Tarayıcı Driver ExeAdını Düzenler.
		/// </summary>
		/// <param name="Dizin">Driver ın Oluduğu Dizin. İçindeki Dosyaların Başlığı chromedriver.exe, iedriver.exe</param>
		public static void TarayiciDriverExeAdiniDegistir(string Dizin)
		{
			try
			{
				// Only the directory part is stored, so "C:\d\chromedriver.exe" stores "C:\d";
				// BrowserHazirla appends "\chromedriver.exe" to ProgramTanimlar.Tarayici_ExeAdi
				// when looking for the driver.
				if (Dizin != "")
				{
					INIFile _tanimlar = new INIFile(ProgramTanimlar.program_tanimlari);
					_tanimlar.Yaz("Ayarlar", "Tarayici_ExeAdi", Path.GetDirectoryName(Dizin));
				}
			}
			catch (Exception)
			{
			}
		}

		public static void TarayiciYolunuTanimla(string Dizin)
		{
			try
			{
				// Stores the full path under TarayiciYolu; an empty path writes nothing.
				if (Dizin != "")
				{
					INIFile _tanimlar = new INIFile(ProgramTanimlar.program_tanimlari);
					_tanimlar.Yaz("Ayarlar", "TarayiciYolu", Dizin);
				}
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Each browser branch catches its own launch failure, logs it and shows a dialog instead
		/// of throwing, leaving webDriver null. The requested kind is then recorded in
		/// ProgramTanimlar.Tarayici even if launching failed, and any exception after that,
		/// including maximizing a null driver, reaches the outer catch and returns null.
		/// </summary>
		public static IWebDriver BrowserHazirla(browserSecenekleri b)
		{
			try
			{
				TarayiciProcessKapat();
				IWebDriver webDriver = null;
				if (webDriver == null)
				{
					if (b.Equals(browserSecenekleri.Chrome))
					{
						try
						{
							ChromeDriverService service = null;
							try
							{
								// A chromedriver.exe already in the configured directory is used
								// directly; otherwise ChromeBrowserHelper is called and its task
								// is waited on synchronously to get a driver path under the
								// working directory.
								if (File.Exists(ProgramTanimlar.Tarayici_ExeAdi + "\\chromedriver.exe") && ProgramTanimlar.Tarayici_ExeAdi != "")
								{
									service = ChromeDriverService.CreateDefaultService(ProgramTanimlar.Tarayici_ExeAdi, "chromedriver.exe");
								}
								else
								{
									var _driverPath = ChromeBrowserHelper.ChromeVersionCheckAndDownload(Path.Combine(ProgramTanimlar.Program_Calisma_Dizini), false).ConfigureAwait(true).GetAwaiter().GetResult();

									if (!string.IsNullOrWhiteSpace(_driverPath) && !File.Exists(_driverPath))
										ProgramTanimlar.Tarayici_ExeAdi = _driverPath;
									service = ChromeDriverService.CreateDefaultService(Path.GetDirectoryName(_driverPath), Path.GetFileName(_driverPath));
								}
								// If anything above throws, service stays null and the constructor
								// further down falls back to the Tarayici_ExeAdi directory.
								service.LogPath = ProgramTanimlar.ProgramDizin + "\\chrome.txt";
								service.HideCommandPromptWindow = true;
							}
							catch (Exception E)
							{
								eMetods.Logla(E.Message, "Error-Service", false);
							}
							eMetods.Logla("1.Adım", "Error", false);
							var chromeOptions = new ChromeOptions();
							chromeOptions.AddArguments("--start-maximized");
							chromeOptions.AddArguments("--disable-popup-blocking");
							chromeOptions.AddArguments("--disable-infobars");
							// Only for these two tasks do downloads go to the temp folder with the
							// built-in PDF viewer disabled, so PDFs are saved as files.
							if (eMetods.In(ProgramTanimlar.Islem, eGorev.YeniVDBeyannameYoneticisi, eGorev.TopluGirisCikisSorgula))
							{
								chromeOptions.AddUserProfilePreference("download.default_directory", ProgramTanimlar.Program_Temp_Dizini);
								chromeOptions.AddUserProfilePreference("plugins.plugins_disabled", new[] { "Chrome PDF Viewer" });
							}
							if (ProgramTanimlar.TarayiciYolu != string.Empty)
								chromeOptions.BinaryLocation = ProgramTanimlar.TarayiciYolu;
							if (service != null)
								webDriver = new ChromeDriver(service, chromeOptions, TimeSpan.FromMinutes(5));
							else
								webDriver = new ChromeDriver(ProgramTanimlar.Tarayici_ExeAdi, chromeOptions, TimeSpan.FromMinutes(5));
							webDriver.Manage().Window.Maximize();
						}
						catch (Exception e)
						{
							TarayiciProcessKapat();
							string hataAciklama = e.Message;
							// eMetods.In is given the message with the words find and binary; when
							// it returns true the message is replaced with a not-installed notice,
							// while the raw message still appears under Teknik Döküm.
							if (eMetods.In(hataAciklama, "find", "binary"))
							{
								hataAciklama = eMetods.AciklamaGetir(b) + " Kurulmamış!";
							}
							string uyari = $"{eMetods.AciklamaGetir(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{hataAciklama} \n\n Teknik Döküm :\n{e.Message}";
							eMetods.Logla(uyari, "", false);
							oDialog.Goster(uyari, "Dikkat", MessageBoxButtons.OK, false);
							var anaEkran = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
						}
					}

					if (b.Equals(browserSecenekleri.Ie))
					{

						try
						{
							// IE runs with protected-mode and zoom checks ignored, starts on
							// about:blank and has native events turned off.
							var service = InternetExplorerDriverService.CreateDefaultService();
							service.SuppressInitialDiagnosticInformation = true;
							service.HideCommandPromptWindow = true;

							var ieOptions = new InternetExplorerOptions();
							ieOptions.BrowserCommandLineArguments = "--silent";
							ieOptions.IntroduceInstabilityByIgnoringProtectedModeSettings = true;
							ieOptions.AddAdditionalCapability("acceptSslCerts", true);

							ieOptions.ForceShellWindowsApi = true;
							try
							{
								//HKEY_CURRENT_USER\Software\Microsoft\Internet Explorer\New Windows
								var regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\New Windows", true);
								regKey.SetValue("PopupMgr", 0);
								regKey.Close();
							}
							catch (Exception) { }
							ieOptions.IgnoreZoomLevel = true;
							ieOptions.InitialBrowserUrl = "about:blank";
							ieOptions.EnablePersistentHover = true;
							ieOptions.EnableNativeEvents = false;

							webDriver = new InternetExplorerDriver(service, ieOptions, TimeSpan.FromMinutes(5));
						}
						catch (Exception e)
						{
							string hataAciklama = e.Message;
							if (eMetods.In(hataAciklama, "find", "binary"))
							{
								hataAciklama = eMetods.AciklamaGetir(b) + " Kurulmamış!";
							}
							string uyari = $"{eMetods.AciklamaGetir(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{hataAciklama} \n\n Teknik Döküm :\n{e.Message}";
							eMetods.Logla(uyari, "", false);
							oDialog.Goster(uyari, "Dikkat", MessageBoxButtons.OK, false);

							var anaEkran = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
						}
					}


					if (b.Equals(browserSecenekleri.Firefox))
					{
						try
						{
							// geckodriver.exe is expected in ProgramDizin, and Firefox gets a
							// two-minute command timeout rather than five.
							FirefoxDriverService service = FirefoxDriverService.CreateDefaultService(ProgramTanimlar.ProgramDizin, "geckodriver.exe");
							FirefoxOptions firefox = new FirefoxOptions();
							FirefoxProfile profile = new FirefoxProfile();

							firefox.SetPreference("webdriver.log.file", ProgramTanimlar.ProgramDizin + "\\firefox.txt");
							firefox.LogLevel = FirefoxDriverLogLevel.Debug;
							if (ProgramTanimlar.TarayiciYolu != string.Empty)
								firefox.BrowserExecutableLocation = ProgramTanimlar.TarayiciYolu;
							service.HideCommandPromptWindow = true;
							service.SuppressInitialDiagnosticInformation = true;
							webDriver = new FirefoxDriver(service, firefox, TimeSpan.FromMinutes(2));
						}
						catch (Exception firefoxException)
						{
							string hataAciklama = firefoxException.Message;
							if (eMetods.In(hataAciklama, "find", "binary"))
							{
								hataAciklama = eMetods.AciklamaGetir(b) + " Kurulmamış!";
							}
							string uyari = $"{eMetods.AciklamaGetir(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{hataAciklama} \n\n Teknik Döküm :\n{firefoxException.Message}";
							eMetods.Logla(uyari, "", false);
							oDialog.Goster(uyari, "Dikkat", MessageBoxButtons.OK, false);
							var anaEkran = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
						} 
					}
					ProgramTanimlar.Tarayici = b;
					// Chrome was already maximized inside its own try block.
					if (b != browserSecenekleri.Chrome)
					{
						webDriver.Manage().Window.Maximize();
					}
					return webDriver;
				}
			}
			catch (Exception e)
			{
				eMetods.Logla(e.Message, "Error", false);
				return null;
			}

			return null;
		}

		public static DialogResult MesajGoster(string Mesaj, string Baslik = " UYARI", MessageBoxButtons B = MessageBoxButtons.OK, MessageBoxIcon I = MessageBoxIcon.Warning)
		{
			try
			{
				// Shows the message through oDialog.Goster and returns its result;
				// DialogResult.None comes back if showing throws.
				return oDialog.Goster(Mesaj, Baslik, B, false);
			}
			catch (Exception e)
			{
				eMetods.Logla(e.Message, "Error", false);
				return DialogResult.None;
			}
		}

		public static string Right(this string str, int length)
		{
			// Returns the last length characters, so "abcdef".Right(2) gives "ef"; a length above
			// str.Length or below zero throws ArgumentOutOfRangeException.
			return str.Substring(str.Length - length, length);
		}

		public static string Json_Guzellestir(this string Json)
		{
			try
			{
				// Text that fails to parse as JSON is returned unchanged.
				return JToken.Parse(Json).ToString(Newtonsoft.Json.Formatting.Indented);
			}
			catch (Exception)
			{
				return Json;
			}
		}

		public static string XML_Guzellestir(string xml)
		{
			StringBuilder sb = new StringBuilder();

			// Unlike Json_Guzellestir, malformed input throws here from XElement.Parse.
			var xelem = XElement.Parse(xml);

			// Output has no declaration, is indented, and puts each attribute on its own line.
			XmlWriterSettings xws = new XmlWriterSettings();
			xws.OmitXmlDeclaration = true;
			xws.Indent = true;
			xws.NewLineOnAttributes = true;

			using (var xw = XmlWriter.Create(sb, xws))
			{
				xelem.Save(xw);
			}
			return sb.ToString();
		}

		public static string quote(string s, string q)
		{
			if (s == null) return String.Empty;

			// Normalizes q to two characters: empty becomes a pair of double quotes, one character
			// is doubled, and longer strings keep their first and last character. For example,
			// quote("ab", "[x]") gives "[ab]", quote("ab", "'") gives "'ab'", and quote("", "'")
			// gives "''".
			if (q.Length == 0) q = "\"\"";
			else if (q.Length == 1) q += q;
			else if (q.Length > 2) q = q.Substring(0, 1) + q.Substring(q.Length - 1, 1);

			if (s.Length == 0) return q;
			else return q[0] + s + q[1];
		}

		public static string BoyutHesapla(long value, bool Uygula)
		{
			int scale = 0; //Provides offset to bytes.
			decimal dblSBytes = value;
			// Divides while the rounded quotient is at least 1, and decimal rounding is to even:
			// 512 gives 0.5, which rounds to 0 and stays in bytes, while 600 gives 0.586, which
			// rounds to 1 and becomes 0.59 KB; 1536 becomes 1.50 KB.
			while (Math.Round(dblSBytes / 1024) >= 1)
			{
				dblSBytes = dblSBytes / 1024;
				scale++;
			}
			if (Uygula)
			{
				// With Uygula set, bytes, KB and MB get two decimals while GB and TB get four;
				// separators follow the current culture.
				if (scale < 3)
					return String.Format("{0:n2} {1}", dblSBytes, strBoyutlar[scale]);
				else
					return String.Format("{0:n4} {1}", dblSBytes, strBoyutlar[scale]);
			}
			else
				return String.Format("{0:n2} {1}", dblSBytes, strBoyutlar[scale]);
		}

		public static long[] BoyutHesaplaLong(long value)
		{
			int scale = 0; //Provides offset to bytes.
			decimal dblSBytes = value;
			while (Math.Round(dblSBytes / 1024) >= 1)
			{
				dblSBytes = dblSBytes / 1024;
				scale++;
			}

			// The cast truncates, so 1536 gives {1, 1} and 600 gives {0, 1}.
			return new long[] { (long)dblSBytes, scale };
		}

		public static int? EnumValueGetir(Type enumType, string Deger)
		{
			try
			{
				// Accepts a member name or a numeric string, case-sensitively, and unboxes the
				// result as int; failures are passed to Logla and give null.
				return (int)Enum.Parse(enumType, Deger);
			}
			catch (Exception e)
			{
				eMetods.Logla(e.Message, "Error", false);
				return null;
			}
		}
	}
	/// <summary>
	/// Every fetch first asks GetFileSize for Content-Length; a missing header, a zero length or a
	/// failed request all count as 0 and skip the download.
	/// </summary>
	public static class DownloadHelper
	{
		public static string DownloadData(string URL)
		{
			if (GetFileSize(URL) > 0)
			{
				// Blocks on GetData, so its exceptions surface wrapped in an AggregateException.
				return GetData(URL).Result;
			}
			return string.Empty;
		}

		public static Task<string> DownloadFile(string URL, string SaveFilePath, IProgress<string> R)
		{
			return Task.Run<string>(async () =>
			{
				// Deleting first means a path is returned only if a file exists there after this
				// attempt.
				if (File.Exists(SaveFilePath))
					File.Delete(SaveFilePath);
				if (GetFileSize(URL) > 0)
				{
					await GetFile(URL, SaveFilePath, R);
				}
				if (File.Exists(SaveFilePath))
					return SaveFilePath;
				else
					return string.Empty;
			});
		}

		private static Task GetFile(string URL, string SaveFilePath, IProgress<string> R)
		{
			// Starts an asynchronous WebClient download and blocks the pool thread on resetEvent
			// until DownloadFileCompleted fires, which it does on success, error or cancellation.
			return Task.Run(() =>
			{
				using (WebClient client = new WebClient())
				{
					ManualResetEvent resetEvent = new ManualResetEvent(false);

					client.DownloadFileCompleted += (object sender, AsyncCompletedEventArgs e) =>
					{
						resetEvent.Set();
					};
					client.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
					{
						try
						{
							// _toplam holds bytes received and _gelen the total; for example,
							// 512000 of 1024000 reports "50%  -  500 / 1000 kB" under the file
							// name.
							double _toplam = double.Parse(e.BytesReceived.ToString());
							double _gelen = double.Parse(e.TotalBytesToReceive.ToString());
							double _percentage = _toplam / _gelen * 100;
							R?.Report(
								$@"{Path.GetFileName(SaveFilePath)}
{Convert.ToInt32(_percentage)}%  -  {Convert.ToInt32(_toplam / 1024)} / {Convert.ToInt32(_gelen / 1024)} kB");
						}
						catch (Exception)
						{
							throw new Exception("Dosya indirilemedi.");
						}
					};
					lock (new object())
					{
						// Completion is observed only through the event that sets resetEvent, not
						// through the returned task.
						var task = client.DownloadFileTaskAsync(new Uri(URL), SaveFilePath);
						resetEvent.WaitOne();
					}
				}
			});
		}

		private static Task<string> GetData(string URL)
		{
			// Downloads the response body as a string, blocking on DownloadStringTaskAsync inside
			// a pool thread.
			return Task.Run<string>(() =>
			{
				using (WebClient client = new WebClient())
				{
					client.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
					{
						try
						{
							double _toplam = double.Parse(e.BytesReceived.ToString());
							double _gelen = double.Parse(e.TotalBytesToReceive.ToString());
							double _percentage = _toplam / _gelen;
						}
						catch (Exception)
						{
							throw new Exception("Dosya indirilemedi.");
						}
					};
					lock (new object())
					{
						var task = client.DownloadStringTaskAsync(new Uri(URL)).Result;
						return task;
					}
				}
			});
		}
		private static long GetFileSize(string URL)
		{
			try
			{
				using (WebClient client = new WebClient())
				{
					// The response is opened only to read its headers; Convert.ToInt64 turns a
					// missing header (null) into 0, and any exception also gives 0.
					using (client.OpenRead(new Uri(URL)))
					{
						return Convert.ToInt64(client.ResponseHeaders["Content-Length"]);
					}
				}
			}
			catch (Exception)
			{
			}
			return 0;
		}
	}

	public static class NumberExtensions
	{
		/// <summary>
		/// Counts distinct punctuation characters other than minus to decide the separator, then
		/// parses with the invariant culture. Failures, including more than two kinds of
		/// punctuation, are passed to Logla and give null.
		/// </summary>
		public static decimal? ToDecimal(this string value)
		{
			try
			{
				string sourceNumber = value;
				IEnumerable<char> punctuations = value
					.Where(x => char.IsPunctuation(x) && x != '-')
					.Distinct();

				int count = punctuations.Count();

				NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;

				switch (count)
				{
					case (0):
						break;
					case (1):
						// With one kind of punctuation, commas become dots, so "1,5" parses as
						// 1.5.
						sourceNumber = value.Replace(",", ".");
						break;
					case (2):
						// With two kinds where a dot appears first, dots and commas swap, so
						// "1.234,56" becomes "1,234.56", which the invariant culture reads as
						// 1234.56.
						if (punctuations.ElementAt(0) == '.')
						{
							sourceNumber = value.SwapChar('.', ',');
						}
						break;
					default:
						throw new InvalidCastException();
				}
				return decimal.Parse(sourceNumber, numberFormat);
			}
			catch (Exception e)
			{
				eMetods.Logla(e.Message, "Error", false);
				return null;
			}
		}

		/// <summary>
		/// Follows the same rules as ToDecimal, but returns the value boxed and gives DBNull.Value
		/// instead of null on failure.
		/// </summary>
		public static object ToDecimalN(this string value)
		{
			try
			{
				string sourceNumber = value;
				IEnumerable<char> punctuations = value
					.Where(x => char.IsPunctuation(x) && x != '-')
					.Distinct();

				int count = punctuations.Count();

				NumberFormatInfo numberFormat = CultureInfo.InvariantCulture.NumberFormat;

				switch (count)
				{
					case (0):
						break;
					case (1):
						sourceNumber = value.Replace(",", ".");
						break;
					case (2):
						if (punctuations.ElementAt(0) == '.')
						{
							sourceNumber = value.SwapChar('.', ',');
						}
						break;
					default:
						throw new InvalidCastException();
				}
				return decimal.Parse(sourceNumber, numberFormat);
			}
			catch (Exception e)
			{
				eMetods.Logla(e.Message, "Error", false);
				return DBNull.Value;
			}
		}

		public static string SwapChar(this string value, char from, char to)
		{
			if (value == null)
			{
				throw new ArgumentNullException(nameof(value));
			}

			// A single pass exchanges both characters at once; two sequential Replace calls would
			// turn both into the same character. For example, SwapChar("1.234,5", '.', ',') gives
			// "1,234.5".
			StringBuilder sb = new StringBuilder();
			foreach (var c in value)
			{
				char newChar = c;
				if (c == from)
				{
					newChar = to;
				}
				else if (c == to)
				{
					newChar = from;
				}
				sb.Append(newChar);
			}

			return sb.ToString();
		}
	}


}
