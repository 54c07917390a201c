/*
 * Downloads a version list over HTTP, compares each listed component with the installed version,
 * and installs newer ones by downloading archives and unpacking them into the program folder, then
 * restarts the application. The Guncelleyici constructor drives the flow: it clears leftovers from
 * earlier updates, uses Update_Helper to fetch the version file into the temp folder, then reads
 * it and runs one more Update_Helper for each component that needs updating. Each Update_Helper
 * does its whole job inside its constructor. It downloads on a worker thread while the calling
 * thread pumps Windows messages, so the helpers run strictly one after another. Files that are
 * locked during extraction are swapped in at the next reboot.
 */
using System;
using System.IO;
using System.Net;
using System.Threading;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using DalnoTra.Class;
using DalnoTra.Forms;

namespace DalnoTra
{
    public class Guncelleyici
    {
        /// <summary>
        /// Picks what Update_Helper does after the download: Zip unpacks the saved file into the
        /// target folder, and Dosya leaves it as saved.
        /// </summary>
        public enum Dosya_Tipi
        {
            Dosya = 1, Zip = 2
        }

        public class Update_Helper
        {
            /// <summary>
            /// Splash window shown while the helper runs; it is created only when SplashAc is true
            /// and is shared with the download event handlers.
            /// </summary>
            private cGecisScreen Screen;

