using Ralvaro.Classes;
using Ralvaro.Dialogs;

namespace Ralvaro.Forms
{
    /// <summary>
    /// Varsayılan tarayıcıyı seçtirir; vazgeçilirse mevcut tarayıcı kalır.
    /// </summary>
    public static class frmBrowserSec
    {
        public static browserSecenekleri BrowserSec() =>
            (browserSecenekleri)dialogSecim.GosterE("Tarayıcı Seçiniz", ProgramTanimlar.Tarayici);
    }
}
