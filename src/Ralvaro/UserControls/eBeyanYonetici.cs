/*
 * Three enums for choosing and labelling declaration records, each member carrying its Turkish
 * display text in a Description attribute.
 */
using System.ComponentModel;

namespace Ralvaro.UserControls
{
    public enum eBeyanYonetici_BeyanTahkukSec
    {
        /// <summary>
        /// Tumu is -1, apart from the positive values of the specific kinds.
        /// </summary>
        [Description("Tümü")]
        Tumu = -1,
        [Description("Beyannameler")]
        Beyanname = 1,
        [Description("Tahakkuklar")]
        Tahakkuk = 2,
    }
    public enum eBeyanYonetici_TarihTipleri
    {
        [Description("Yükleme Aralığı")]
        YuklemeAraligi = 1,
        [Description("Vergilendirme Dönemi")]
        VergilendirmeDonemi = 2
    }
    public enum eBeyanYonetici_BeyannameDurumlari
    {
        /// <summary>
        /// Hatali is 0, the enum default, so an unset status reads as this value.
        /// </summary>
        [Description("Hatalı")]
        Hatali = 0,
        [Description("Onay Bekliyor")]
        OnayBekliyor = 1,
        [Description("Onaylandı")]
        Onaylandi = 2
    }
}