            /// <summary>
            /// Runs the whole download, and for Zip the unpacking, before returning; Zip_Cozme_Yeri
            /// is used only when Dosya_Tipi is Zip. Failures are logged rather than thrown, so the
            /// constructor itself does not tell the caller whether the file arrived.
            /// </summary>
            public Update_Helper(string HttpLink,string Kayit_Yeri, Dosya_Tipi Dosya_Tipi =  Dosya_Tipi.Dosya,string Zip_Cozme_Yeri = "", bool SplashAc = true)
            {
                try {

                    if (SplashAc) { Screen = new cGecisScreen(eGorev.ProgramGuncelle); Screen.Show(); }


                    Thread indirmeThread = null;

                    // Download and unpacking each have their own catch, so a download that throws
                    // still lets a file already present at Kayit_Yeri be unpacked.
                    indirmeThread = new Thread(() =>
                    {
                        try {
                            DosyaIndir(HttpLink, Kayit_Yeri, Path.GetFileNameWithoutExtension(Kayit_Yeri));
                        }
                        catch (Exception mesaj)
                        {
                            eMetods.Logla(mesaj.Message, "Error-Dosyaİndir");
                        }
                        try {
                            // Unpacking is skipped when nothing is saved at Kayit_Yeri.
                            if (File.Exists(Kayit_Yeri) && Dosya_Tipi == Dosya_Tipi.Zip)
                            {
                                Zipi_Dizine_Coz(Kayit_Yeri, Zip_Cozme_Yeri);
                            }
                        }
                        catch (Exception mesaj)
                        {
                            eMetods.Logla(mesaj.Message, "Error-ZipCoz");
                        }
                    });
                    indirmeThread.Start();

                    // Blocks until the worker ends while pumping the message loop, so the splash
                    // screen keeps repainting and all work finishes before the constructor
                    // returns.
                    while(indirmeThread.IsAlive){ Application.DoEvents(); }

                    if (SplashAc) { Screen.EkraniKapat(); }

                }catch (Exception mesaj)
                {
                    eMetods.Logla(mesaj.Message, "Error");
                }
            }
            /// <summary>
            /// Extracts every entry into the target folder, overwriting existing files. An existing
            /// file is first released and moved into the temp folder under a GUID-suffixed name,
            /// which frees its path even while the file is in use. Returns false only when reading
            /// or iterating the archive fails; IO errors on single entries are handled per entry.
            /// </summary>
            public bool Zipi_Dizine_Coz(string Zip_Dosyasinin_Yeri,string Cozulecek_Dosya_Klosuru)
            {
                try
                {
                    var Enproblem = "";
                    var MoveTo = "";
                    using (Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(Zip_Dosyasinin_Yeri))
                    {
                        foreach (Ionic.Zip.ZipEntry zipEntry in zip.Entries)
                        {
                            try
                            {
                                Enproblem = Path.Combine(Cozulecek_Dosya_Klosuru, zipEntry.FileName);
                                // Move target in the temp folder is the entry's file name with a
                                // new GUID appended, so entry bin/a.dll gives a.dll followed by
                                // the GUID; the path used is what eMetods.Logla returns for it.
                                MoveTo = eMetods.Logla(Path.Combine(ProgramTanimlar.Program_Temp_Dizini, Path.GetFileName(zipEntry.FileName)) + Guid.NewGuid(), "");
                                if (File.Exists(Enproblem))
                                {
                                    try {
                                        eMetods.Dosyayi_Birak(Enproblem);
                                    }
                                    catch (Exception) { }
                                    NativeMethods.MoveFileEx(Enproblem, MoveTo,
                                  MoveFileFlags.MOVEFILE_REPLACE_EXISTING);
                                }
                                zipEntry.Extract(Cozulecek_Dosya_Klosuru, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                            }
                            catch (IOException mesaj)
                            {
                                // On an IO error the replacement is deferred. The old file is
                                // scheduled to move away at reboot, and the entry is written next
                                // to the temp copy with a .yeni suffix. That file is then
                                // scheduled to replace the original at reboot.
                                NativeMethods.MoveFileEx(Enproblem, MoveTo,
                                MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                                var YeniDosya = MoveTo + ".yeni";
                                using (var fs = File.Create(YeniDosya)) { zipEntry.Extract(fs); }
                                NativeMethods.MoveFileEx(YeniDosya, Enproblem,
                                MoveFileFlags.MOVEFILE_REPLACE_EXISTING | MoveFileFlags.MOVEFILE_DELAY_UNTIL_REBOOT);
                                eMetods.Logla(mesaj.Message, "Error");
                            }
                        }
                    }
                    return true;
                }
                catch (Exception mesaj)
                {
                    eMetods.Logla(mesaj.Message, "Error");
                    return false;
                }
            }

            /// <summary>
            /// Downloads DosyaLinki to KayitYeri and returns the size the server reports. It
            /// returns null when that size is zero, when the saved length differs from it, or when
            /// an error occurs. An existing file of exactly the reported size is kept and returned
            /// without downloading again.
            /// </summary>
            private long? DosyaIndir(string DosyaLinki, string KayitYeri, string DosyaAciklamasi = "")
            {
                try
                {
                    string _DosyaAdi = DosyaAciklamasi;
                    // This is a process-wide setting, so it raises the per-host connection limit
                    // for every WebClient in the program.
                    ServicePointManager.DefaultConnectionLimit = 200;
                    var webClient = new WebClient();
                    long? _DosyaBoyutu = DosyaBoyutu(webClient, DosyaLinki);
                    eMetods.Logla(
                        String.Format("Dosya İndirme İşlemi :\nDosyaLinki:{0}\nBoyut:{1}\nKayıtYeri:{2}", DosyaLinki, _DosyaBoyutu.ToString(), KayitYeri),
                        "İndirilecek");

                    if (File.Exists(KayitYeri))
                    {
                        // A reported size below 400 always discards the existing file; otherwise
                        // the file is kept only if its length matches.
                        if (_DosyaBoyutu < 400) { File.Delete(KayitYeri); }
                        else {
                            if (new FileInfo(KayitYeri).Length == _DosyaBoyutu) {
                                return _DosyaBoyutu;
                            }
                            File.Delete(KayitYeri);
                        }
                    }
                    
                    if (_DosyaBoyutu > 0)
                    {
                        webClient.DownloadProgressChanged += (object sender, DownloadProgressChangedEventArgs e) =>
                        {
                            // Example: 512000 of 1024000 bytes shows 50%  -  500 / 1000 kB under
                            // the file description.
                            double bytesIn = double.Parse(e.BytesReceived.ToString());
                            double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                            double percentage = bytesIn / totalBytes * 100;
                            Screen.IcerikDegistir(String.Format("{3}\nDosya İndiriliyor!  {0}%  -  {1} / {2} kB", Convert.ToInt32(percentage),
                                Convert.ToInt32(bytesIn / 1024), Convert.ToInt32(totalBytes / 1024), _DosyaAdi),"İndiriliyor");
                        };
                        webClient.DownloadFileCompleted += (object sender, AsyncCompletedEventArgs e) =>
                        {
                            try {
                                Screen.EkraniKapat();
                            }catch (Exception) { }
                        };
                        // The download is started asynchronously and then waited on by pumping
                        // messages, so the method still returns only after the file is written.
                        webClient.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);

                        while (webClient.IsBusy) { Application.DoEvents(); }

                        // A saved length that differs from Content-Length marks the download as
                        // incomplete by returning null.
                        if (new FileInfo(KayitYeri).Length != _DosyaBoyutu)
                        {
                            _DosyaBoyutu = null;
                        }
                        return _DosyaBoyutu;

                    }
                    eMetods.Logla("Dosya boyutu '0' olduğu için güncelleme yapılamadı!", "Error");
                    return null;
                }
                catch (Exception mesaj)
                {
                    eMetods.Logla(mesaj.Message, "Error");
                    return null;
                }
            }
            
            /// <summary>
            /// Opens the URL only to read the response headers and returns Content-Length. Any
            /// request error returns 0, and a missing header also converts to 0.
            /// </summary>
            private long DosyaBoyutu(WebClient W, string DosyaLinki)
            {
                try
                {
                    W.OpenRead(new Uri(DosyaLinki));
                }
                catch (Exception mesaj)
                {
                    eMetods.Logla(mesaj.Message, "Error");
                    return 0;
                }

                return Convert.ToInt64(W.ResponseHeaders["Content-Length"]);

            }
        }


