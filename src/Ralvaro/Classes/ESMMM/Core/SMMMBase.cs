/*
 * Derives a set of working folders from the configured list-file path and the accountant's
 * identity number, reads a semicolon-separated list of records, and rewrites each listed XML so it
 * is ready to send. The constructor runs OnHazirliklar, so every derived service has its paths
 * resolved and its TEMP folder created before it is used, and construction fails on an identity
 * number shorter than 11 characters. On_Hazirliklar_Gonderim builds one stylesheet with the logo
 * and signature images embedded and reads the list through ESMMM_Liste_Iceriklerini_Oku. It then
 * leaves Gonderilecek_Kayitlar filled for the abstract send, view and check operations that
 * subclasses implement. eSMMMKayit carries one list line and its outcome through these steps.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Resources;
using System.Text;
using System.Xml.Xsl;

namespace Ralvaro.Classes.ESMMM.Core
{
    /// <summary>
    /// Subclasses supply the service calls, and this base holds the shared paths and the record
    /// list those calls read and update.
    /// </summary>
    public abstract class SMMMBase : SOAP.RalvaroSOAP, ISMMMBase
    {
        #region Değişkenler
        /// <summary>
        /// Full path of the list file; its directory is the root from which every other path below
        /// is built.
        /// </summary>
        public string ESMM_Liste_Dosyasi { get; set; }
        /// <summary>
        /// Dosyaların oluşturulduğu dizin
        /// </summary>
        public virtual string ESMM_Dizini { get; set; }
        /// <summary>
        /// Standart dosyaların bulunduğu Dizin
        /// </summary>
        public virtual string ESMM_Dizini_STD { get; set; }
        /// <summary>
        /// Standart XSLT'nin dizini
        /// </summary>
        public virtual string ESMM_Dizini_STD_XSLT { get; set; }
        /// <summary>
        /// Standart LOGONUN dizini
        /// </summary>
        public virtual string ESMM_Dizini_STD_Logo { get; set; }
        /// <summary>
        /// SMMM'ye özel Dosyaların olduğu dizin. SMMM T.C. Kimlik Numarasının ilk 8 hanesidir.
        /// </summary>
        public virtual string ESMM_Dizini_VergiNo { get; set; }
        /// <summary>
        /// Working folder under the per-identity folder; after preparation each original XML is
        /// moved here, and failed sends move their prepared copy here too.
        /// </summary>
        public virtual string ESMM_Dizini_VergiNo_TEMP { get; set; }
        /// <summary>
        /// SMMM firmasına özel logo dizini
        /// </summary>
        public virtual string ESMM_Dizini_VergiNo_Logo { get; set; }
        /// <summary>
        /// SMMM firmasının imza dizini
        /// </summary>
        public virtual string ESMM_Dizini_VergiNo_Imza { get; set; }
        /// <summary>
        /// SMMM firmasına özel XSLT dizini
        /// </summary>
        public virtual string ESMM_Dizini_VergiNo_XSLT { get; set; }
        /// <summary>
        /// Replaced by a new list on every ESMMM_Liste_Iceriklerini_Oku call and null until the
        /// first one.
        /// </summary>
        public List<eSMMMKayit> Gonderilecek_Kayitlar { get; set; }
        #endregion

        #region Metodlar
        /// <summary>
        /// Returns an empty string when the file is missing. LogoBoyutKontrol either returns true
        /// or throws, so an oversized image stops the caller with an exception rather than giving
        /// an empty result.
        /// </summary>
        internal virtual string eSMMMFileToBase64(string Path)
        {
            var Sonuc = "";
            if (File.Exists(Path))
            {
                if (LogoBoyutKontrol(Path))
                {
                    byte[] Logo = File.ReadAllBytes(Path); Sonuc = Convert.ToBase64String(Logo);
                }
            }
            return Sonuc;
        }
        #endregion
        #region Contractörlar
        /// <summary>
        /// An exception from OnHazirliklar, such as one for a short identity number, aborts
        /// construction of the derived service.
        /// </summary>
        protected SMMMBase() { OnHazirliklar(); }
        #endregion

        #region Fonksiyonlar
        /// <summary>
        /// Example: a list file C:\e\LISTE.txt and an identity number starting 12345678 give
        /// ESMM_Dizini C:\e, the standard folder C:\e\STD and the per-identity folder C:\e\12345678
        /// with TEMP beneath it.
        /// </summary>
        internal virtual void OnHazirliklar()
        {
            ESMM_Liste_Dosyasi = ProgramTanimlar.AlanTanimlar.XML_Dosya_Adi;
            ESMM_Dizini = Path.GetDirectoryName(ESMM_Liste_Dosyasi);
            ESMM_Dizini_STD = Path.Combine(ESMM_Dizini, "STD");
            ESMM_Dizini_STD_XSLT = Path.Combine(ESMM_Dizini_STD, "eSMM.xsl");
            ESMM_Dizini_STD_Logo = Path.Combine(ESMM_Dizini_STD, "eSMM.png");

            // The length check runs before Substring(0, 8), so a short value fails with this
            // message instead of ArgumentOutOfRangeException; any value of 11 or more characters
            // passes, and only its first 8 name the folder.
            if (string.IsNullOrEmpty(ProgramTanimlar.AlanTanimlar.SmmmTcKimlikNo) || (ProgramTanimlar.AlanTanimlar.SmmmTcKimlikNo.Length < 11))
            { throw new Exception("SMMM T.C. Kimlik No Hatalı..."); }
            ESMM_Dizini_VergiNo = Path.Combine(ESMM_Dizini, ProgramTanimlar.AlanTanimlar.SmmmTcKimlikNo.Substring(0, 8));
            ESMM_Dizini_VergiNo_TEMP = Path.Combine(ESMM_Dizini_VergiNo, "TEMP");
            ESMM_Dizini_VergiNo_XSLT = Path.Combine(ESMM_Dizini_VergiNo, "eSMM.xsl");
            ESMM_Dizini_VergiNo_Logo = Path.Combine(ESMM_Dizini_VergiNo, "eSMM.png");
            ESMM_Dizini_VergiNo_Imza = Path.Combine(ESMM_Dizini_VergiNo, "eImza.png");

            // CreateDirectory also creates the missing per-identity parent and does nothing when
            // the folders already exist.
            Directory.CreateDirectory(ESMM_Dizini_VergiNo_TEMP);
        }
        /// <summary>
        /// Builds the final stylesheet once for all records, base64-encodes it, and injects it and
        /// a GUID into each listed XML. The result is written as a RALVARO_ copy, and the original
        /// is moved into TEMP.
        /// </summary>
        internal virtual void On_Hazirliklar_Gonderim()
        {

            // The per-identity stylesheet wins over the standard one, and with neither present the
            // method throws before any record is touched.
            var XSLT = string.Empty;
            if (File.Exists(ESMM_Dizini_VergiNo_XSLT)) { XSLT = File.ReadAllText(ESMM_Dizini_VergiNo_XSLT); }
            else if (File.Exists(ESMM_Dizini_STD_XSLT)) { XSLT = File.ReadAllText(ESMM_Dizini_STD_XSLT); }
            else { throw new Exception($"{ESMM_Dizini_STD_XSLT}\n XSLT'ler mevcut değil..."); }
            var Logo = string.Empty;
            // The logo falls back the same way; with neither image present Logo stays empty.
            if (File.Exists(ESMM_Dizini_VergiNo_Logo)) { Logo = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Logo); }
            else if (File.Exists(ESMM_Dizini_STD_Logo)) { Logo = eSMMMFileToBase64(ESMM_Dizini_STD_Logo); }
            // With a logo, every "display:none" in the stylesheet is removed, not only one near
            // the logo; the placeholder then gets the base64 data, or an empty string.
            if (!string.IsNullOrEmpty(Logo)) { XSLT = XSLT.Replace("display:none", ""); }
            XSLT = XSLT.Replace("SMM_FIRMA_LOGOSU", Logo);

            // The signature has no standard fallback; a missing file yields an empty string, which
            // turns the "display:Imza" marker into "display:none", while a present one removes the
            // marker.
            var Imza = eSMMMFileToBase64(ESMM_Dizini_VergiNo_Imza);
            if (string.IsNullOrEmpty(Imza)) { XSLT = XSLT.Replace("display:Imza", "display:none"); }
            else { XSLT = XSLT.Replace("display:Imza", ""); }
            XSLT = XSLT.Replace("SMM_FIRMA_IMZASI", Imza);

            // The stylesheet is encoded once and the same text is injected into every record.
            var Base64_XSLT = Convert.ToBase64String(Encoding.UTF8.GetBytes(XSLT));
            // Reading the list here replaces Gonderilecek_Kayitlar, so statuses from any earlier
            // run are discarded.
            ESMMM_Liste_Iceriklerini_Oku();
            foreach (var Kayit in Gonderilecek_Kayitlar)
            {
                if (File.Exists(Kayit.Gonderilecek_Dosya))
                {
                    // A GUID read from the list's fifth column is kept, so a resent record reuses
                    // its identifier; otherwise an upper-case new GUID is assigned.
                    if (string.IsNullOrEmpty(Kayit.KayitGuid)) { Kayit.KayitGuid = Guid.NewGuid().ToString().ToUpper(); }
                    var XML_ICerik = File.ReadAllText(Kayit.Gonderilecek_Dosya);
                    // Both tokens are replaced in the raw text, without parsing the XML.
                    XML_ICerik = XML_ICerik.Replace("$ORKAGUID$", Kayit.KayitGuid);
                    XML_ICerik = XML_ICerik.Replace("$XSLTBASE64$", Base64_XSLT);
                    var Eski_Yol = Kayit.Gonderilecek_Dosya;

                    // Only the file name is prefixed, e.g. C:\a\r1.xml becomes
                    // C:\a\RALVARO_r1.xml. The first occurrence of the name in the path is not
                    // specially targeted, because Replace changes every occurrence.
                    Kayit.Gonderilecek_Dosya = Kayit.Gonderilecek_Dosya.Replace(Path.GetFileName(Kayit.Gonderilecek_Dosya), "RALVARO_" + Path.GetFileName(Kayit.Gonderilecek_Dosya));
                    // An existing prefixed copy marks the record failed and leaves its original in
                    // place; MakbuzGonder skips records with this status.
                    if (File.Exists(Kayit.Gonderilecek_Dosya))
                    {
                        Kayit.Sonuc = "Makbuz XML daha önceden oluşturulmuş...";
                        Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Hatali__;
                    }
                    else
                    {
                        File.WriteAllText(Kayit.Gonderilecek_Dosya, XML_ICerik);
                        // The bytes read back from the written copy are what KayitlariGonder
                        // sends.
                        Kayit.Gonderilecek_Dosya_Byte = File.ReadAllBytes(Kayit.Gonderilecek_Dosya);
                        Kayit.GonderimSonucu = ESMMMGonderimSonuclari._eMakbuz_Durumu_Gonderilmemis__;
                        // Any file of the same name already in TEMP is deleted first, so File.Move
                        // does not fail on an existing target.
                        var Yeni_Yol = Path.Combine(ESMM_Dizini_VergiNo_TEMP, Path.GetFileName(Eski_Yol));
                        if (File.Exists(Yeni_Yol)) { File.Delete(Yeni_Yol); }
                        if (!File.Exists(Yeni_Yol))
                        {
                            File.Move(Eski_Yol, Yeni_Yol);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Each line is file;index;recipient VKN;recipient e-mail with an optional fifth GUID
        /// field; a line with fewer than four fields makes the indexer throw
        /// IndexOutOfRangeException.
        /// </summary>
        internal virtual void ESMMM_Liste_Iceriklerini_Oku()
        {
            var Icerikler = File.ReadAllLines(ESMM_Liste_Dosyasi);
            Gonderilecek_Kayitlar = new List<eSMMMKayit>();
            foreach (var Satir in Icerikler)
            {
                var Satir_Detay = Satir.Split(';');
                var Kayit = new eSMMMKayit()
                {
                    gonderici = new eSMMMKayit.Gonderici()
                    {
                        Eposta = ProgramTanimlar.AlanTanimlar.WebService_SatisEposta,
                        VKN = ProgramTanimlar.AlanTanimlar.SmmmTcKimlikNo
                    },
                    alici = new eSMMMKayit.Alici()
                    {
                        Eposta = Satir_Detay[3],
                        VKN = Satir_Detay[2],
                    },
                    Gonderim_Tarihi = DateTime.Now,
                    Gonderilecek_Dosya = Satir_Detay[0],
                    RalvaroIndex = Satir_Detay[1],
                    Satir = Satir,
                };
                // Lines whose file no longer exists are dropped without notice, so the list can
                // hold fewer records than the file has lines.
                if (File.Exists(Kayit.Gonderilecek_Dosya))
                {
                    if (Satir_Detay.Length >= 5) { Kayit.KayitGuid = Satir_Detay[4]; }
                    Gonderilecek_Kayitlar.Add(Kayit);
                }

            }
        }

        /// <summary>
        /// Integer division means 307,199 bytes gives 299 and passes, 308,223 bytes gives 300 and
        /// still passes, and 308,224 bytes gives 301 and throws.
        /// </summary>
        private bool LogoBoyutKontrol(string Path)
        {
            FileInfo fileInfo = new FileInfo(Path);
            if ((fileInfo.Length / 1024) > 300)
            {
                throw new Exception($"{Path}\nDosyanın boyutu 300KB'den büyük olamaz...\nGönderime devam etmek için uygun boyutta dosya kullanın...");
            }
            return true;
        }
        #endregion

        #region Interface
        public abstract int KonturSorgula();
        public abstract void MakbuzGonder();
        public abstract void MakbuzGoruntule();
        public abstract void MakbuzKontrolEt();
        public abstract void Login();
        public abstract void Logout();
        #endregion

    }
    /// <summary>
    /// One list line plus the state gathered while preparing, sending and checking it.
    /// </summary>
    public class eSMMMKayit
    {
        #region Değişkenler
        public Gonderici gonderici { get; set; }
        public Alici alici { get; set; }
        public DateTime Gonderim_Tarihi { get; set; }
        public string Satir { get; set; }
        public string Gonderilecek_Dosya { get; set; }
        public byte[] Gonderilecek_Dosya_Byte { get; set; }
        /// <summary>
        /// Set to Gonderilmemis after preparation, Cevap_Bekleniyor after sending, Onaylanmis once
        /// a receipt id arrives and Hatali on any failure.
        /// </summary>
        public ESMMMGonderimSonuclari GonderimSonucu { get; set; }
        public string KayitGuid { get; set; }
        public string Sonuc { get; set; }
        /// <summary>
        /// Second list column, copied unchanged into the LISTEMK result file.
        /// </summary>
        public string RalvaroIndex { get; set; }
        #endregion
        #region Classlar
        public class Gonderici
        {
            public string VKN { get; set; }
            public string Eposta { get; set; }
        }
        public class Alici
        {
            public string VKN { get; set; }
            public string Eposta { get; set; }
        }
        #endregion
    }
}
