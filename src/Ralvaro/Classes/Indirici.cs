/*
 * Downloads a file to disk with WebClient while showing progress on a cGecisScreen. DosyaIndir
 * creates a fresh client, copies optional headers and Selenium cookies onto it, and by default
 * checks the size before downloading. It then starts an asynchronous download and keeps pumping
 * Windows messages until the completion handler sets IndirmeTamam. Failures are logged through
 * eMetods.Logla and never rethrown.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Windows.Forms;
using Ralvaro.Forms;
using OpenQA.Selenium;

namespace Ralvaro.Classes
{
    public class Indirici
    {
        Form Gonderen;
        /// <summary>
        /// Replaced on each DosyaIndir call. HeaderEkle and CookieleriEkle write to the current
        /// instance, so they must run after DosyaIndir has created it, which is what EkleriEkle
        /// does from inside that method.
        /// </summary>
        WebClient webClient;
        private string _DosyaAdi;
        cGecisScreen screen;
        /// <summary>
        /// True while no download is pending. DosyaIndir clears it and waits, and
        /// client_DownloadFileCompleted sets it again.
        /// </summary>
        private bool IndirmeTamam = true;
        public Indirici(Form gGonderen, cGecisScreen GecisScreen)
        {
            screen = GecisScreen;
            Gonderen = gGonderen;
        }

        /// <summary>
        /// Adds nothing when eMetods.IsNull reports the header as null.
        /// </summary>
        public void HeaderEkle(Indirici_Header H)
        {
            if (!eMetods.IsNull(H))
            {
                webClient.Headers.Add(H.HeaderAdi, H.Value);
            }
        }

        /// <summary>
        /// E must not be null, because its members are read directly. All cookies in the Selenium
        /// jar are joined into one Cookie header, and each listed header is then added through
        /// HeaderEkle.
        /// </summary>
        public void EkleriEkle(Indirici_Ekleri E)
        {

            if (!eMetods.IsNull(E.Cookies))
            {
                List<string> C = new List<string>();
                foreach (var c in E.Cookies.AllCookies)
                {
                    // Each cookie becomes a "name=value" entry; all entries are sent in one
                    // Cookie header separated by "; ".
                    C.Add(string.Format("{0}={1}", c.Name, c.Value));
                }
                // Skips an empty jar so no empty Cookie header is sent.
                if (C.Count > 0)
                {
                    CookieleriEkle(string.Join("; ", C));
                }
            }

            if (!eMetods.IsNull(E.Headers))
            {
                foreach (var h in E.Headers)
                {
                    HeaderEkle(h);
                }
            }
        }

        public void CookieleriEkle(string Cookies)
        {
            webClient.Headers.Add(HttpRequestHeader.Cookie, Cookies);
        }

        /// <summary>
        /// Opens the URL and closes the stream at once, then reads Content-Length from the response
        /// headers. Any exception is logged and returns 0. A missing header converts from null to 0
        /// as well, so the download is then skipped.
        /// </summary>
        private long DosyaBoyutu(string DosyaLinki)
        {
            try
            {
                webClient.OpenRead(new Uri(DosyaLinki)).Close();
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
                return 0;
            }
            return Convert.ToInt64(webClient.ResponseHeaders["Content-Length"]);
        }

        /// <summary>
        /// Returns the Last-Modified header read through webClient, or an empty string if any step
        /// throws.
        /// </summary>
        private string DosyaSonTarih(string DosyaLinki)
        {
            try
            {
                var response = (HttpWebResponse)((HttpWebRequest)WebRequest.Create(new Uri(DosyaLinki))).GetResponse();
                webClient.OpenRead(new Uri(DosyaLinki));
                return Convert.ToString(webClient.ResponseHeaders["Last-Modified"]);
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Sets the flag before logging, so the wait loop in DosyaIndir ends on errors and
        /// cancellation as well as on success.
        /// </summary>
        private void client_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            try
            {
                IndirmeTamam = true;
                if (e.Error != null)
                {
                    eMetods.Logla(e.Error.Message, "Error");
                }
                else if (e.Cancelled)
                {
                    eMetods.Logla("İndirme iptal edildi!", "Error");
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// With BoyutKontrol true, a size of 0 from DosyaBoyutu logs a message and nothing is
        /// downloaded. With false, the download starts without that check. Either way the method
        /// returns only after the download finishes or fails.
        /// </summary>
        public void DosyaIndir(string DosyaLinki, string KayitYeri, string DosyaAciklamasi = "", Indirici_Ekleri E = null, bool BoyutKontrol = true)
        {
            try
            {
                _DosyaAdi = DosyaAciklamasi;
                // These ServicePointManager settings are process-wide, so they affect every later
                // request in the process, not only this download.
                System.Net.ServicePointManager.DefaultConnectionLimit = 200000;
                System.Net.ServicePointManager.UseNagleAlgorithm = true;
                System.Net.ServicePointManager.Expect100Continue = true;
                System.Net.ServicePointManager.CheckCertificateRevocationList = true;
                eMetods.Logla(DosyaLinki, "Link");
                eMetods.Logla(KayitYeri, "KayitYeri");

                // A fresh client per call means headers and event handlers from an earlier
                // download do not pile up.
                webClient = null;
                webClient = new WebClient();
                webClient.Headers.Clear();

                if (!eMetods.IsNull(E))
                {
                    EkleriEkle(E);
                }

                if (BoyutKontrol == false)
                {
                    webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                    webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                    // Cleared before the async start, so a completion that fires first is not
                    // overwritten.
                    IndirmeTamam = false;
                    webClient.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);
                    screen.IcerikDegistir(_DosyaAdi + " \n Bekleyiniz...", "Dosya Indiriliyor!");
                    // When this runs on the UI thread, WebClient posts its progress and completion
                    // events back to that thread. Application.DoEvents lets them run; without it
                    // the flag would never change and the loop would not end.
                    while (!IndirmeTamam)
                    {
                        Application.DoEvents();
                    }
                }
                else
                {
                    if (DosyaBoyutu(DosyaLinki) > 0)
                    {
                        webClient.DownloadProgressChanged += new DownloadProgressChangedEventHandler(client_DownloadProgressChanged);
                        webClient.DownloadFileCompleted += new AsyncCompletedEventHandler(client_DownloadFileCompleted);
                        IndirmeTamam = false;
                        webClient.DownloadFileAsync(new Uri(DosyaLinki), KayitYeri);
                        screen.IcerikDegistir(_DosyaAdi + " \n Bekleyiniz...", "Dosya Indiriliyor!");
                        while (!IndirmeTamam)
                        {
                            System.Windows.Forms.Application.DoEvents();
                        }
                    }
                    else
                    {
                        // Reached on a failed request, a missing Content-Length or a real length
                        // of 0.
                        eMetods.Logla("Dosya boyutu '0' olduğu için indirme yapılamadı!", "");
                    }
                }

            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Turns byte counts into a whole percentage and kilobytes for the screen. For example,
        /// 512000 of 1024000 bytes shows 50% and 500 / 1000 kB, with the file description on the
        /// first line.
        /// </summary>
        private void client_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            try
            {
                double bytesIn = double.Parse(e.BytesReceived.ToString());
                double totalBytes = double.Parse(e.TotalBytesToReceive.ToString());
                double percentage = bytesIn / totalBytes * 100;

                screen.IcerikDegistir(string.Format("{3}\nDosya İndiriliyor!  {0}%  -  {1} / {2} kB", Convert.ToInt32(percentage), Convert.ToInt32(bytesIn / 1024), Convert.ToInt32(totalBytes / 1024), _DosyaAdi), "İndirme İşlemi");
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }




        /// <summary>
        /// One header name and value pair, added verbatim by HeaderEkle.
        /// </summary>
        public class Indirici_Header
        {
            public string HeaderAdi { get; set; }
            public string Value { get; set; }
        }

        public class Indirici_Ekleri
        {
            public List<Indirici_Header> Headers { get; set; }
            /// <summary>
            /// Selenium cookie jar. EkleriEkle copies its cookies as a single Cookie header.
            /// </summary>
            public ICookieJar Cookies { get; set; }
        }
    }
}
