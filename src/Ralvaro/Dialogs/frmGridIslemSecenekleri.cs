/*
 * Two enums: an opening mode with values 1 and 2, and three grid actions, each carrying a
 * Description caption for display.
 */
using System.ComponentModel;

namespace Ralvaro.Dialogs
{
    public enum FormAcilisYontemi
    {
        TekIslem = 1,
        TopluIslem = 2
    }

    public enum gridIslemler
    {
        [Description("Toplu Beyannameleri Gönder")]
        TopluBeyannameMail = 1,
        [Description("Toplu Beyannameleri İndir")]
        TopluBeyannameIndir = 2,
        [Description("Beyannameleri Gönder")]
        TopluBeyannameGonder = 3
    }
}
