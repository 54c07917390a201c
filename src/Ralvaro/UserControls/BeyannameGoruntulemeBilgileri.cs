/*
 * Plain mutable record of six strings and one GIB_Beyanname_Turleri value, with no validation, so
 * string properties stay null until assigned.
 */
namespace Ralvaro.UserControls
{
    public class BeyannameGoruntulemeBilgileri
    {
        public string VergiTCNo { get; set; }
        public string Unvan { get; set; }
        public GIB_Beyanname_Turleri Beyanname { get; set; }
        /// <summary>
        /// Kept as given, whether or not the file exists.
        /// </summary>
        public string BeyannameDosyaYolu { get; set; }
        public string TahakkukDosyaYolu { get; set; }
        public string Donem { get; set; }
        public string SMMMAdi { get; set; }
    }
}
