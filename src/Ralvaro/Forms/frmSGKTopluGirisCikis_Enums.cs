/*
 * Result and direction enums for bulk SGK entry and exit records; Description attributes hold the
 * captions, and results 98 and 99 stand apart from states 1 and 2.
 */
using System.ComponentModel;

namespace Ralvaro.Forms
{
    public enum SGKTopluGirisCikisSonucları
    {
        [Description("Gönderilmiş")]             Onayli = 1,
        [Description("Gönderilmemiş")]           Onaysiz = 2,
        [Description("Kayıtlarda Yok")]          KayitlardaYok = 98,
        [Description("Kontrol Edilecek")]        KontrolEdilecek = 99
    }

    public enum SGKTopluGirisCikisYontem
    {
        [Description("İşe Girişler")]           Giris = 1,
        [Description("İşten Çıkışlar")]         Cikis = 2
    }
}
