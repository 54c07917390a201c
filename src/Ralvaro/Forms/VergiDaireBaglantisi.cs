/*
 * Plain data holders with no behaviour: portal login values, a filter for downloading
 * declarations, and one row per declaration found.
 */
using System;
using Ralvaro.UserControls;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Vergi dairesi / e-Beyanname portalına giriş bilgileri. Hiçbir değer kontrol edilmez.
    /// </summary>
    public class VergiDaireKullaniciBilgileri
    {
        public string KullaniciKodu { get; set; }
        public string Parola { get; set; }
        public string Sifre { get; set; }
        /// <summary>
        /// A plain string carried with the login values; nothing here reads it.
        /// </summary>
        public string XML_Dosya_Adi { get; set; }
    }

    /// <summary>
    /// Beyanname indirme süzgeci. Kullan_ ile başlayan alanlar, ilgili süzgecin portalda
    /// uygulanıp uygulanmayacağını belirtir.
    /// </summary>
    public class BeyannameIndirmeTanimlari
    {
        /// <summary>
        /// Unlike the filters below, it has no Kullan_ flag of its own.
        /// </summary>
        public bool ArsivGelsin { get; set; }

        public bool Kullan_VergiNo { get; set; }
        public string VergiNo { get; set; }

        public bool Kullan_TCNo { get; set; }
        public string TCNo { get; set; }

        public bool Kullan_BeyannameTuru { get; set; }
        public GIB_Beyanname_Turleri BeyannameTuru { get; set; }

        public bool Kullan_VergilendirmeDonemi { get; set; }
        /// <summary>
        /// Months and years are strings, with separate start and end pairs.
        /// </summary>
        public string VergilendirmeDonemi_Baslangic_Ay { get; set; }
        public string VergilendirmeDonemi_Baslangic_Yil { get; set; }
        public string VergilendirmeDonemi_Bitis_Ay { get; set; }
        public string VergilendirmeDonemi_Bitis_Yil { get; set; }

        /// <summary>
        /// The upload-date range has no Kullan_ flag; an unset DateTime holds DateTime.MinValue.
        /// </summary>
        public DateTime YuklemeTarihi_Baslangic { get; set; }
        public DateTime YuklemeTarihi_Bitis { get; set; }

        public bool Kullan_Durum { get; set; }
        /// <summary>
        /// Holds a single enum value.
        /// </summary>
        public eBeyanYonetici_BeyannameDurumlari BeyannameDurumlari { get; set; }
    }

    /// <summary>
    /// Portalda bulunan, indirilecek tek bir beyanname ve tahakkuku. Özellik olarak yazılmıştır,
    /// çünkü liste eMetods.ToDataTable ile tabloya çevrilip gride bağlanır.
    /// </summary>
    public class BeyannameIndirilenler
    {
        /// <summary>
        /// The declaration type as an enum, with a separate string code in BeyannameKodu.
        /// </summary>
        public GIB_Beyanname_Turleri Beyanname { get; set; }
        public string BeyannameKodu { get; set; }
        public string VergiTC { get; set; }
        public string Unvan { get; set; }
        public string donem { get; set; }
        public string Beyan_Ay_Baslangic { get; set; }
        public string Beyan_Yil_Baslangic { get; set; }
        public string Beyan_Ay_Bitis { get; set; }
        public string Beyan_Yil_Bitis { get; set; }
        /// <summary>
        /// Holds DateTime.MinValue until it is set.
        /// </summary>
        public DateTime BeyannameGonderimTarihi { get; set; }
        public bool Onaylanmis { get; set; }
        public int Sayfa { get; set; }

        /// <summary>
        /// Beyanname* and Tahakkuk* fields come in pairs: the declaration and its accrual each have
        /// an Oid, a URL and a saved path.
        /// </summary>
        public string BeyannameOid { get; set; }
        public string TahakkukOid { get; set; }
        public string Token { get; set; }
        public string BeyUrl { get; set; }
        public string TahUrl { get; set; }
        public string BeyKayitPath { get; set; }
        public string TahKayitPath { get; set; }
    }
}
