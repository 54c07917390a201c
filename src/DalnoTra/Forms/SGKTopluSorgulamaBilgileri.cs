/*
 * Two plain data classes: SGKTopluSorgulamaBilgileri carries a date range, a download flag and a
 * Yontem choice, and links to an SGKKullaniciBilgileri holding credential and file-name strings.
 */
namespace DalnoTra.Forms
{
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
        public bool BildirgeIndir { get; set; }
        /// <summary>
        /// Yontem is a public field rather than a property, and it starts as Cikis, so a new
        /// instance keeps that value unless changed.
        /// </summary>
        public SGKTopluGirisCikisYontem Yontem = SGKTopluGirisCikisYontem.Cikis;
        /// <summary>
        /// Stays null until assigned.
        /// </summary>
        public SGKKullaniciBilgileri KullaniciBilgileri { get; set; }
    }
}
