/*
 * Holds one IsKurMeslek entry as five string auto-properties, each null until assigned.
 */
namespace DalnoTra.Forms
{
    public class IsKurMeslekDagilimi
    {
        public string IsKurMeslekKodu { get; set; }
        public string IsKurMeslekAdi { get; set; }
        public string IsKurMeslekErkek { get; set; }
        public string IsKurMeslekKadin { get; set; }
        public string IsKurMeslekDegisti { get; set; }
    }
}
