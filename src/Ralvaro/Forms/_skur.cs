/*
 * Declares three plain data holders whose members are all strings and which contain no behavior of
 * their own. IsKurKullaniciBilgileri uses public fields initialized to string.Empty. The other two
 * classes use auto-properties that start as null until assigned. Nothing in these classes parses
 * the values, so any string, including an empty one, is accepted as is.
 */
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Windows.Forms;
using OpenQA.Selenium;
using OpenQA.Selenium.Interactions;
using OpenQA.Selenium.Support.UI;
using OpenQA.Selenium.Chrome;
using OpenQA.Selenium.Support.Extensions;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using Ralvaro;
using Tesseract;

namespace Ralvaro.Forms
{
    #region Class
    /// <summary>
    /// Groups the IsKur_ values into one object that can be passed around as a unit; every field is
    /// public and can be changed by any caller.
    /// </summary>
    public class IsKurKullaniciBilgileri
    {
        /// <summary>
        /// Because each field starts as string.Empty, reading one before it is assigned gives an
        /// empty string instead of null.
        /// </summary>
        public string IsKur_FirmaKodu = string.Empty;
        public string IsKur_FirmaAdi = string.Empty;
        public string IsKur_No = string.Empty;
        public string IsKur_KullaniciKodu = string.Empty;
        public string IsKur_KullaniciSifresi = string.Empty;
    }
    /// <summary>
    /// Holds one record per IsKurMeslekKodu, with separate Erkek and Kadin values kept as strings
    /// rather than numbers.
    /// </summary>
    public class IsKurMeslekDagilimi
    {
        public string IsKurMeslekKodu { get; set; }
        public string IsKurMeslekAdi { get; set; }
        public string IsKurMeslekErkek { get; set; }
        public string IsKurMeslekKadin { get; set; }
        /// <summary>
        /// This flag is a string like the rest of the class, so callers must agree on the text they
        /// use for it.
        /// </summary>
        public string IsKurMeslekDegisti { get; set; }
    }

    /// <summary>
    /// Holds 44 string auto-properties, each null until set.
    /// </summary>
    public class IsKurGonderimBilgileri
    {
        public string Normal_BelirsizSureli_Ayici_Giren_Erkek { get; set; }
        public string Normal_BelirsizSureli_Ayici_Giren_Kadin { get; set; }
        public string Normal_BelirsizSureli_Ayici_Cikan_Erkek { get; set; }
        public string Normal_BelirsizSureli_Ayici_Cikan_Kadin { get; set; }
        public string Normal_BelirliSureli_Ayici_Giren_Erkek { get; set; }
        public string Normal_BelirliSureli_Ayici_Giren_Kadin { get; set; }
        public string Normal_BelirliSureli_Ayici_Cikan_Erkek { get; set; }
        public string Normal_BelirliSureli_Ayici_Cikan_Kadin { get; set; }
        public string Kismi_Ayici_Giren_Erkek { get; set; }
        public string Kismi_Ayici_Giren_Kadin { get; set; }
        public string Kismi_Ayici_Cikan_Erkek { get; set; }
        public string Kismi_Ayici_Cikan_Kadin { get; set; }
        public string Engelli_BelirsizSureli_Ayici_Giren_Erkek { get; set; }
        public string Engelli_BelirsizSureli_Ayici_Giren_Kadin { get; set; }
        public string Engelli_BelirsizSureli_Ayici_Cikan_Erkek { get; set; }
        public string Engelli_BelirsizSureli_Ayici_Cikan_Kadin { get; set; }
        public string Engelli_BelirliSureli_Ayici_Giren_Erkek { get; set; }
        public string Engelli_BelirliSureli_Ayici_Giren_Kadin { get; set; }
        public string Engelli_BelirliSureli_Ayici_Cikan_Erkek { get; set; }
        public string Engelli_BelirliSureli_Ayici_Cikan_Kadin { get; set; }
        public string Hukumlu_BelirsizSureli_Ayici_Giren_Erkek { get; set; }
        public string Hukumlu_BelirsizSureli_Ayici_Giren_Kadin { get; set; }
        public string Hukumlu_BelirsizSureli_Ayici_Cikan_Erkek { get; set; }
        public string Hukumlu_BelirsizSureli_Ayici_Cikan_Kadin { get; set; }
        public string Hukumlu_BelirliSureli_Ayici_Giren_Erkek { get; set; }
        public string Hukumlu_BelirliSureli_Ayici_Giren_Kadin { get; set; }
        public string Hukumlu_BelirliSureli_Ayici_Cikan_Erkek { get; set; }
        public string Hukumlu_BelirliSureli_Ayici_Cikan_Kadin { get; set; }
        public string TMY_BelirsizSureli_Ayici_Giren_Erkek { get; set; }
        public string TMY_BelirsizSureli_Ayici_Giren_Kadin { get; set; }
        public string TMY_BelirsizSureli_Ayici_Cikan_Erkek { get; set; }
        public string TMY_BelirsizSureli_Ayici_Cikan_Kadin { get; set; }
        public string TMY_BelirliSureli_Ayici_Giren_Erkek { get; set; }
        public string TMY_BelirliSureli_Ayici_Giren_Kadin { get; set; }
        public string TMY_BelirliSureli_Ayici_Cikan_Erkek { get; set; }
        public string TMY_BelirliSureli_Ayici_Cikan_Kadin { get; set; }
        /// <summary>
        /// These four properties are split only by Erkek/Kadin, with no Giren/Cikan or duration
        /// segment.
        /// </summary>
        public string YerAlti_Erkek { get; set; }
        public string YerAlti_Kadin { get; set; }
        public string OzelGuvenlik_Erkek { get; set; }
        public string OzelGuvenlik_Kadin { get; set; }
        /// <summary>
        /// A single value with no gender split.
        /// </summary>
        public string KismiZaman_Calisma_Toplami { get; set; }
        /// <summary>
        /// These three properties describe the submission as a whole rather than a count.
        /// </summary>
        public string XML_Dosya_Adi { get; set; }
        public string XML_Meslek_Dagilimi { get; set; }
        public string IsKur_Gonderim_Ayi { get; set; }
    }
    #endregion
}
