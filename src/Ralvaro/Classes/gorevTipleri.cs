using System.ComponentModel;

namespace Ralvaro.Classes
{
    /// <summary>
    /// Category holds the WebDriver executable name for each browser, and Description holds the
    /// label shown to the user.
    /// </summary>
    public enum browserSecenekleri
    {
        /// <summary>
        /// Google Chrome
        /// </summary>
        [Description("Google Chrome")][Category("chromedriver")]
        Chrome = 1,
        /// <summary>
        /// MS Internet Explorer
        /// </summary>
        [Description("Internet Explorer")][Category("IEDriverServer")]
        Ie = 2,
        /// <summary>
        /// Mozilla Firefox
        /// </summary>
        [Description("Mozilla FireFox")][Category("geckodriver")]
        Firefox = 3
    }

    /// <summary>
    /// Values are grouped in ranges by site: 10s Vizite, 20s İşkur, 40 to 58 SGK, 100 to 119 tax
    /// office, 200s Defter Beyan, 900 Ticaret Sicil, 950s e-SMMM, 998 and 999 program. In
    /// Description text, \n splits a label across lines.
    /// </summary>
    public enum eGorev
    {
        /// <summary>
        /// Toplu Vizite
        /// </summary>
        [Description("Toplu\nVizite")]
        TopluVizite = 10,
        /// <summary>
        /// Toplu Vizite (TC)
        /// </summary>
        [Description("Toplu\nVizite TC")]
        TopluViziteTC = 11,
        /// <summary>
        /// Has no Description attribute, so code that reads labels must handle its absence, as with
        /// the e-SMMM and ProgramiAc values.
        /// </summary>
        TopluViziteSitesineGir = 12,
        /// <summary>
        /// IŞKUR Web Sitesine Gir.
        /// </summary>
        [Description("İşkur\nSitesine\nGiriş")]
        IsKurSitesineGir = 20,
        /// <summary>
        /// IŞKUR Sitesine Gönderim
        /// </summary>
        [Description("İşkur\nSitesine\nGönderim")]
        IsKurSitesineGonder = 21,
        /// <summary>
        /// SGK Sitesine Gir
        /// </summary>
        [Description("SGK Giriş-Çıkış\nSitesi")]
        SGKGirisCikisSitesineGir = 40,
        /// <summary>
        /// SGK'ya İşe Giriş Bildirgesi Gönder
        /// </summary>
        [Description("SGK\nİşe Giriş")]
        SGKIseGiris = 41,
        /// <summary>
        /// SGK'ya Çıkış Bildirgesi Gönder
        /// </summary>
        [Description("SGK\nİşten Çıkış")]
        SGKIstenCikis = 42,
        /// <summary>
        /// SGK E-Bildirge
        /// </summary>
        [Description("SGK\nE-Bildirge")]
        SGKEBildirge = 43,
        [Description("SGK\nE-Bildirge İndir")]
        SGKEBildirgeIndir = 44,
        [Description("SGK\nE-Bildirge Sitesi")]
        SGKEBildirgeSitesineGir = 45,
        [Description("SGK\nHizmet Bildirgesi Gönderimi (v2)")]
        SGKEBildirgeGonder = 46,
        [Description("SGK\neBildirge v2")]
        SGKEBildirgeV2 = 47,
        [Description("Toplu\nİşe Giriş")]
        TopluGiris = 50,
        [Description("Toplu\nİşten Çıkış")]
        TopluCikis = 51,
        [Description("Toplu\nGiriş/Çıkış")]
        TopluGirisCikis = 52,
        [Description("Toplu\nGiriş/Çıkış\nSitesine Gir")]
        TopluGirisCikisSitesineGir = 53,
        [Description("Personel\nToplu İşe\n Giriş/Çıkış Sorgula")]
        TopluGirisCikisSorgula = 54,
        [Description("SGK Teşvik\nSitesine Gir")]
        SGKTesvikSitesineGir = 55,
        [Description("SGK 687 Teşvik\nSorgulama")]
        SGK687TesvikSorgula = 56,
        [Description("SGK Borcu Yoktur")]
        SGKBorcuYoktur = 57,
        [Description("SGK İşveren Sistemi")]
        SGKIsverenSistemi = 58,
        /// <summary>
        /// Shares its Description with EskiVergiDaireSitesineGir, so the label alone cannot tell
        /// the two apart.
        /// </summary>
        [Description("Vergi Daire\nSitesine Gir")]
        YeniVergiDaireSitesineGir = 100,
        [Description("Vergi Daire\nSitesine Gir")]
        EskiVergiDaireSitesineGir = 101,
        /// <summary>
        /// VD Sitesinden SGK Vergi Numara Eşleştirmesi (Mükellef)
        /// </summary>
        [Description("SGK Eşle")]
        YeniVergiDaireSGKVNEsle = 102,
        /// <summary>
        /// Vergi Dairesi Beyanname Yöneticisi
        /// </summary>
        [Description("Beyanname Yöneticisi")]
        YeniVDBeyannameYoneticisi = 103,
        /// <summary>
        /// Vergi Dairesi üzerinden Beyanname Gönderme
        /// </summary>
        [Description("Beyanname\nGönder")]
        YeniVDBeyannameGONDER = 104,
        /// <summary>
        /// BDP Beyanname Gönderme
        /// </summary>
        [Description("BDP\nBeyanname\nGönder")]
        BDPGonder = 105,
        /// <summary>
        /// Vergi Dairesi üzerinden Beyanname İşaretleme
        /// </summary>
        [Description("Beyanname\nİşaretle")]
        TopluBeyannameEkle = 106,
        /// <summary>
        /// Vergi Dairesi üzerinden Beyannameleri Gönderme
        /// </summary>
        [Description("Beyannameleri Gönder")]
        TopluBeyannameGonder = 107,
        /// <summary>
        /// Vergi Dairesi Resmi POS Sorgula
        /// </summary>
        [Description("POS\nSorgula")]
        POSSorgula = 108,
        /// <summary>
        /// VD Vergi Levhası İndir
        /// </summary>
        [Description("Vergi Levhası\nİndir")]
        VergiLevhasiIndir = 109,
        /// <summary>
        /// VD Beyanname Kontrolü
        /// </summary>
        [Description("Beyanname\nKontrolü")]
        BeyannameKontrolu = 110,
        /// <summary>
        /// Vergi Dairesi üzerinden Beyan Gönderme (ESKİ VD ORTAMINDA)
        /// </summary>
        [Description("Beyanname\nGönder")]
        EskiVDBeyannameGONDER = 111,
        /// <summary>
        /// Vergi Dairesi e-Beyan Sitesine Gir (Eski VD)
        /// </summary>
        [Description("Beyanname\nGönder")]
        EskiEBeyanSitesineGir = 112,
        /// <summary>
        /// BDP Güncelleme
        /// </summary>
        [Description("BDP\nGüncelle")]
        BDPGuncelle = 113,
        /// <summary>
        /// Vergi Dairesi İnterAktif
        /// </summary>
        [Description("İnteraktif\nVergi Dairesi")]
        InteraktifVD = 114,
        /// <summary>
        /// Values 104, 111 and 112 also share one label, "Beyanname\nGönder".
        /// </summary>
        [Description("SMMM Vergi Daire\nSitesine Gir")]
        YeniVergiDairesiSMMM = 115,
        [Description("Firma Vergi Daire\nSitesine Gir")]
        YeniVergiDairesiFIRMA = 116,
        [Description("SMMM İnterAktif VD\nSitesine Gir")]
        InteraktifVDSMMM = 117,
        [Description("Firma İnterAktif VD\nSitesine Gir")]
        InteraktifVDFIRMA = 118,
        [Description("e-Belge \nPortalına Gir")]
        EArsivEBelge = 119,
        [Description("Defter Beyan Gönder")]
        DefterBeyanGonder = 200,
        [Description("Defter Beyan Portalına\nBeyanname Gönderimi")]
        DefterBeyanBeyanname = 201,
        [Description("Defter Beyan - API Key Bul")]
        DefterBeyanApiKey = 202,
        /// <summary>
        /// Ticaret Sicil Sitesine Gir
        /// </summary>
        [Description("Ticaret Sicil\n Sorgula")]
        TicaretSicileGir = 900,
        EsmmmMakbuz = 950,
        EsmmmMakbuzKontrol = 951,
        EsmmmMakbuzGoruntule = 952,
        /// <summary>
        /// Program Güncelle
        /// </summary>
        [Description("Program\nGüncelle")]
        ProgramGuncelle = 998,
        ProgramiAc = 999,

    }
}
