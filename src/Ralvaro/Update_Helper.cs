/*
 * Checks a remote version list and updates the program and its add-on packages from it. The
 * Guncelleyici constructor first clears leftovers from earlier updates. It then downloads the
 * version INI into the temp folder and reads it section by section, starting a zip download and
 * extraction into the program folder for each component that needs one, and restarts the
 * application if any were started. Update_Helper does each download and optional extraction on a
 * worker thread. The calling thread pumps Windows messages until that thread ends, so callers get
 * a blocking call while the UI and the optional splash screen stay responsive.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Ralvaro.Classes;
using Ralvaro.Forms;

namespace Ralvaro
{
    public class Guncelleyici
    {
        /// <summary>
        /// Removes files left by earlier updates. Any process whose name matches such a file (file
        /// name without extension) is killed first, so that the file can be deleted. The first
        /// exception stops the rest of the cleanup and is only logged.
        /// </summary>
        public void EskiDosyalariSil()
        {
            try
            {
                foreach (string file in Directory.GetFiles(ProgramTanimlar.Program_Temp_Dizini,"*_upd_*"))
                {
                    foreach (Process process in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(file)))
                    {
                        process.Kill();
                    }
                    File.Delete(file);
                }
                // Clears the program folder of "*PendingOverwrite*" files.
                foreach (string file in Directory.GetFiles(ProgramTanimlar.ProgramDizin, "*PendingOverwrite*"))
                {
                    File.Delete(file);
                }
            }
            catch (Exception e)
            {
                eMetods.Logla(e.Message,"Error/EskiDosya");
            }
        }
        /// <summary>
        /// The order matters: cleanup first, then the version INI download (plain file type, not
        /// extracted), and only then parsing of the file that was just saved.
        /// </summary>
        public Guncelleyici()
        {
           var  Ana_Ini_Dosyasi = ProgramTanimlar.Program_Temp_Dizini + "Version.Ini";
            try
            {
                EskiDosyalariSil();
                // Constructing Update_Helper does the whole download before returning, so the INI
                // is on disk, if the download worked, when the next line reads it.
                var UpdateInterval = new Update_Helper("https://download.example/app/Version_Yeni.txt", Ana_Ini_Dosyasi);
                Guncelleme_Ini_Dosyasini_Oku(Ana_Ini_Dosyasi);
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }

        /// <summary>
        /// Bizim güncellemenin Ana Inin kalbi burası
        /// </summary>
        /// <param name="Ana_Ini_Dosyasi"></param>
        private void Guncelleme_Ini_Dosyasini_Oku(string Ana_Ini_Dosyasi)
        {
            try
            {
                // Set as soon as any download is started, whether or not the download or
                // extraction then succeeded.
                bool IndirildiVarmi = false;
                if (File.Exists(Ana_Ini_Dosyasi))
                {
                    using (var Ana_Ini = new INIFile(Ana_Ini_Dosyasi))
                    {
                        if (!Ana_Ini.IsNull())
                            foreach (var Alan_Adi in Ana_Ini.AlanlarListesi)
                            {
                                switch (Alan_Adi)
                                {
                                    case "Program":
                                        {
                                            var GelenVersion = Ana_Ini.OkuInteger(Alan_Adi, "Version");
                                            var GelenUrl = Ana_Ini.OkuString(Alan_Adi, "Url");

                                            // For example, a local version 12 with a remote 13
                                            // downloads DalnoTra.zip; a remote 12 or 11 does
                                            // nothing.
                                            if (ProgramTanimlar.ProgramVersion < GelenVersion)
                                            {
                                                var UpdateInterval = new Update_Helper(GelenUrl, ProgramTanimlar.Program_Temp_Dizini + "DalnoTra.zip", Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                IndirildiVarmi = true;
                                            }
                                            break;
                                        }

                                    case "DalnoTra_DLL":
                                        {
                                            var GelenVersion = Ana_Ini.OkuInteger(Alan_Adi, "Version");
                                            var GelenUrl = Ana_Ini.OkuString(Alan_Adi, "Url");
                                            if (File.Exists($"{ProgramTanimlar.ProgramDizin}\\{Alan_Adi}.ini"))
                                            {
                                                using (var Alan_Adi_Ini = new INIFile($"{ProgramTanimlar.ProgramDizin}{Alan_Adi}.ini"))
                                                {
                                                    if (Alan_Adi_Ini.OkuInteger("Version", "Version") != GelenVersion)
                                                    {
                                                        var UpdateInterval = new Update_Helper(GelenUrl, ProgramTanimlar.Program_Temp_Dizini + Alan_Adi + ".zip", Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                        IndirildiVarmi = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                var UpdateInterval = new Update_Helper(GelenUrl, ProgramTanimlar.Program_Temp_Dizini + Alan_Adi + ".zip", Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                IndirildiVarmi = true;
                                            }
                                            break;
                                        }
                                    case "DalnoTra_Browser":
                                        {
                                            var GelenVersion = Ana_Ini.OkuInteger(Alan_Adi, "Version");
                                            var GelenUrl = Ana_Ini.OkuString(Alan_Adi, "Url");
                                            if (File.Exists($"{ProgramTanimlar.ProgramDizin}\\{Alan_Adi}.ini"))
                                            {
                                                using (var Alan_Adi_Ini = new INIFile($"{ProgramTanimlar.ProgramDizin}{Alan_Adi}.ini"))
                                                {
                                                    if (Alan_Adi_Ini.OkuInteger("Version", "Version") != GelenVersion)
                                                    {
                                                        var UpdateInterval = new Update_Helper(GelenUrl, ProgramTanimlar.Program_Temp_Dizini + Alan_Adi + ".zip",Dosya_Tipi.Zip,ProgramTanimlar.ProgramDizin);
                                                        IndirildiVarmi = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                var UpdateInterval = new Update_Helper(GelenUrl, ProgramTanimlar.Program_Temp_Dizini + Alan_Adi + ".zip", Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                IndirildiVarmi = true;
                                            }
                                            break;
                                        }
                                }
                            }
                    }
                }
                // A restart is needed so that the files just extracted, or scheduled for
                // replacement, are loaded. The user is told first with a modal dialog.
                if (IndirildiVarmi)
                {
                    oDialog.Goster("Program yeniden başlatılacak!", "Dikkat", MessageBoxButtons.OK, false);
                    Application.Restart();
                }

            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
        }

        /// <summary>
        /// Chooses whether a finished download is unzipped (Zip) or left as it is (Dosya, the
        /// default).
        /// </summary>
        public enum Dosya_Tipi
        {
            Dosya = 1, Zip
        }

        /// <summary>
        /// Each instance does its work in the constructor; the other methods are helpers called
        /// from the worker thread it starts.
        /// </summary>
        public class Update_Helper
        {
            /// <summary>
            /// A splash window that shows progress. It is only created when SplashAc is true.
            /// </summary>
            private cGecisScreen Screen;

            /// <summary>
            /// Download and extraction failures are logged inside the thread and never reach the
            /// caller. Extraction is still tried after a failed download if a file from an earlier
            /// run is already at Kayit_Yeri.
            /// </summary>
            public Update_Helper(string HttpLink, string Kayit_Yeri, Dosya_Tipi Dosya_Tipi = Dosya_Tipi.Dosya, string Zip_Cozme_Yeri = "", bool SplashAc = true)
            {
                try
                {
                    if (SplashAc)
                    {
                        Screen = new cGecisScreen(eGorev.ProgramGuncelle);
                        Screen.Show();  
                    }
                    // The worker downloads first and then unzips, in that order. The extraction
                    // step is guarded by a file-existence check.
                    Thread DosyaThread = null;
                    DosyaThread = new Thread(() =>
                   {
                       try
                       {
                           DosyaIndir(HttpLink, Kayit_Yeri, Path.GetFileNameWithoutExtension(Kayit_Yeri));
                       }
                       catch (Exception err)
                       {
                           eMetods.Logla(err.Message, "Error-Dosyaİndir");
                       }
                       try
                       {
                           if (File.Exists(Kayit_Yeri) && Dosya_Tipi == Dosya_Tipi.Zip)
                           {
                               Zipi_Dizine_Coz(Kayit_Yeri, Zip_Cozme_Yeri);
                           }
                       }
                       catch (Exception err)
                       {
                           eMetods.Logla(err.Message, "Error-ZipCoz");
                       }
                   });
                    DosyaThread.Start();
                    // This busy loop keeps the UI thread handling messages (splash repaints,
                    // progress updates) until the worker ends, so the constructor does not return
                    // before the files are in place.
                    while (DosyaThread.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    if (SplashAc)
                    {
                        Screen.EkraniKapat();
                    }
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "Error");
                }

            }

            /// <summary>
            /// Extracts every entry of the zip into the target folder, entry by entry. An existing
            /// file is first released and moved aside to a unique temp name so the new copy can be
            /// written. If writing hits an IOException, for example with a file still locked, the
            /// entry is written to the temp path instead and the system is asked to move it over
            /// the target at the next reboot. Returns false only if the zip itself cannot be read.
            /// </summary>
            public bool Zipi_Dizine_Coz(string Zip_Dosyasinin_Yeri, string Cozulecek_Dosya_Klosuru)
            {
                try
                {
                    var savePath = "";
                    var tempPath = "";
                    using (var zip = ZipFile.Read(Zip_Dosyasinin_Yeri))
                    {
                        foreach (var ent in zip.Entries)
                        {
                            try
                            {
                                savePath = Path.Combine(Cozulecek_Dosya_Klosuru, ent.FileName);
                                // Entries whose full path does not fall under the target folder
                                // are skipped. For example, with a target of C:\App, an entry
                                // named "..\x.dll" resolves to C:\x.dll, which lacks the "C:\App\"
                                // prefix, so it is skipped.
                                var hedefKlasor = Path.GetFullPath(Cozulecek_Dosya_Klosuru).TrimEnd(Path.DirectorySeparatorChar) + Path.DirectorySeparatorChar;
                                if (!Path.GetFullPath(savePath).StartsWith(hedefKlasor, StringComparison.OrdinalIgnoreCase))
                                {
                                    continue;
                                }
                                // The temp name is the entry's file name in the temp folder
                                // followed by a new GUID, so repeated names do not collide; the
                                // path used is the value returned by the eMetods.Logla call.
                                tempPath = eMetods.Logla($"{Path.Combine(ProgramTanimlar.Program_Temp_Dizini, Path.GetFileName(ent.FileName))}{System.Guid.NewGuid()}", "");
                                if (File.Exists(savePath))
                                {
                                    try
                                    {
                                        eMetods.Dosyayi_Birak(savePath);
                                    }
                                    catch (Exception) { }
                                    // Moving the old file aside rather than deleting it also works
                                    // for files that are loaded, because Windows allows a locked
                                    // executable or DLL to be renamed.
                                    NativeMethods.MoveFileEx(savePath, tempPath, MoveFileFlags.MOVEFILE_REPLACE_EXISTING);
                                }
                                ent.Extract(Cozulecek_Dosya_Klosuru, ExtractExistingFileAction.OverwriteSilently); // overwrite => true
                            }
                            catch (IOException err)
                            {
                                try
                                {
                                    using (var geciciDosya = File.Create(tempPath))
                                    {
                                        ent.Extract(geciciDosya);
                                    }
                                    // The delayed move only takes effect after a reboot, so until
                                    // then the old file stays in place.
                                    NativeMethods.MoveFileEx(tempPath, savePath, MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT | MoveFileFlags.MOVEFILE_REPLACE_EXISTING);
                                }
                                catch (Exception) { }
                                eMetods.Logla(err.Message, "Error");
                            }
                        }
                    }

                    return true;
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "Error");

                    return false;
                }
            }

            /// <summary>
            /// Returns the byte count on success and null when the size is unknown or the saved
            /// length does not match. A file already at KayitYeri with the expected length is
            /// reused without downloading: a remote size of 1500 with a local file of 1500 returns
            /// 1500 straight away.
            /// </summary>
            private long? DosyaIndir(string DosyaLinki, string KayitYeri, string DosyaAciklamasi = "")
            {
                try
                {
                    var _DosyaAdi = DosyaAciklamasi;
                    ServicePointManager.DefaultConnectionLimit = 200;
                    var Web = new WebClient();
                    var DosyaBoyutu = (long?)this.DosyaBoyutu(Web, DosyaLinki);
                    eMetods.Logla($"Dosya İndirme İşlemi :\nDosyaLinki:{DosyaLinki}\nBoyut:{DosyaBoyutu.ToString()}\nKayıtYeri:{KayitYeri}", "İndirilecek");
                    if (File.Exists(KayitYeri))
                    {
                        // A remote size below 400 bytes (including 0 when the size query failed)
                        // makes an existing local copy untrusted, so it is removed.
                        if (DosyaBoyutu < 400)
                        {
                            File.Delete(KayitYeri);
                        }
                        else if (new FileInfo(KayitYeri).Length == DosyaBoyutu)
                        {
                            return DosyaBoyutu;
                        }
                        else
                        {
                            File.Delete(KayitYeri);
                        }
                    }

                    if (DosyaBoyutu > 0)
                    {
                        // Percent is received bytes over total bytes times 100. For example,
                        // 512000 of 1024000 bytes shows "50%  -  500 / 1000 kB".
                        void WebOnDownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
                        {
                            var BytesIn = double.Parse(e.BytesReceived.ToString());
                            var TotalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                            var Percentage = BytesIn / TotalBytes * 100;
                            Screen.IcerikDegistir($"{_DosyaAdi}\n" + "Dosya İndiriliyor!  " + Convert.ToInt32(Percentage) + "%  -  " + Convert.ToInt32(BytesIn / 1024) + " / " + Convert.ToInt32(TotalBytes / 1024) + " kB", "İndiriliyor");

                        }

                        void WebOnDownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
                        {
                            try
                            {
                                Screen.EkraniKapat();
                            }
                            catch (Exception) { }
                        }

                        Web.DownloadProgressChanged += WebOnDownloadProgressChanged;
                        Web.DownloadFileCompleted += WebOnDownloadFileCompleted;
                        // The download is asynchronous so that the progress events fire; the loop
                        // below turns it back into a blocking call.
                        Web.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);
                        while (Web.IsBusy)
                        {
                            Application.DoEvents();
                        }
                        // A length mismatch after download, for example a cut connection, turns
                        // the result into null.
                        if (new FileInfo(KayitYeri).Length != DosyaBoyutu)
                        {
                            DosyaBoyutu = null;
                        }
                        return DosyaBoyutu;
                    }
                    eMetods.Logla($"Dosya boyutu '0' olduğu için güncelleme yapılamadı!", "Error");
                    return null;
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "Error");
                    return null;
                }
            }

            /// <summary>
            /// Gets the size from the Content-Length response header after opening the URL. Returns
            /// 0 when the request fails, and Convert.ToInt64 also yields 0 when the header is
            /// absent.
            /// </summary>
            private long DosyaBoyutu(WebClient W, string DosyaLinki)
            {
                try
                {
                    W.OpenRead(DosyaLinki);
                }
                catch (Exception err)
                {
                    eMetods.Logla(err.Message, "Error");
                    return 0;
                }

                return Convert.ToInt64(W.ResponseHeaders["Content-Length"]);
            }
        }
    }
}
