/*
 * Plain mutable data holder with no logic or validation, carrying six string properties and one
 * GIB_Beyanname_Turleri value that a caller must assign.
 */
using DalnoTra.Database_Related.Constants;

namespace DalnoTra.f_UserControls
{
    public class BeyannameGoruntulemeBilgileri
    {
        public string VergiTCNo { get; set; }
        public string Unvan { get; set; }
        public GIB_Beyanname_Turleri Beyanname { get; set; }
        /// <summary>
        /// Both path strings default to null, and nothing here checks that they point to existing
        /// files.
        /// </summary>
        public string BeyannameDosyaYolu { get; set; }
        public string TahakkukDosyaYolu { get; set; }
        public string Donem { get; set; }
        public string SMMMAdi { get; set; }
    }
}