        /// <summary>
        /// Clears leftovers of earlier updates. For each temp file whose name contains _upd_,
        /// processes with the same name minus the extension are killed before the file is deleted,
        /// so tool_upd_2.exe ends processes named tool_upd_2. Files containing PendingOverwrite are
        /// deleted from the program folder. Any error stops the cleanup and is logged.
        /// </summary>
        public void EskiDosyalariSil()
        {
            try
            {
                foreach (var file in Directory.GetFiles(ProgramTanimlar.Program_Temp_Dizini, "*_upd_*"))
                {
                    foreach (var proc in Process.GetProcessesByName(Path.GetFileNameWithoutExtension(file)))
                        proc.Kill();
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
        /// Runs the full update check on construction in a fixed order: cleanup, then the version
        /// file download, then reading it, so old temp files are gone before new ones arrive.
        /// </summary>
        public Guncelleyici()
        {
            string Update_Ini_Dosyasi = ProgramTanimlar.Program_Temp_Dizini + "Version.Ini";
            try {
                #region Eski Dosya Temizlik
                EskiDosyalariSil();
                #endregion

                #region Versiyon Dosyasini Indir
                // Plain file download with a splash screen, saved as Version.Ini in the temp
                // folder.
                new Update_Helper("https://www.updates.example/download/app/Version_Yeni.txt", Update_Ini_Dosyasi,Dosya_Tipi.Dosya);
                #endregion

                #region Versiyon dosyasini Oku.
                Guncelleme_Ini_Dosyasini_Oku(Update_Ini_Dosyasi);

                #endregion
            }catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }

        /// <summary>
        /// Reads each section of the version file for its Version number and Url. Program is
        /// updated when the running version is lower. DalnoTra_DLL and DalnoTra_Browser are updated
        /// when their local ini is missing or its Version differs, higher or lower. Each update
        /// unpacks a zip into the program folder, and other section names are skipped. If at least
        /// one update ran, the user is told and the application restarts.
        /// </summary>
        private void Guncelleme_Ini_Dosyasini_Oku(string Ana_Ini_Dosyasi)
        {
            try
            {
                bool guncelleme = false;
                if (File.Exists(Ana_Ini_Dosyasi))
                {
                    using (INIFile G = new INIFile(Ana_Ini_Dosyasi))
                    {
                        if (!eMetods.IsNull(G))
                        {
                            foreach (string alanadi in G.AlanlarListesi())
                            {
                                var updateName = alanadi;
                                int Version = G.OkuInteger(alanadi, "Version");
                                var Url = G.OkuString(alanadi, "Url");
                                switch (updateName)
                                {
                                    case "Program":
                                        {
                                            //Guncelle
                                            if (ProgramTanimlar.ProgramVersion >= Version)
                                            {
                                                // This continue moves on to the next section of the
                                                // foreach rather than only leaving the switch.
                                                continue;
                                            }
                                            new Update_Helper(Url, ProgramTanimlar.Program_Temp_Dizini + "DalnoTra.zip", Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                            guncelleme = true;
                                        } break;
                                    case "DalnoTra_DLL":
                                    case "DalnoTra_Browser":
                                        {
                                            if (File.Exists(ProgramTanimlar.ProgramDizin + String.Format("\\{0}.ini", updateName)))
                                            {
                                                using (INIFile Dosya = new INIFile(ProgramTanimlar.ProgramDizin + String.Format("{0}.ini", updateName)))
                                                {
                                                    if (Dosya.OkuInteger("Version", "Version") != Version)
                                                    {
                                                        new Update_Helper(Url, ProgramTanimlar.Program_Temp_Dizini + String.Format("{0}.zip", updateName), Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                        guncelleme = true;
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                //Direk Guncelle
                                                new Update_Helper(Url, ProgramTanimlar.Program_Temp_Dizini + String.Format("{0}.zip", updateName), Dosya_Tipi.Zip, ProgramTanimlar.ProgramDizin);
                                                guncelleme = true;
                                            }
                                        }
                                        break;
                                    default:
                                        continue;

                                }
                            }
                        }
                    }
                }
                if (guncelleme)
                {
                    // The restart comes after the message so that the program starts again with
                    // the unpacked files.
                    oDialog.Goster("Program yeniden başlatılacak!", "Dikkat", MessageBoxButtons.OK, false);
                    Application.Restart();
                }
            }
            catch (Exception mesaj)
            {
                eMetods.Logla(mesaj.Message, "Error");
            }
        }
    }
}
