/*
 * Keeps the program's own files in step with a web directory, closing browser processes first. In
 * update mode the constructor runs DosyalariKontrolEt and then GuncellemeKontrolEt.
 * DosyalariKontrolEt fetches the DLL and browser-driver zips when any expected file is missing.
 * GuncellemeKontrolEt compares local version numbers with those in a downloaded Version.txt, and
 * swaps in a new executable through GuncellemeBaslat. Every download goes through DosyaIndir,
 * which needs the shared screen field already assigned, because it writes progress text into that
 * window while it spins on the IndirmeTamam flag.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;

using DalnoTra.Class;
using DalnoTra.Forms;


namespace DalnoTra
{
    public class clsGuncelleme
    {
        #region Degiskenler
        /// <summary>
        /// Description text for the current download. DosyaIndir overwrites it on each call, and
        /// the progress handler shows it on the first line of its message.
        /// </summary>
        private string _DosyaAdi;
        /// <summary>
        /// Progress window, replaced by XPAyarlariYap, DosyalariKontrolEt and GuncellemeKontrolEt.
        /// It must be non-null before DosyaIndir runs, since DosyaIndir calls IcerikDegistir on it.
        /// </summary>
        private cGecisScreen screen;
        /// <summary>
        /// File names that are joined with ProgramWEBdizini for download URLs and with ProgramDizin
        /// for local paths.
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

        /// <summary>
        /// Driver executables whose absence makes DosyalariKontrolEt fetch the browser zip.
        /// chromdriver_xp exists only on the server and is saved locally under the chromdriver
        /// name.
        /// </summary>
        public static string chromdriver = "chromedriver.exe";
        public static string chromdriver_xp = "chromedriver_xp.exe";
        public static string IEDriver = "IEDriverServer.exe";
        public static string FirefoxDriver = "geckodriver.exe"; 
        /// <summary>
        /// Chooses what the constructor does; the explicit values are 1 and 2.
        /// </summary>
        public enum GuncellemeYontemi
        {
            Guncelleme=1,
            XPAyar=2
        }
        #endregion
        /// <summary>
        /// Exceptions from either mode are caught and passed to eMetods.Logla, so construction
        /// itself never throws them.
        /// </summary>
        public clsGuncelleme(GuncellemeYontemi G = GuncellemeYontemi.Guncelleme)
        {
            try
            {
                eMethods.TarayiciProcessKapat();
                if (G.Equals(GuncellemeYontemi.Guncelleme))
                {
                    DosyalariKontrolEt();
                    GuncellemeKontrolEt();
                    // Closes the window that GuncellemeKontrolEt created, which is the last one
                    // assigned to screen.
                    screen.EkraniKapat();
                }
                if (G.Equals(GuncellemeYontemi.XPAyar))
                {
                    // The driver path is switched to the XP folder whenever XPAyarlariYap returns
                    // true. It returns true even if the download yielded null, because DosyaIndir
                    // catches its own errors.
                    if (XPAyarlariYap())
                        eMethods.TarayiciDriverExeAdiniDegistir(ProgramTanimlar.ProgramDizin + "/XP/");
                }
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
        public bool XPAyarlariYap()
        {
            try
            {
                // The window must exist before DosyaIndir below, which updates its text.
                screen = new cGecisScreen(eGorev.ProgramGuncelle);
                screen.Show();

                string ProgramXPDizini = ProgramTanimlar.ProgramDizin + @"\XP\";
                // CreateDirectory does nothing when the folder already exists, so the Exists check
                // below only guards a failed creation.
                Directory.CreateDirectory(ProgramXPDizini);

                if (Directory.Exists(ProgramXPDizini) && !File.Exists(ProgramXPDizini + chromdriver))
                {
                    // The XP build is downloaded but stored as chromedriver.exe, so code that
                    // looks up the normal driver name finds it in the XP folder.
                    DosyaIndir(ProgramTanimlar.ProgramWEBdizini + chromdriver_xp, ProgramXPDizini + chromdriver, chromdriver_xp);
                }

                screen.EkraniKapat();
                return true;
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
                return false;
            }
        }
        /// <summary>
        /// Exceptions are logged rather than thrown, so callers never see extraction failures.
        /// </summary>
        public void ZipCoz(string ZipDosyasi, string Dizin)
        {
            try
            {
                using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(ZipDosyasi))
                {
                    foreach (Ionic.Zip.ZipEntry zipEntry in zip.Entries)
                    {
                        try
                        {
                            // An existing target is moved to the temp folder before extraction. A
                            // file that is locked but still movable is moved aside rather than
                            // overwritten.
                            if (File.Exists(Path.Combine(Dizin, zipEntry.FileName)))
                            {
                                // The destination is the value returned by eMetods.Logla. A GUID
                                // is appended with no separator, so WebDriver.dll becomes
                                // WebDriver.dll followed by 32 hex digits and hyphens.
                                File.Move(Path.Combine(Dizin, zipEntry.FileName), eMetods.Logla(Path.Combine(ProgramTanimlar.Program_Temp_Dizini, Path.GetFileName(zipEntry.FileName)) + Guid.NewGuid(), ""));
                            }
                            zipEntry.Extract(Dizin, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                        }

                        catch (IOException mesaj)
                        {
                            eMetods.Logla(mesaj.Message, "IO Error");
                            // With a null destination and MOVEFILE_DELAY_UNTIL_REBOOT, Windows
                            // deletes the file at the next restart. The loop then continues with
                            // the next entry.
                            NativeMethods.MoveFileEx(Path.Combine(Dizin, zipEntry.FileName), null, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                        }
                    }
                }
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "EE Error");
            }
        }
        /// <summary>
        /// Only a missing file triggers a download here; version numbers are checked later by
        /// GuncellemeKontrolEt. The window is created but not shown.
        /// </summary>
        public void DosyalariKontrolEt()
        {
            screen = new cGecisScreen(eGorev.ProgramGuncelle);
            #region Program Dosyalarini Guncelle

            // If any one of the three DLLs is absent, the whole DLL zip is downloaded and
            // extracted over the program folder.
            if (!File.Exists(ProgramTanimlar.ProgramDizin + webdriverdll) || !File.Exists(ProgramTanimlar.ProgramDizin + Tesseractdll)
                || !File.Exists(ProgramTanimlar.ProgramDizin + webdriversupportdll))
            {
                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DLLZipAdi, ProgramTanimlar.ProgramDizin + DLLZipAdi, DLLZipAdi);
                ZipCoz(ProgramTanimlar.ProgramDizin + DLLZipAdi, ProgramTanimlar.ProgramDizin);
            }
            if (!File.Exists(ProgramTanimlar.ProgramDizin + chromdriver) || !File.Exists(ProgramTanimlar.ProgramDizin + IEDriver) || !File.Exists(ProgramTanimlar.ProgramDizin + FirefoxDriver))
            {
                DosyaIndir(ProgramTanimlar.ProgramWEBdizini + BrowserZipAdi, ProgramTanimlar.ProgramDizin + BrowserZipAdi, BrowserZipAdi);
                try
                {
                    ZipCoz(ProgramTanimlar.ProgramDizin + BrowserZipAdi, ProgramTanimlar.ProgramDizin);
                }
                catch (Exception) { }
            }
            #endregion
            screen.EkraniKapat();
        }
        /// <summary>
        /// Replaces a file in the program folder with the server copy of the same name. The server
        /// copy is downloaded to a temp path first; the live file is then moved out and the new one
        /// moved in.
        /// </summary>
        public void GuncellemeBaslat(string GelenDosyaAdi)
        {
            try
            {
                // Forces a collection and waits for finalizers before any files are moved or
                // deleted.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                // Removes leftovers from a previous swap before new _upd_ names are created.
                EskiDosyalariSil();
                eMetods.Logla("Guncellemebaslat() -> " + GelenDosyaAdi + " " + ProgramTanimlar.ProgramDizin,"");
                string dosyaAdi = Path.GetFileName(GelenDosyaAdi);
                
                // Download target, for example Program_Temp_Dizini + DalnoTra.exe_ + a GUID. The
                // value returned by eMetods.Logla is what gets used as the path.
                string tmpEskiDosyaYolu = eMetods.Logla(String.Format("{0}{1}_{2}", ProgramTanimlar.Program_Temp_Dizini, dosyaAdi, Guid.NewGuid()), "TEMP-İnecekDosya");
                // The _upd_ marker in this name is what EskiDosyalariSil looks for on a later run
                // to clean up the old executable.
                string tmpCalisanDosyaYeniYolu = eMetods.Logla(String.Format("{0}{1}_upd_{2}", ProgramTanimlar.Program_Temp_Dizini, dosyaAdi, Guid.NewGuid()), "TEMP-ÇalışanDosya_YeniYolu");
                try
                {
                    long? _DosyaBoyutu = DosyaIndir(ProgramTanimlar.ProgramWEBdizini + dosyaAdi, tmpEskiDosyaYolu, String.Format("{0}\nProgram Güncelleniyor!",dosyaAdi));

                    // Busy-waits with no pause until eMetods.Dosya_Hazir reports the downloaded
                    // file ready.
                    while (!eMetods.Dosya_Hazir(tmpEskiDosyaYolu)) { }

                    // The swap happens only if the reported size is present, non-zero and equal to
                    // the file on disk. A null from DosyaIndir means a failed or mismatched
                    // download.
                    if (File.Exists(tmpEskiDosyaYolu) && !eMetods.IsNull(_DosyaBoyutu) && _DosyaBoyutu != 0 && _DosyaBoyutu == new FileInfo(tmpEskiDosyaYolu).Length)
                    {
                        eMetods.Dosyayi_Birak(ProgramTanimlar.ProgramDizin + dosyaAdi);
                        // Moving the live file out frees its name. The check below confirms the
                        // name is free before the new copy is moved in.
                        File.Move(ProgramTanimlar.ProgramDizin + dosyaAdi, tmpCalisanDosyaYeniYolu);

                        if (!File.Exists(ProgramTanimlar.ProgramDizin + dosyaAdi))
                        {
                            eMetods.Dosyayi_Birak(tmpEskiDosyaYolu);
                            File.Move(tmpEskiDosyaYolu, ProgramTanimlar.ProgramDizin + dosyaAdi);
                            eMetods.Logla("Tamam*** Guncellemebaslat() -> " + dosyaAdi);
                        }
                    }
                    else
                        eMetods.Logla("GuncellemeBaşarısız() -> " + tmpEskiDosyaYolu, "Error");
                }
                catch (Exception mesaj)
                {
                    eMetods.Logla(mesaj.Message, "Error");
                }
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
        /// <summary>
        /// The UI thread stays responsive by pumping Application.DoEvents while each worker thread
        /// runs. The version download must finish before the comparison thread reads Version.txt.
        /// </summary>
        public void GuncellemeKontrolEt()
        {
            try
            {
                #region Guncelleme Kontrol Et 
                screen = new cGecisScreen(eGorev.ProgramGuncelle);
                screen.Show();
                //Program version link indir
                Thread Version_Indirme = new Thread(() =>
                {
                    DosyaIndir(ProgramTanimlar.ProgramWEBdizini + clsGuncelleme.DalnoTraGuncelVersionLink, ProgramTanimlar.ProgramDizin + "Version.txt", "Güncelleme Kontrolü");
                });
                Version_Indirme.Start();
                while (Version_Indirme.IsAlive) { Application.DoEvents(); }

                Thread GuncelleyolKontrol = new Thread(() =>
                {
                    #region DalnoTra Dll INI dosyasi
                    // Local DLL and browser versions come from their ini files when present;
                    // otherwise the values already in ProgramTanimlar are kept.
                    if (File.Exists(ProgramTanimlar.dll_ini))
                    {
                        try
                        {
                            ProgramTanimlar.DLLVersion = new INIFile(ProgramTanimlar.dll_ini).OkuInteger("Version", "Version");
                        }
                        catch (Exception mesaj)
                        {
                            eMetods.Logla(mesaj.Message, "Error");
                        }
                    }
                    #endregion

                    #region WebDriver versiyon kontrol
                    if (File.Exists(ProgramTanimlar.browser_ini))
                    {
                        try
                        {
                            ProgramTanimlar.BrowserVersion =
                                new INIFile(ProgramTanimlar.browser_ini).OkuInteger("Version", "Version");
                        }
                        catch (Exception mesaj)
                        {
                            eMetods.Logla(mesaj.Message, "Error");
                        }
                    }
                    #endregion

                    Thread.Sleep(1000);
                    if (File.Exists(ProgramTanimlar.ProgramDizin + "Version.txt"))
                    {
                        // Version.txt is read as an ini file with section Version and keys
                        // Program, DLL and Browser.
                        INIFile Degerler = new INIFile(ProgramTanimlar.ProgramDizin + "Version.txt");
                        int ProgramVer = Degerler.OkuInteger("Version", "Program");
                        int DLLVer = Degerler.OkuInteger("Version", "DLL");
                        int BrowserVer = Degerler.OkuInteger("Version", "Browser");

                        // ZipCoz uses Ionic.Zip, so DotNetZip.dll must be present before any zip
                        // below is extracted.
                        if (!File.Exists(ProgramTanimlar.ProgramDizin + DotNetZipdll))
                        {
                            DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DotNetZipdll, ProgramTanimlar.ProgramDizin + DotNetZipdll, DotNetZipdll);
                        }

                        // An update is taken only when the local number is strictly lower. For
                        // example, a local DLLVersion of 3 against a DLL value of 4 downloads and
                        // extracts the DLL zip, while equal values skip it.
                        if (Convert.ToInt32(ProgramTanimlar.DLLVersion) < DLLVer)
                        {
                            DosyaIndir(ProgramTanimlar.ProgramWEBdizini + DLLZipAdi, ProgramTanimlar.ProgramDizin + DLLZipAdi, DLLZipAdi);
                            
                            try
                            {
                                ZipCoz(ProgramTanimlar.ProgramDizin + DLLZipAdi, ProgramTanimlar.ProgramDizin);
                            }
                            catch (Exception) { }
                        }
                        if (Convert.ToInt32(ProgramTanimlar.BrowserVersion) < BrowserVer)
                        {
                            DosyaIndir(ProgramTanimlar.ProgramWEBdizini + BrowserZipAdi, ProgramTanimlar.ProgramDizin + BrowserZipAdi, BrowserZipAdi);
                            
                            try{
                                ZipCoz(ProgramTanimlar.ProgramDizin + BrowserZipAdi, ProgramTanimlar.ProgramDizin);
                            }
                            catch (Exception) { }
                        }


                        if (Convert.ToInt32(ProgramTanimlar.ProgramVersion) < ProgramVer)
                        {
                            GuncellemeBaslat(ProgramTanimlar.ProgramDizini_Exe);
                            // Runs on a worker thread, so the Hide call is posted to the window's
                            // own thread with BeginInvoke.
                            screen.BeginInvoke(new Action(screen.Hide));
                        }
                    }
                    screen.EkraniKapat();
                });
                GuncelleyolKontrol.Start();

                while (GuncelleyolKontrol.IsAlive) { Application.DoEvents(); }

                #endregion
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
        /// <summary>
        /// Gets the size from the Content-Length header after opening a read stream. A failed
        /// request returns 0, and a missing header also gives 0 because Convert.ToInt64 turns null
        /// into 0.
        /// </summary>
        long DosyaBoyutu(WebClient webClient, string DosyaLinki)
        {
            try
            {
                webClient.OpenRead(new Uri(DosyaLinki));
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
                return 0;
            }

            return Convert.ToInt64(webClient.ResponseHeaders["Content-Length"]);

        }
        bool IndirmeTamam = true;
        /// <summary>
        /// Returns the byte count on success, or null when the server size is 0, the saved length
        /// differs, or an exception occurs.
        /// </summary>
        long? DosyaIndir(string DosyaLinki, string KayitYeri, string DosyaAciklamasi = "")
        {
            try
            {
                _DosyaAdi = DosyaAciklamasi;
                // Raises the process-wide connection limit for every later request, not just this
                // one.
                ServicePointManager.DefaultConnectionLimit = 200;
                var webClient = new WebClient();
                long? _DosyaBoyutu = DosyaBoyutu(webClient, DosyaLinki);
                eMetods.Logla(
                    String.Format("Dosya İndirme İşlemi :\nDosyaLinki:{0}Boyut:{1}\nKayıtYeri:{2}", DosyaLinki, _DosyaBoyutu.ToString(), KayitYeri),
                    "Download");
                // An existing file whose length equals the server size is kept and its size
                // returned without downloading. A server size under 400 deletes it. File.Delete
                // does not throw if the file is already gone, so the second delete is harmless.
                if (File.Exists(KayitYeri))
                {
                    if (_DosyaBoyutu < 400){File.Delete(KayitYeri);}
                    else if (new FileInfo(KayitYeri).Length == _DosyaBoyutu){return _DosyaBoyutu;}
                    File.Delete(KayitYeri);
                }


                if (_DosyaBoyutu > 0)
                {
                    webClient.DownloadProgressChanged += client_DownloadProgressChanged;
                    webClient.DownloadFileCompleted += client_DownloadFileCompleted;
                    // The download runs asynchronously. The loop below pumps messages until
                    // client_DownloadFileCompleted sets IndirmeTamam back to true.
                    webClient.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);
                    IndirmeTamam = false;
                    screen.IcerikDegistir(String.Format("Gerekli Dosyalar İndiriliyor!\n {0} \n Bekleyiniz...", _DosyaAdi), "Dosya Indiriliyor!");
                    while (!IndirmeTamam) { Application.DoEvents(); }

                    // A length mismatch after completion turns the result into null, which
                    // GuncellemeBaslat treats as a failed download.
                    if (new FileInfo(KayitYeri).Length != _DosyaBoyutu)
                    {
                        _DosyaBoyutu = null;
                    }
                    return _DosyaBoyutu;
                }
                eMetods.Logla("Dosya boyutu '0' olduğu için güncelleme yapılamadı!");
                return null;
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
                return null;
            }
        }

        /// <summary>
        /// Errors are logged, and an exception stops the rest of the cleanup for that call.
        /// </summary>
        public void EskiDosyalariSil()
        {
            try
            {
                foreach (var file in Directory.GetFiles(ProgramTanimlar.Program_Temp_Dizini, "*_upd_*"))
                {
                    // For DalnoTra.exe_upd_ plus a GUID, the extension starts at the last dot, so
                    // the process name searched for is DalnoTra.
                    foreach (var proc in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(file)))
                    {
                        proc.Kill();
                    }
                    File.Delete(file);
                }
                foreach (var file in Directory.GetFiles(ProgramTanimlar.ProgramDizin, "*PendingOverwrite*"))
                    File.Delete(file);
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error/EskiDosya");
            }
        }
        /// <summary>
        /// Worked example: 512000 of 1024000 bytes gives 50%, shown as 500 / 1000 kB under the
        /// current _DosyaAdi.
        /// </summary>
        void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = bytesIn / totalBytes * 100;
                screen.IcerikDegistir(String.Format("{3}\nDosya İndiriliyor!  {0}%  -  {1} / {2} kB", Convert.ToInt32(percentage),
                    Convert.ToInt32(bytesIn / 1024), Convert.ToInt32(totalBytes / 1024), _DosyaAdi), "Güncelleme");
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
        /// <summary>
        /// Setting the flag releases the wait loop in DosyaIndir. It is set on completion whether
        /// or not the download succeeded; DosyaIndir then judges success by comparing lengths.
        /// </summary>
        void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                IndirmeTamam = true;
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
    }
}
