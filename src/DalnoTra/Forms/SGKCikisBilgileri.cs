/*
 * Holds one record as plain string properties, with no logic, validation or defaults. Every value,
 * including the date parts, counts and amounts, stays null until a caller sets it, and any parsing
 * is left to whoever reads the object.
 */
namespace DalnoTra.Forms
{
    public class SGKCikisBilgileri
    {
        public string TCKimlikNo { get; set; }
        /// <summary>
        /// The date is kept as three separate strings, Gun, Ay and Yil, not as a DateTime, so
        /// nothing here checks that they form a real date.
        /// </summary>
        public string Gun { get; set; }
        public string Ay { get; set; }
        public string Yil { get; set; }

        public string MeslekAdi { get; set; }
        public string IstenAyrilisNedeni { get; set; }
        public string CSGBISKOLU { get; set; }
        /// <summary>
        /// The OncekiDonem_ group mirrors the Donem_ group below, field for field, and adds
        /// IstenCikisAy and IstenCikisGun, which have no Donem_ counterpart.
        /// </summary>
        public string OncekiDonem_BelgeTuru { get; set; }
        /// <summary>
        /// Amounts such as HakEdilenUcret are stored as text, so their number format is whatever
        /// the caller writes.
        /// </summary>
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
