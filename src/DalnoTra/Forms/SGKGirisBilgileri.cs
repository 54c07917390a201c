/*
 * Holds one record as plain string properties with no logic, so each value stays null until a
 * caller sets it.
 */
namespace DalnoTra.Forms
{
    public class SGKGirisBilgileri
    {
        public string TCKimlikNo { get; set; }
        public string Adi { get; set; }
        public string SoyAdi { get; set; }
        /// <summary>
        /// The date is split into Gun, Ay and Yil strings, as in SGKCikisBilgileri, and nothing
        /// here checks that they make a valid date.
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
}
