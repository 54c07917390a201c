/*
 * Holds, as plain strings, the values gathered for one IsKur submission, and has no logic of its
 * own. It has nine groups of four values, each group keyed by a prefix and split into Giren and
 * Cikan, then Erkek and Kadin. These are followed by paired YerAlti and OzelGuvenlik values, one
 * KismiZaman total, and the XML file name, XML_Meslek_Dagilimi and submission month. Every
 * property is a string auto-property, so each starts as null rather than empty. Code that reads or
 * serializes them must handle null, and must parse any numeric meaning itself.
 */
namespace DalnoTra.Forms
{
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

        /// <summary>
        /// Kismi is the only prefix without separate BelirsizSureli and BelirliSureli groups, so it
        /// has four properties instead of eight.
        /// </summary>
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

        // Yer Altý
        public string YerAlti_Erkek { get; set; }
        /// <summary>
        /// YerAlti, like OzelGuvenlik below, has only an Erkek and a Kadin value, with no Giren or
        /// Cikan split and no duration groups.
        /// </summary>
        public string YerAlti_Kadin { get; set; }

        // Özel Güvenlik
        public string OzelGuvenlik_Erkek { get; set; }
        public string OzelGuvenlik_Kadin { get; set; }

        // Kýsmi Zaman Çalýþma Toplamý
        public string KismiZaman_Calisma_Toplami { get; set; }

        /// <summary>
        /// These three are kept as strings like the counters, and nothing in this class checks
        /// their format or whether they are set.
        /// </summary>
        public string XML_Dosya_Adi { get; set; }
        public string XML_Meslek_Dagilimi { get; set; }
        public string IsKur_Gonderim_Ayi { get; set; }

    }
}
