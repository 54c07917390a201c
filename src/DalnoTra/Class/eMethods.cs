/*
 * Static helpers for a WinForms program that drives web browsers through Selenium, gathers form
 * field data, stores settings in an INI file, and formats text and sizes. BrowserHazirla is the
 * main entry point: it kills running browser processes, builds a Chrome, Internet Explorer or
 * Firefox driver from the folders and paths stored by the INI setters below, and records the
 * chosen browser in ProgramTanimlar.Tarayici. AlanlariVer walks a form's controls in the order
 * TumObjeler yields them and stops at the first required field that has no value. The other
 * members are independent conversions, such as JSON and XML pretty-printing, quoting, byte-size
 * text and enum parsing, and they share no state beyond the ProgramTanimlar settings.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Xml.Linq;
using DalnoTra.Forms;
using System.Diagnostics;
using OpenQA.Selenium.Chrome;
using System.Collections.Generic;
using OpenQA.Selenium;
using OpenQA.Selenium.IE;
using System.Runtime.InteropServices;
using OpenQA.Selenium.Firefox;
using Microsoft.Win32;
using System.Windows.Forms;
using OpenQA.Selenium.Interactions;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Xml;
using OpenQA.Selenium.Remote;
using System.Drawing.Imaging;
namespace DalnoTra.Class
{
    /// <summary>
    /// Extension methods such as Right live here, so the class has to stay static and non-generic.
    /// </summary>
    static class eMethods
    {
        /// <summary>
        /// IsletimSistemiVer returns these values from the OS major and minor version numbers,
        /// using isWindowsServer to tell server from workstation editions.
        /// </summary>
        public enum OS
        {
            Win2000, XP, Server2003, Vista, Server2008, Win7,
            Server2012, Server2012R2, Server2016, Win8, Win8x1, Win10
        }
        const int OS_ANYSERVER = 29;
        /// <summary>
        /// Computed once, when the type is first used, by passing OS_ANYSERVER to the native IsOS
        /// call. Every server check in IsletimSistemiVer reads this cached value.
        /// </summary>
        static bool isWindowsServer = IsOS(OS_ANYSERVER);
        /// <summary>
        /// SetParent moves another process's top-level window inside a window of this program,
        /// given its handle.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SetParent")]
        static extern IntPtr SetParent(IntPtr hWindowChild, IntPtr hWindowNewParent);
        /// <summary>
        /// Imported by ordinal rather than by name, so the EntryPoint string must stay exactly as
        /// written.
        /// </summary>
        [DllImport("shlwapi.dll", EntryPoint = "#437", SetLastError = true)]
        private static extern bool IsOS(int os);

        /// <summary>
        /// Uses oConverter.Settings, while JsonaCevir uses oConverter.Settings_C, so a value only
        /// survives a round trip when those two settings objects agree.
        /// </summary>
        public static T JsondanCevir<T>(string json) where T : class
        {
            return JsonConvert.DeserializeObject<T>(json, oConverter.Settings);
        }

        public static string JsonaCevir<T>(T t) where T : class
        {
            return JsonConvert.SerializeObject(t, oConverter.Settings_C);
        }

        public static Bitmap Base64ToImage(string base64String)
        {
            // Convert Base64 String to byte[]
            byte[] imageBytes = Convert.FromBase64String(base64String);
            // The stream is not disposed here. A GDI+ image loaded from a stream reads from that
            // stream for as long as the image is alive.
            MemoryStream ms = new MemoryStream(imageBytes, 0, imageBytes.Length);
            {
                // Convert byte[] to Image
                return (Bitmap)Image.FromStream(ms, true);
            }
        }

        /// <summary>
        /// Embeds the window of the process whose main window title equals PencereAdi exactly.
        /// </summary>
        public static void PencereyeAl(string PencereAdi, IntPtr PencereObjeHandle)
        {
            // SingleOrDefault throws InvalidOperationException when two processes share the title,
            // and that exception reaches the caller because there is no catch.
            var o = Process.GetProcesses().Where(s => s.MainWindowTitle == PencereAdi).SingleOrDefault();
            if (!o.IsNull())
            {
                SetParent(o.MainWindowHandle, PencereObjeHandle);
            }
        }

        /// <summary>
        /// Same as PencereyeAl, but the process is matched by ProcessName. That name has no ".exe"
        /// extension, so ExeAdi must be given without it.
        /// </summary>
        public static void PencereyeAlStr(string ExeAdi, IntPtr PencereObjeHandle)
        {
            // When several processes share the name, the one with the highest process Id is
            // chosen.
            var o = Process.GetProcesses().Where(s => s.ProcessName == ExeAdi).OrderByDescending(z => z.Id).FirstOrDefault();
            if (!o.IsNull())
            {
                SetParent(o.MainWindowHandle, PencereObjeHandle);
            }
        }

        /// <summary>
        /// Maps Environment.OSVersion to the OS enum. Example: version 6.3 on a server returns
        /// Server2012R2, and on a workstation it returns Win8x1.
        /// </summary>
        public static OS IsletimSistemiVer()
        {
            var os = Environment.OSVersion.Version;
            switch (os.Major)
            {
                case 5:
                    switch (os.Minor)
                    {
                        case 0:
                            return OS.Win2000;
                        case 1:
                            return OS.XP;
                        case 2:
                            // A workstation reporting 5.2 is reported as XP.
                            return isWindowsServer ? OS.Server2003 : OS.XP;
                    }
                    break;

                case 6:
                    switch (os.Minor)
                    {
                        case 0:
                            return isWindowsServer ? OS.Server2008 : OS.Vista;
                        case 1:
                            // Version 6.1 on a server is reported as Server2008, the same value as
                            // 6.0.
                            return isWindowsServer ? OS.Server2008 : OS.Win7;
                        case 2:
                            return isWindowsServer ? OS.Server2012 : OS.Win8;
                        case 3:
                            return isWindowsServer ? OS.Server2012R2 : OS.Win8x1;
                    }
                    break;

                case 10:
                    switch (os.Minor)
                    {
                        case 0:
                            return isWindowsServer ? OS.Server2016 : OS.Win10;
                    }
                    break;
            }
            // Any major or minor version not listed above, such as 6.4 or 11.x, ends here with an
            // exception.
            throw new Exception("Bilinmeyen");
        }

        /// <summary>
        /// Yields direct children, grandchildren and their children, then the top-level control
        /// itself. Fourth-level controls are yielded right after their third-level parent.
        /// </summary>
        public static IEnumerable<Control> TumObjeler(Control.ControlCollection controls)
        {
            // Controls at the fifth level and below are never yielded. The iterator is lazy, so
            // each Controls collection is read only when enumeration reaches it.
            foreach (Control control in controls)
            {
                foreach (Control cChild in control.Controls)
                {
                    yield return cChild;

                    if (cChild.Controls.Count > 0)
                        foreach (Control cChild2 in cChild.Controls)
                        {
                            yield return cChild2;

                            if (cChild2.Controls.Count > 0)
                                foreach (Control cChild3 in cChild2.Controls)
                                {
                                    yield return cChild3;
                                    if (cChild3.Controls.Count > 0)
                                        foreach (Control cChild4 in cChild3.Controls)
                                            yield return cChild4;
                                }
                        }
                }
                // A top-level control comes after all its descendants, so AlanlariVer checks
                // nested fields before their container.
                yield return control;
            }
        }

        /// <summary>
        /// Returns a comma-joined list for controls that have an AccessibleName: the names when
        /// Degerler is false, or the values when it is true, each with BasinaEklenecekDeger in
        /// front. Example: with the prefix "t." and fields Ad and Soyad, it returns "t.Ad,t.Soyad".
        /// A missing required value, an exception, or no named controls all return "".
        /// </summary>
        public static string AlanlariVer(Control.ControlCollection c, string BasinaEklenecekDeger = "", bool Degerler = false)
        {
            try
            {
                IList<string> list = new List<string>();

                foreach (Control C in TumObjeler(c))
                {
                    // Controls without an AccessibleName are skipped entirely and never checked as
                    // required.
                    if (!C.AccessibleName.BosveyaNull())
                    {
                        object val = "";
                        // Only TextBox and ComboBox controls supply a value. Any other named
                        // control keeps "", so it fails the required check when it has a non-empty
                        // Tag.
                        if (C is TextBox)
                            val = C.Text;
                        else if (C is ComboBox && !C.AccessibleName.Equals("RalvaroVersion"))
                            val = (C as ComboBox).SelectedValue;
                        else if (C is ComboBox && C.AccessibleName.Equals("RalvaroVersion"))
                            val = (C as ComboBox).SelectedIndex.ToString();

                        // A non-empty Tag marks the field as required. A named control whose Tag
                        // is null throws here, and the outer catch turns that into "".
                        if (C.Tag.ToString() != "")
                        {
                            // These checks compare references, so only the empty literal, the
                            // RalvaroVersion index path or null count as missing; an empty
                            // TextBox text is caught only when it shares the interned empty
                            // string.
                            if (val == (object)"" || val == null || val == (object)string.Empty)
                            {
                                // Focus moves to the first missing required field in TumObjeler
                                // order, and nothing is returned for the other fields.
                                C.Focus();
                                eMetods.Logla($"{C.AccessibleName}\nEksik veri girilmiş", "");
                                return "";
                            }
                        }
                        // In values mode the prefix is joined to the value before TirnakEkle is
                        // applied, so the prefix ends up inside its result.
                        list.Add(Degerler ? eMetods.TirnakEkle(BasinaEklenecekDeger + val) : BasinaEklenecekDeger + C.AccessibleName);
                    }
                }

                return string.Join(",", list.ToArray());
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Appends one line to the file at Dizin and creates the file if it does not exist. Any I/O
        /// or encoding error is swallowed, so the line is silently lost.
        /// </summary>
        public static void DosyayaYazdir(string Dizin, string Yazi)
        {
            try
            {
                // The code page depends on the calling program: 857 when it is RM, and 1254
                // otherwise.
                if (ProgramTanimlar.CagiranProgram == Cagiranlar.RM)
                {
                    StreamWriter sw = new StreamWriter(Dizin, true, Encoding.GetEncoding(857));
                    sw.WriteLine(Yazi);
                    sw.Close();
                }
                else
                {
                    StreamWriter sw = new StreamWriter(Dizin, true, Encoding.GetEncoding(1254));
                    sw.WriteLine(Yazi);
                    sw.Close();
                }
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Returns a new bitmap the size of section, filled with that area of source, or null if
        /// allocation or drawing fails.
        /// </summary>
        private static Bitmap CropImage(Bitmap source, Rectangle section)
        {
            try
            {
                var bitmap = new Bitmap(section.Width, section.Height);
                var g = Graphics.FromImage(bitmap);
                g.DrawImage(source, 0, 0, section, GraphicsUnit.Pixel);
                return bitmap;
            }
            catch (Exception)
            {
                return null;
            }
        }

        /// <summary>
        /// Returns an image of the element found by B, taken from a full-page screenshot. Returns
        /// null after logging on any failure, including when no element matches.
        /// </summary>
        public static Bitmap ResimBul(IWebDriver webDriver, OpenQA.Selenium.By B)
        {
            try
            {
                // The mouse is moved onto the element first, so any hover state is visible in the
                // screenshot.
                Actions actions = new Actions(webDriver);
                IWebElement elm = webDriver.FindElement(B);
                actions.MoveToElement(elm);
                actions.Perform();
                // Reading this property scrolls the element into view and gives its position
                // relative to the visible viewport, which the screenshot covers.
                var elementLocation = ((RemoteWebElement)elm).LocationOnScreenOnceScrolledIntoView;
                using (var ss = new Bitmap(new MemoryStream(((ITakesScreenshot)webDriver).GetScreenshot().AsByteArray)))
                {
                    // Shifts the crop back inside the screenshot. Example: screenshot width 1280,
                    // element X 1250 and width 100 gives X = 1180. An element wider than the
                    // screenshot produces a negative X, Clone then throws, and null is returned.
                    if (elementLocation.X + elm.Size.Width > ss.Width)
                        elementLocation.X = ss.Width - elm.Size.Width;

                    if (elementLocation.Y + elm.Size.Height > ss.Height)
                        elementLocation.Y = ss.Height - elm.Size.Height;

                    var croppedImage = new Rectangle(elementLocation.X, elementLocation.Y, elm.Size.Width, elm.Size.Height);

                    using (var bmp = ss.Clone(croppedImage, ss.PixelFormat))
                    {
                        // The crop goes through a temp file named full.png, which each call
                        // overwrites.
                        bmp.Save(ProgramTanimlar.Program_Temp_Dizini + "full.png", ImageFormat.MemoryBmp);
                    }


                    using (var fileBitmap = new Bitmap(ProgramTanimlar.Program_Temp_Dizini + "full.png"))
                    using (var bitmap = new Bitmap(fileBitmap))
                    {
                        // Converts to 24bpp RGB, so any alpha channel in the screenshot is
                        // dropped.
                        return (bitmap.Clone(new System.Drawing.Rectangle(0, 0, bitmap.Width, bitmap.Height), System.Drawing.Imaging.PixelFormat.Format24bppRgb));
                    }
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message);
                return null;
            }
        }

        /// <summary>
        /// Kills every process whose name comes from KategoriGetir for the current
        /// ProgramTanimlar.Tarayici. The try wraps the whole loop, so the first Kill that fails
        /// stops the loop and leaves the remaining processes running.
        /// </summary>
        public static void TarayiciProcessKapat()
        {
            try
            {
                foreach (var process in Process.GetProcessesByName(eMetods.KategoriGetir<browserSecenekleri>(ProgramTanimlar.Tarayici)))
                {
                    process.Kill();
                }
            }
            catch (Exception)
            { }
        }

        /// <summary>
        /// Only writes the choice to the INI file; ProgramTanimlar.Tarayici is set later by
        /// BrowserHazirla. If writing fails, the result is Chrome whatever was requested.
        /// </summary>
        public static browserSecenekleri browserDegistir(browserSecenekleri s)
        {
            try
            {
                var iniFile = new INIFile(ProgramTanimlar.program_tanimlari);
                iniFile.Yaz("Ayarlar", "Tarayici", s.ToString());
                return s;
            }
            catch (Exception)
            {
                return browserSecenekleri.Chrome;
            }
        }

        /// <summary>
        /// Stores only the folder part of the path. Example: "C:\drivers\chromedriver.exe" is
        /// stored as "C:\drivers". BrowserHazirla likewise treats ProgramTanimlar.Tarayici_ExeAdi
        /// as a folder and appends "\chromedriver.exe" to it.
        /// </summary>
        public static void TarayiciDriverExeAdiniDegistir(string Dizin)
        {
            try
            {
                if (Dizin != "")
                {
                    var iniFile = new INIFile(ProgramTanimlar.program_tanimlari);
                    iniFile.Yaz("Ayarlar", "Tarayici_ExeAdi", Path.GetDirectoryName(Dizin));
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Stores the full path of the browser executable. BrowserHazirla uses
        /// ProgramTanimlar.TarayiciYolu as Chrome's BinaryLocation or Firefox's executable when it
        /// is not empty.
        /// </summary>
        public static void TarayiciYolunuTanimla(string Dizin)
        {
            try
            {
                if (Dizin != "")
                {
                    var iniFile = new INIFile(ProgramTanimlar.program_tanimlari);
                    iniFile.Yaz("Ayarlar", "TarayiciYolu", Dizin);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Creates a driver for browser b, or returns null. When a browser fails to start, the user
        /// sees a dialog and the message is logged.
        /// </summary>
        public static IWebDriver BrowserHazirla(browserSecenekleri b)
        {
            try
            {
                // This runs before ProgramTanimlar.Tarayici is updated below, so it kills
                // processes of the previously selected browser.
                TarayiciProcessKapat();

                IWebDriver Driver = null;

                if (Driver == null)
                {
                    if (b.Equals(browserSecenekleri.Chrome))
                    {
                        try
                        {
                            ChromeDriverService driverService = null;

                            try
                            {

                                // A chromedriver.exe in the configured folder is used when
                                // present; otherwise the Selenium default lookup applies.
                                if (File.Exists(ProgramTanimlar.Tarayici_ExeAdi + @"\chromedriver.exe") && ProgramTanimlar.Tarayici_ExeAdi != "")
                                {
                                    driverService = ChromeDriverService.CreateDefaultService(ProgramTanimlar.Tarayici_ExeAdi, "chromedriver.exe");
                                }
                                else
                                {
                                    driverService = ChromeDriverService.CreateDefaultService();
                                }

                                driverService.HideCommandPromptWindow = true;
                                driverService.LogPath = ProgramTanimlar.ProgramDizin + "\\chrome.txt";
                            }
                            catch (Exception exServ)
                            {
                                // If service setup fails, driverService stays null and the driver
                                // is built below from the folder path instead.
                                eMetods.Logla(exServ.Message , "Error-Service");
                            }
                            eMetods.Logla("1.Adım", "Error");
                            var options = new OpenQA.Selenium.Chrome.ChromeOptions();

                            options.AddArguments(new[] { "--start-maximized" });
                            options.AddArguments(new[] { "--disable-popup-blocking" });
                            options.AddArguments(new[] { "--disable-infobars" });

                            // Downloads go to the program's temp folder, and the built-in PDF
                            // viewer is disabled, only for these two tasks.
                            if (ProgramTanimlar.Islem.In(eGorev.YeniVDBeyannameYoneticisi, eGorev.TopluGirisCikisSorgula))
                            {
                                options.AddUserProfilePreference("download.default_directory", ProgramTanimlar.Program_Temp_Dizini);
                                options.AddUserProfilePreference("plugins.plugins_disabled", new string[] { "Chrome PDF Viewer" });
                            }

                            if (ProgramTanimlar.TarayiciYolu != string.Empty)
                            {
                                options.BinaryLocation = ProgramTanimlar.TarayiciYolu;
                            }

                            // Five minutes is the command timeout for every driver call, not the
                            // startup time.
                            if (driverService != null)
                                Driver = new OpenQA.Selenium.Chrome.ChromeDriver(driverService, options, TimeSpan.FromMinutes(5));
                            else
                                Driver = new OpenQA.Selenium.Chrome.ChromeDriver(ProgramTanimlar.Tarayici_ExeAdi, options, TimeSpan.FromMinutes(5));


                            Driver.Manage().Window.Maximize();


                        }
                        catch (Exception Ex)
                        {
                            // A failed Chrome start kills browser processes again and leaves
                            // Driver null. Since b is Chrome, the maximize at the end is skipped,
                            // so null is returned.
                            TarayiciProcessKapat();
                            string aciklama = Ex.Message;
                            // When In matches the message against "find" or "binary", the user
                            // sees a "not installed" text. The raw message still appears in the
                            // technical part.
                            if (aciklama.In("find", "binary"))
                            {
                                aciklama = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Kurulmamış!";
                            }

                            string eMsg = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{aciklama} \n\n Teknik Döküm :\n{Ex.Message}";
                            eMetods.Logla(eMsg, "");
                            // The dialog blocks until dismissed, so BrowserHazirla does not return
                            // until the user closes it.
                            oDialog.Goster(eMsg, "Dikkat", MessageBoxButtons.OK, false);
                            var anaForm = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
                        }
                    }

                    // IE is set to ignore Protected Mode and zoom settings, open about:blank, and
                    // dismiss unexpected alerts. A failure to start shows the same dialog as
                    // Chrome.
                    if (b.Equals(browserSecenekleri.Ie))
                    {
                        try
                        {

                            var driverService = OpenQA.Selenium.IE.InternetExplorerDriverService.CreateDefaultService();
                            driverService.SuppressInitialDiagnosticInformation = true;
                            driverService.HideCommandPromptWindow = true;
                            var options = new OpenQA.Selenium.IE.InternetExplorerOptions();

                            options.BrowserCommandLineArguments = "--silent";
                            options.IntroduceInstabilityByIgnoringProtectedModeSettings = true;
                            options.AddAdditionalCapability("acceptSslCerts", true);
                            options.ForceShellWindowsApi = true;
                            DesiredCapabilities dc = new DesiredCapabilities();
                            dc.SetCapability("ACCEPT_SSL_CERTS", true);
                            dc.SetCapability("browserstack.ie.enablePopups", false);

                            try
                            {
                                // Sets PopupMgr to 0 in the current user's IE settings, which
                                // changes the popup setting for that user outside this program
                                // too. If the key is missing, OpenSubKey returns null, and the
                                // resulting exception is ignored.
                                RegistryKey regKey = Registry.CurrentUser.OpenSubKey(
                                @"Software\Microsoft\Internet Explorer\New Windows", true);

                                regKey.SetValue("PopupMgr", 0);
                                regKey.Close();
                            }
                            catch (Exception)
                            {
                            }
                            options.IgnoreZoomLevel = true;
                            options.InitialBrowserUrl = "about:blank";
                            options.ToCapabilities();
                            options.EnablePersistentHover = true;
                            options.EnableNativeEvents = false;
                            options.UnexpectedAlertBehavior = OpenQA.Selenium.IE.InternetExplorerUnexpectedAlertBehavior.Dismiss;
                            options.PageLoadStrategy = OpenQA.Selenium.IE.InternetExplorerPageLoadStrategy.Normal;

                            Driver = new OpenQA.Selenium.IE.InternetExplorerDriver(driverService, options, TimeSpan.FromMinutes(5));
                        }
                        catch (Exception Ex)
                        {
                            string aciklama = Ex.Message;
                            if (aciklama.In("find", "binary"))
                            {
                                aciklama = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Kurulmamış!";
                            }
                            string eMsg = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{aciklama} \n\n Teknik Döküm :\n{Ex.Message}";
                            eMetods.Logla(eMsg, "");
                            oDialog.Goster(eMsg, "Dikkat", MessageBoxButtons.OK, false);
                            var anaForm = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
                        }

                    }
                    // geckodriver.exe is always taken from the program folder, and the Firefox
                    // command timeout is two minutes rather than five.
                    if (b.Equals(browserSecenekleri.Firefox))
                    {
                        try
                        {
                            FirefoxDriverService driverService = FirefoxDriverService.CreateDefaultService(ProgramTanimlar.ProgramDizin, "geckodriver.exe");

                            FirefoxOptions options = new FirefoxOptions();
                            FirefoxProfile profil = new FirefoxProfile();

                            options.SetPreference("webdriver.log.file", ProgramTanimlar.ProgramDizin + "\\firefox.txt");
                            options.LogLevel = FirefoxDriverLogLevel.Debug;


                            if (ProgramTanimlar.TarayiciYolu != string.Empty)
                            {
                                options.BrowserExecutableLocation = ProgramTanimlar.TarayiciYolu;
                            }

                            driverService.HideCommandPromptWindow = true;
                            driverService.SuppressInitialDiagnosticInformation = true;

                            // FirefoxOptions is given a log-file preference and the debug log
                            // level, so driver logging may be verbose.
                            Driver = new OpenQA.Selenium.Firefox.FirefoxDriver(driverService, options, TimeSpan.FromMinutes(2));
                        }
                        catch (Exception Ex)
                        {
                            string aciklama = Ex.Message;
                            if (aciklama.In("find", "binary"))
                            {
                                aciklama = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Kurulmamış!";
                            }
                            string eMsg = $"{eMetods.AciklamaGetir<browserSecenekleri>(b)} Tarayıcısı başlatılamadı!\nAracı Uyarısı:\n{aciklama} \n\n Teknik Döküm :\n{Ex.Message}";
                            eMetods.Logla(eMsg, "");
                            oDialog.Goster(eMsg, "Dikkat", MessageBoxButtons.OK, false);
                            var anaForm = (frmAnaEkran)Application.OpenForms["frmAnaEkran"];
                        }
                    }
                    // The selection is recorded even if the driver failed to start.
                    ProgramTanimlar.Tarayici = b;

                    // For IE or Firefox, a failed start leaves Driver null, so this call throws,
                    // and the outer catch logs the error and returns null.
                    if (b != browserSecenekleri.Chrome)
                    {
                        Driver.Manage().Window.Maximize();
                    }
                    return Driver;
                }
            }
            catch (Exception Ex)
            {
                eMetods.Logla(Ex.Message);
                return null;
            }
            return null;
        }

        public static DialogResult MesajGoster(string Mesaj, string Baslik = " UYARI", MessageBoxButtons B = MessageBoxButtons.OK, MessageBoxIcon I = MessageBoxIcon.Warning)
        {
            try
            {
                return oDialog.Goster(Mesaj, Baslik, B, false);
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message);
                return DialogResult.None;
            }
        }

        /// <summary>
        /// Returns the last length characters. Example: "ABCDEF".Right(2) takes Substring(4, 2) and
        /// returns "EF". A length larger than the string, or a negative length, throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string Right(this string str, int length)
        {
            return str.Substring(str.Length - length, length);
        }

        /// <summary>
        /// Re-indents JSON text. Input that does not parse is returned unchanged.
        /// </summary>
        public static string Json_Guzellestir(string Json)
        {
            try
            {
                JToken parsedJson = JToken.Parse(Json);
                return parsedJson.ToString(Newtonsoft.Json.Formatting.Indented);
            }
            catch (Exception)
            {
                return Json;
            }
        }



        /// <summary>
        /// Unlike Json_Guzellestir, there is no catch here, so invalid XML throws XmlException to
        /// the caller.
        /// </summary>
        public static string XML_Guzellestir(string xml)
        {
            StringBuilder sb = new StringBuilder();
            XElement xmlEl = XElement.Parse(xml);

            XmlWriterSettings settings = new XmlWriterSettings();
            settings.OmitXmlDeclaration = true;
            settings.Indent = true;
            // Every attribute goes on its own indented line, and no XML declaration is written.
            settings.NewLineOnAttributes = true;
            using (XmlWriter xmlWriter = XmlWriter.Create(sb, settings))
            {
                xmlEl.Save(xmlWriter);
            }
            return sb.ToString();
        }

        /// <summary>
        /// Wraps s in an opening and a closing quote taken from q. A null s gives "", and an empty
        /// s gives just the two quote characters.
        /// </summary>
        public static string quote(string s, string q)
        {
            if (s == null) return string.Empty;
            // q is reduced to exactly two characters. An empty q becomes two double quotes, one
            // character is doubled, and a longer q keeps its first and last characters. Example:
            // quote("ab", "[x]") uses "[]" and returns "[ab]". A null q throws.
            if (q.Length == 0) q = "\"\"";
            else if (q.Length == 1) q += q;
            else if (q.Length > 2) q = q.Substring(0, 1) + q.Substring(q.Length - 1, 1);
            if (s.Length == 0) return q;
            return q[0] + s + q[1];
        }

        /// <summary>
        /// BoyutHesapla indexes this unit list with its division count, so the order must stay
        /// bytes, KB, MB, GB, TB.
        /// </summary>
        public static readonly string[] strBoyutlar = new[] { "bytes", "KB", "MB", "GB", "TB" };
        /// <summary>
        /// Formats a byte count with a unit, using the current culture's number format. When Uygula
        /// is true, GB and larger get four decimals instead of two.
        /// </summary>
        public static string BoyutHesapla(long value, bool Uygula)
        {
            int i = 0;
            decimal dValue = value;
            // Divides while the rounded quotient is at least 1, so a value moves up a unit once it
            // passes half of 1024. Example: 600 bytes gives 0.586, formatted "0.59 KB". 1536 gives
            // 1.5 and stops, formatted "1.50 KB". Negative values stay in bytes.
            while (Math.Round(dValue / 1024) >= 1)
            {
                dValue /= 1024;
                i++;
            }

            // Around half a petabyte or more, i reaches 5 and indexes past strBoyutlar, which
            // throws IndexOutOfRangeException.
            if (Uygula)
            {
                if (i < 3)
                {
                    return string.Format("{0:n2} {1}", dValue, strBoyutlar[i]);
                }
                else
                {
                    return string.Format("{0:n4} {1}", dValue, strBoyutlar[i]);
                }
            }

            return string.Format("{0:n2} {1}", dValue, strBoyutlar[i]);
        }

        /// <summary>
        /// Uses the same scaling loop as BoyutHesapla, but returns the scaled value truncated to a
        /// whole number and the unit index. Example: 1536 gives {1, 1}, and 600 gives {0, 1}.
        /// </summary>
        public static long[] BoyutHesaplaLong(long value)
        {
            int i = 0;
            decimal dValue = value;
            while (Math.Round(dValue / 1024) >= 1)
            {
                dValue /= 1024;
                i++;
            }

            // The cast truncates, so up to almost one whole unit is lost. For example, 1.99 KB
            // becomes 1.
            return new[] { (long)dValue, i };
        }

        /// <summary>
        /// Returns the numeric value of the enum member named Deger, or null after logging if
        /// parsing fails.
        /// </summary>
        public static int? EnumValueGetir(Type enumType, string Deger)
        {
            try
            {
                // Enum.Parse is case-sensitive here and also accepts numeric text. An enum whose
                // underlying type is not int fails the unboxing cast, which is caught and returns
                // null.
                return (int)Enum.Parse(enumType, Deger);
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message);
                return null;
            }
        }
    }
}
