/*
 * Checks a remote web folder for newer versions of the program executable, its DLL bundle and its
 * browser-driver bundle, and downloads and installs whatever is missing or outdated. The
 * constructor drives the flow: it closes browser processes, then either ensures required files
 * exist and compares versions, or fetches the XP-specific chrome driver. Every download goes
 * through DosyaIndir, which waits by pumping UI messages until a completion flag is set. It shares
 * the progress screen, the completion flag and the current file label with its event handlers, so
 * only one download can run at a time. Zip bundles are unpacked over the program folder, and the
 * running executable is replaced by renaming it aside into the temp folder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Net;
using System.Windows.Forms;
using System.Threading;
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ionic.Zip;
using System.Runtime.InteropServices;

namespace Ralvaro
{
    public class clsGuncelleme
    {

        /// <summary>
        /// Bare file names: each is appended to ProgramTanimlar.ProgramWEBdizini to form the
        /// download address and to ProgramTanimlar.ProgramDizin to form the local path.
        /// </summary>
        public static string DalnoTraGuncelExe = "DalnoTra.exe";
        public static string DalnoTraGuncelVersionLink = "Version.txt";
        public static string DalnoTraGuncelYenilikLink = "Yenilikler.txt";
        public static string DLLZipAdi = "DalnoTra_DLL.zip";
        public static string BrowserZipAdi = "DalnoTra_Browser.zip";
        public static string DotNetZipdll = "DotNetZip.dll";
        public static string Tesseractdll = "Tesseract.dll";
        public static string webdriverdll = "WebDriver.dll";
        public static string webdriversupportdll = "WebDriver.Support.dll";
        public static string chromdriver = "chromedriver.exe";
        /// <summary>
        /// Downloaded under this name but saved locally as chromdriver inside the XP subfolder (see
        /// XPAyarlariYap).
        /// </summary>
        public static string chromdriver_xp = "chromedriver_xp.exe";
        public static string IEDriver = "IEDriverServer.exe";
        public static string FirefoxDriver = "geckodriver.exe";

        #region Eski Dosyalari Silme 

        /// <summary>
        /// Removes leftovers from earlier updates: executables that GuncellemeBaslat renamed aside
        /// with an "_upd_" marker, and PendingOverwrite files in the program folder. Any error is
        /// logged and the remaining files are skipped.
        /// </summary>
        public void EskiDosyalariSil()
        {
            try
            {
                foreach (var dosya in Directory.GetFiles(ProgramTanimlar.Program_Temp_Dizini, "*_upd_*"))
                {
                    // A renamed file may still be running, so any process whose name matches the
                    // file name without its extension is killed first, so the delete is not
                    // blocked.
                    foreach (var p in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(dosya)))
                        p.Kill();
                    File.Delete(dosya);
                }
                foreach (var pending in Directory.GetFiles(ProgramTanimlar.ProgramDizin, "*PendingOverwrite*"))
                {
                    File.Delete(pending);
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error/EskiDosya", false);
            }
        }

        #endregion

        #region Guncelleme Sorgula
        /// <summary>
        /// Cleared by DosyaIndir before an async download and set back by
        /// client_DownloadFileCompleted; DosyaIndir's wait loop spins on it.
        /// </summary>
        private bool IndirmeTamam = true;
        /// <summary>
        /// Label of the file now downloading, shown by DosyaIndir and
        /// client_DownloadProgressChanged.
        /// </summary>
        private string _DosyaAdi;
        /// <summary>
        /// Progress screen. It must be assigned before DosyaIndir starts a download, because
        /// DosyaIndir and the progress handler write to it.
        /// </summary>
        private cGecisScreen screen;

        /// <summary>
        /// Selects the constructor's path. Guncelleme is the default.
        /// </summary>
        public enum GuncellemeYontemi
        {
            Guncelleme = 1,
            XPAyar = 2,
        }
        /// <summary>
        /// Guncelleme Denetimi.
        /// Server da tutulan Version.txt dosyasini indirip icindeki bilgiler ile program icindeki degerleri kiyaslar.
        /// Server daki versiyonlardan biri yeniyse ilgili dosyalari indirip yenileriyle degistirir.
        /// </summary>
        public clsGuncelleme(GuncellemeYontemi G = GuncellemeYontemi.Guncelleme)
        {
            try
            {
                // Browser processes are closed first, so that driver files unpacked later are not
                // held open.
                eMethods.TarayiciProcessKapat();
                if (G.Equals(GuncellemeYontemi.Guncelleme))
                {
                    DosyalariKontrolEt();
                    GuncellemeKontrolEt();
                    // GuncellemeKontrolEt has already closed its own screen on its worker thread;
                    // this closes whatever screen is assigned at this point.
                    screen.EkraniKapat();
                }
                if (G.Equals(GuncellemeYontemi.XPAyar))
                {
                    if (XPAyarlariYap())
                    {
                        // Runs only when XPAyarlariYap returns true, that is, when its steps threw
                        // no exception.
                        eMethods.TarayiciDriverExeAdiniDegistir(ProgramTanimlar.ProgramDizin + "/XP/");
                    }
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
            }
        }

        /// <summary>
        /// Returns true when no exception escapes. A failed download is logged inside DosyaIndir
        /// and still yields true.
        /// </summary>
        public bool XPAyarlariYap()
        {
            try
            {
                screen = new cGecisScreen(eGorev.ProgramGuncelle);
                screen.Show();
                string _DownloadDir = ProgramTanimlar.ProgramDizin + "\\XP\\";
                Directory.CreateDirectory(_DownloadDir);
                if (Directory.Exists(_DownloadDir))
                {
                    if (!File.Exists(_DownloadDir + chromdriver))
                        DosyaIndir(ProgramTanimlar.ProgramWEBdizini + chromdriver_xp, _DownloadDir + chromdriver, chromdriver_xp);
                }
                screen.EkraniKapat();
                return true;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
                return false;
            }
        }
        /// <summary>
        /// Zip dosyasini verilen dizine ac.
        /// </summary>
        /// <param name="ZipDosyasi"></param>
        /// <param name="Dizin"></param>
        public static void ZipCoz(string ZipDosyasi, string Dizin)
        {
            try
            {
                using (var zip = ZipFile.Read(ZipDosyasi))
                {
                    foreach (var entry in zip.Entries)
                    {
                        try
                        {
                            // An existing target is moved out of the way first. Its new temp name
                            // is the value returned by eMetods.Logla for the temp path with a new
                            // Guid appended, so repeated runs never collide.
                            if (File.Exists(Path.Combine(Dizin, entry.FileName)))//file already exists and we need to replace it
                                File.Move(Path.Combine(Dizin, entry.FileName), eMetods.Logla(Path.Combine(ProgramTanimlar.Program_Temp_Dizini, Path.GetFileName(entry.FileName)) + Guid.NewGuid(), "", false));

                            // entry is an extracted file
                            entry.Extract(Dizin, ExtractExistingFileAction.OverwriteSilently);
                        }
                        catch (IOException ioe)
                        {
                            // Extraction failed with an I/O error, typically a locked file. The
                            // entry is extracted to the temp folder instead, and the Windows
                            // MoveFileEx delay-until-reboot flag is used twice: once with a null
                            // target to delete the old file, and once to move the temp copy into
                            // place at the next restart.
                            eMetods.Logla(ioe.Message, "IO Error", false);
                            NativeMethods.MoveFileEx(Path.Combine(Dizin, entry.FileName), null, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                            entry.Extract(ProgramTanimlar.Program_Temp_Dizini, ExtractExistingFileAction.OverwriteSilently);
                            NativeMethods.MoveFileEx(Path.Combine(ProgramTanimlar.Program_Temp_Dizini, entry.FileName), Path.Combine(Dizin, entry.FileName), MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors reading the archive itself, or from the reboot fallback, end here and are
                // only logged, so callers are not told whether unpacking succeeded.
                eMetods.Logla(ex.Message, "EE Error", false);
            }
        }
        /// <summary>
        /// DLL ve Browser var mi dosyalari kontrol et
        /// </summary>
        public void DosyalariKontrolEt()
        {
            // The screen is created but not shown. It is still needed, because DosyaIndir updates
            // its text during a download.
            screen = new cGecisScreen(eGorev.ProgramGuncelle);
            // If any one of the three DLLs is missing, the whole DLL bundle is downloaded and
            // unpacked over the program folder.
            if (!File.Exists(ProgramTanimlar.ProgramDizin + webdriverdll) || !File.Exists(ProgramTanimlar.ProgramDizin + Tesseractdll) || !File.Exists(ProgramTanimlar.ProgramDizin + webdriversupportdll))
            {
                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DLLZipAdi, ProgramTanimlar.ProgramDizin + DLLZipAdi, DLLZipAdi);
                ZipCoz(ProgramTanimlar.ProgramDizin + DLLZipAdi, ProgramTanimlar.ProgramDizin);
            }
            // Likewise, if any one of the three drivers is missing, the whole browser bundle is
            // fetched.
            if (!File.Exists(ProgramTanimlar.ProgramDizin + chromdriver) || !File.Exists(ProgramTanimlar.ProgramDizin + IEDriver) || !File.Exists(ProgramTanimlar.ProgramDizin + FirefoxDriver))
            {
                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + BrowserZipAdi, ProgramTanimlar.ProgramDizin + BrowserZipAdi, BrowserZipAdi);
                try
                {
                    ZipCoz(ProgramTanimlar.ProgramDizin + BrowserZipAdi, ProgramTanimlar.ProgramDizin);
                }
                catch (Exception)
                {
                }

            }
            screen.EkraniKapat();
        }
        /// <summary>
        /// Yavas binlerden guncelleme
        /// </summary>
        /// <param name="GelenDosyaAdi"></param>
        public void GuncellemeBaslat(string GelenDosyaAdi)
        {
            try
            {
                // Forces finalizers to run so that handles left unclosed on the executable or temp
                // files are released before the files are moved.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                EskiDosyalariSil();
                Classes.eMetods.Logla("Guncellemebaslat() -> " + GelenDosyaAdi + " " + ProgramTanimlar.ProgramDizin, "", false);
                #region Dosya Var ise Sil.

                string NewPath, BaslangicPath, gelenDosyaAdi;
                gelenDosyaAdi = Path.GetFileName(GelenDosyaAdi);
                // Two unique temp paths: NewPath receives the download, and BaslangicPath receives
                // the current executable. The "_upd_" marker lets EskiDosyalariSil find and delete
                // it on a later run.
                NewPath = eMetods.Logla(ProgramTanimlar.Program_Temp_Dizini + gelenDosyaAdi + "_" + Guid.NewGuid(), "TEMP-İnecekDosya", false);
                BaslangicPath = eMetods.Logla(ProgramTanimlar.Program_Temp_Dizini + gelenDosyaAdi + "_upd_" + Guid.NewGuid(), "TEMP-ÇalışanDosya_YeniYolu", false);

                #region try
                try
                {
                    var Boyut = DosyaIndir(ProgramTanimlar.ProgramWEBdizini + gelenDosyaAdi, NewPath, gelenDosyaAdi + "\nProgram Güncelleniyor!");

                    while (eMetods.Dosya_Hazir(NewPath) != true) ;
                    // The swap happens only when the download returned a nonzero size equal to the
                    // file length on disk. For example, a Content-Length of 2048000 with a
                    // 2048000-byte file proceeds, while a null result or any mismatch only logs a
                    // failure.
                    if (File.Exists(NewPath) && !eMetods.IsNull(Boyut) && Boyut != 0 && Boyut == new FileInfo(NewPath).Length)
                    {
                        eMetods.Dosyayi_Birak(ProgramTanimlar.ProgramDizin + gelenDosyaAdi);
                        // The current executable is renamed aside rather than deleted, and the new
                        // file is moved in only once the original name is free.
                        File.Move(ProgramTanimlar.ProgramDizin + gelenDosyaAdi, BaslangicPath);
                        if (!File.Exists(ProgramTanimlar.ProgramDizin + gelenDosyaAdi))
                        {
                            eMetods.Dosyayi_Birak(NewPath);
                            File.Move(NewPath, ProgramTanimlar.ProgramDizin + gelenDosyaAdi);
                            Classes.eMetods.Logla("Tamam*** Guncellemebaslat() -> " + gelenDosyaAdi, "", false);
                        }
                    }
                    else
                    {
                        Classes.eMetods.Logla("GuncellemeBaşarısız() -> " + NewPath, "Error", false);
                    }
                }
                #endregion
                catch (Exception ex)
                {
                    Classes.eMetods.Logla(ex.Message, "Error", false);
                }
                #endregion

            }
            catch (Exception ex)
            {
                Classes.eMetods.Logla(ex.Message, "Error", false);
            }
        }
        /// <summary>
        /// Program Guncellenebilir mi?
        /// </summary>
        public void GuncellemeKontrolEt()
        {
            try
            {
                //Program guncellenebilir mi degerlendirmesi

                screen = new cGecisScreen(eGorev.ProgramGuncelle);
                screen.Show();

                // Version.txt is fetched on a separate thread while the calling thread loops on
                // Application.DoEvents, keeping the window responsive until the thread ends.
                Thread versionCheck = new Thread(new ThreadStart(() =>
                    {
                        DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DalnoTraGuncelVersionLink, ProgramTanimlar.ProgramDizin + "Version.txt", "Güncelleme Kontrolü");
                    }));
                versionCheck.Start();

                while (versionCheck.IsAlive)
                {
                    Application.DoEvents();
                }

                Thread thr = new Thread(new ThreadStart(() =>
                    {
                        // Installed DLL and browser versions are read from their ini files if
                        // present. Otherwise ProgramTanimlar keeps whatever values it already
                        // holds.
                        if (File.Exists(ProgramTanimlar.dll_ini))
                        {
                            try
                            {
                                ProgramTanimlar.DLLVersion = new INIFile(ProgramTanimlar.dll_ini).OkuInteger("Version", "Version");
                            }
                            catch (Exception ex)
                            {
                                eMetods.Logla(ex.Message, "Error", false);
                            }
                        }
                        if (File.Exists(ProgramTanimlar.browser_ini))
                        {
                            try
                            {
                                ProgramTanimlar.BrowserVersion = new INIFile(ProgramTanimlar.browser_ini).OkuInteger("Version", "Version");
                            }
                            catch (Exception ex)
                            {
                                eMetods.Logla(ex.Message, "Error", false);
                            }
                        }


                        Thread.Sleep(1000);
                        // Version.txt is read as an ini file, taking the Program, DLL and Browser
                        // keys from its Version section. Each component is updated only when its
                        // local number is strictly lower, so equal versions download nothing.
                        if (File.Exists(ProgramTanimlar.ProgramDizin + "Version.txt"))
                        {
                            INIFile Version = new INIFile(ProgramTanimlar.ProgramDizin + "Version.txt");

                            var GuncelProgramVersion = Version.OkuInteger("Version", "Program");
                            var GuncelDllVersion = Version.OkuInteger("Version", "DLL");
                            var GuncelBrowserVersion = Version.OkuInteger("Version", "Browser");
                            // ZipCoz depends on Ionic.Zip, which is shipped in DotNetZip.dll, so
                            // that library is fetched before any bundle is unpacked.
                            if (!File.Exists(ProgramTanimlar.ProgramDizin + DotNetZipdll))
                            {
                                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DotNetZipdll, ProgramTanimlar.ProgramDizin + DotNetZipdll, DotNetZipdll);
                            }
                            if (Convert.ToInt32(ProgramTanimlar.DLLVersion) < GuncelDllVersion)
                            {
                                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DLLZipAdi, ProgramTanimlar.ProgramDizin + DLLZipAdi, DLLZipAdi);
                                try
                                {
                                    ZipCoz(ProgramTanimlar.ProgramDizin + DLLZipAdi, ProgramTanimlar.ProgramDizin);

                                }
                                catch (Exception)
                                {
                                }
                            }
                            if (Convert.ToInt32(ProgramTanimlar.BrowserVersion) < GuncelBrowserVersion)
                            {
                                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + BrowserZipAdi, ProgramTanimlar.ProgramDizin + BrowserZipAdi, BrowserZipAdi);
                                try
                                {
                                    ZipCoz(ProgramTanimlar.ProgramDizin + BrowserZipAdi, ProgramTanimlar.ProgramDizin);
                                }
                                catch (Exception)
                                {
                                }

                            }
                            if (Convert.ToInt32(ProgramTanimlar.ProgramVersion) < GuncelProgramVersion)
                            {
                                GuncellemeBaslat(ProgramTanimlar.ProgramDizini_Exe);
                                // Hide must run on the screen's UI thread, so it is queued with
                                // BeginInvoke from this worker thread.
                                screen.BeginInvoke(new Action(screen.Hide));
                            }
                        }
                        screen.EkraniKapat();
                    }));
                thr.Start();

                while (thr.IsAlive)
                {
                    Application.DoEvents();
                }

            }
            catch (Exception ex)
            {
                Classes.eMetods.Logla(ex.Message, "Error", false);
            }
        }

        /// <summary>
        /// Opens a read on the address only to obtain the response headers, then returns
        /// Content-Length. It returns 0 when the request throws, and also when the header is
        /// absent, since Convert.ToInt64 turns a null string into 0.
        /// </summary>
        private long DosyaBoyutu(System.Net.WebClient webClient, string DosyaLinki)
        {
            try
            {
                webClient.OpenRead(new Uri(DosyaLinki));
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
                return 0;
            }
            return Convert.ToInt64(webClient.ResponseHeaders["Content-Length"]);
        }

        /// <summary>
        /// Guncelleme Icin Gerekli Dosyalari Indir
        /// </summary>
        /// <param name="DosyaLinki"></param> Dosyanin interneti adresi
        /// <param name="KayitYeri"></param> kaydedilecegi dizin adresi
        /// <returns></returns> dosya indirilemezse null don
        private long? DosyaIndir(string DosyaLinki, string KayitYeri, string DosyaAciklamasi = "")
        {
            try
            {
                // Stored in a field so that the progress handler can show it.
                _DosyaAdi = DosyaAciklamasi;

                ServicePointManager.DefaultConnectionLimit = 200;
                WebClient webClient = new WebClient();

                long? Boyut = DosyaBoyutu(webClient, DosyaLinki);
                eMetods.Logla(string.Format("Dosya İndirme İşlemi :\nDosyaLinki:{0}Boyut:{1}\nKayıtYeri:{2}", DosyaLinki, Boyut.ToString(), KayitYeri), "Download", false);
                // An existing local file is reused only if its length equals the remote size and
                // that size is at least 400. For example, a remote size of 5000 with a 5000-byte
                // file returns 5000 without downloading, whereas a size of 300 always deletes the
                // file and fetches it again.
                if (File.Exists(KayitYeri))
                {
                    if (Boyut < 400)
                        File.Delete(KayitYeri);
                    else if (new FileInfo(KayitYeri).Length == Boyut)
                    {
                        return Boyut;
                    }
                    else
                        File.Delete(KayitYeri);

                }

                // A size of 0 (an unreachable address or no Content-Length) skips the download and
                // returns null.
                if (Boyut > 0)
                {
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    webClient.DownloadFileCompleted += new System.ComponentModel.AsyncCompletedEventHandler(client_DownloadFileCompleted);

                    IndirmeTamam = false;
                    webClient.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);
                    screen.IcerikDegistir(string.Format("Gerekli Dosyalar İndiriliyor!\n {0} \n Bekleyiniz...", _DosyaAdi), "Dosya Indiriliyor!");
                    // Waits without blocking the UI message loop until
                    // client_DownloadFileCompleted sets IndirmeTamam. That handler runs whether
                    // the download succeeded, failed or was cancelled, so the length check below
                    // decides the result.
                    while (!IndirmeTamam)
                    {// yavas yavas guncelle sonrasinda program acilacak!
                        Application.DoEvents();
                    }
                    // Null signals an incomplete or failed download. Callers such as
                    // GuncellemeBaslat compare the returned size against the file on disk.
                    if (new FileInfo(KayitYeri).Length != Boyut)
                        return Boyut = null;
                    return Boyut;
                }
                else
                {
                    Classes.eMetods.Logla("Dosya boyutu '0' olduğu için güncelleme yapılamadı!", "", false);
                    return null;
                }


            }
            catch (Exception ex)
            {
                Classes.eMetods.Logla(ex.Message, "Error", false);
                return null;
            }
        }

        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                // Example: 512000 of 1024000 bytes received gives 50% and "500 / 1000 kB".
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = bytesIn / totalBytes * 100;
                screen.IcerikDegistir(string.Format("{3}\nDosya İndiriliyor!  {0}%  -  {1} / {2} kB", Convert.ToInt32(percentage), Convert.ToInt32(bytesIn / 1024), Convert.ToInt32(totalBytes / 1024), _DosyaAdi), "Güncelleme");
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
            }

        }
        void client_DownloadFileCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            try
            {
                // Releases the wait loop in DosyaIndir.
                IndirmeTamam = true;

            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", false);
            }

        }

        #endregion
    }
}
