/*
 * Plain data holder for one firm: fourteen string properties with public getters and setters and
 * no logic. Every property starts as null and accepts any value, including null or empty, since
 * nothing here computes or validates them.
 */
namespace Ralvaro.Classes
{
    /// <summary>
    /// Db.Db'deki GNL_FIRMATANIMLAR tablosundan seçilen firmanın bilgileri.
    /// </summary>
    public class FirmaBilgileri
    {
        public string FirmaAdi { get; set; }
        public string tckimliknr { get; set; }
        public string vergino { get; set; }
        public string vergidairesi { get; set; }
        public string sgk_kullaniciadi { get; set; }
        public string sgk_kullanicikodu { get; set; }
        public string sgk_sistemsifresi { get; set; }
        public string sgk_isyerisifresi { get; set; }
        public string maliye_kullanicikodu { get; set; }
        public string maliye_parola { get; set; }
        public string maliye_sifre { get; set; }
        public string iskur_no { get; set; }
        public string iskur_sifre { get; set; }
        public string iskur_tckimlik { get; set; }
    }
}
