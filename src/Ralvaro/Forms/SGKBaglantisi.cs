/*
 * Declares plain data holders with public members and no logic. One class holds a firm's identity
 * and credential strings. A query class wraps those credentials with a date range, a method choice
 * and a download flag. Two per-person classes hold identity, date-part and code fields. Apart from
 * the enum field and the boolean, every value is a string, so nothing here checks format, range or
 * presence.
 */
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.Extensions;
using OpenQA.Selenium.Support.UI;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Passwords and codes are stored as ordinary strings in memory.
    /// </summary>
    public class SGKKullaniciBilgileri
    {
        public string FirmaKodu { get; set; }
        public string FirmaAdi { get; set; }
        public string KullaniciKodu { get; set; }
        public string IsYeriKodu { get; set; }
        public string SistemSifresi { get; set; }
        public string IsYeriSifresi { get; set; }
        public string XML_Dosya_Adi { get; set; }
    }

    public class SGKTopluSorgulamaBilgileri
    {
        public string BaslangicTarihi { get; set; }
        public string BitisTarihi { get; set; }
        /// <summary>
        /// Yontem is a public field rather than a property, and it starts as Cikis, so a new query
        /// keeps that method unless it is reassigned.
        /// </summary>
        public SGKTopluGirisCikisYontem Yontem = SGKTopluGirisCikisYontem.Cikis;
        public bool BildirgeIndir { get; set; }
        /// <summary>
        /// Stays null until a caller assigns it, because nothing in this class creates it.
        /// </summary>
        public SGKKullaniciBilgileri KullaniciBilgileri { get; set; }
    }

    public class SGKGirisBilgileri
    {
        public string TCKimlikNo { get; set; }
        public string Adi { get; set; }
        public string SoyAdi { get; set; }
        /// <summary>
        /// The date is split into three free-text parts with no check that they form a real date;
        /// for example, Gun "31" with Ay "02" is accepted.
        /// </summary>
        public string Gun { get; set; }
        public string Ay { get; set; }
        public string Yil { get; set; }
        public string MeslekAdi { get; set; }
        public string SigortalilikKodu { get; set; }
        public string OzurlulukKodu { get; set; }
        public string EskiHukumlu { get; set; }
        public string IsKolu { get; set; }
        public string Gorevi { get; set; }
        public string OgrenimKodu { get; set; }

        public string MezuniyetBolumu { get; set; }
        public string MezuniyetYili { get; set; }
        public string NAKILSSKNO { get; set; }
    }

    public class SGKCikisBilgileri
    {
        public string TCKimlikNo { get; set; }
        public string Gun { get; set; }
        public string Ay { get; set; }
        public string Yil { get; set; }
        public string MeslekAdi { get; set; }
        public string IstenAyrilisNedeni { get; set; }
        public string CSGBISKOLU { get; set; }

        /// <summary>
        /// The OncekiDonem_ and Donem_ groups repeat the same fields for two periods. Only the
        /// previous-period group also has the IstenCikis day and month members.
        /// </summary>
        public string OncekiDonem_BelgeTuru { get; set; }
        public string OncekiDonem_HakEdilenUcret { get; set; }
        public string OncekiDonem_PrimIkramiye { get; set; }
        public string OncekiDonem_EKSIKGUNSAYISI { get; set; }
        public string OncekiDonem_EKSIKGUNNEDENI { get; set; }
        public string OncekiDonem_GunSayisi { get; set; }
        public string OncekiDonem_IseGirisGun { get; set; }
        public string OncekiDonem_IseGirisAy { get; set; }

        public string OncekiDonem_IstenCikisAy { get; set; }
        public string OncekiDonem_IstenCikisGun { get; set; }
        public string Donem_BelgeTuru { get; set; }
        public string Donem_HakEdilenUcret { get; set; }
        public string Donem_PrimIkramiye { get; set; }
        public string Donem_EKSIKGUNSAYISI { get; set; }
        public string Donem_EKSIKGUNNEDENI { get; set; }
        public string Donem_GunSayisi { get; set; }
        public string Donem_IseGirisGun { get; set; }
        public string Donem_IseGirisAy { get; set; }

        public string CSGBSEKTOR { get; set; }
        public string CSGBMESLEK { get; set; }

        public string CSGBDOSYANO { get; set; }
        public string CSGBIL { get; set; }
        public string NAKILSSKNO { get; set; }
    }
}
