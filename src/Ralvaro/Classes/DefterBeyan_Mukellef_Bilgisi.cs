/*
 * JSON models for a taxpayer-information response, plus a step that decides which ledger kinds
 * apply for the program year. Json.NET fills MukellefBilgileri from the response body, with the
 * payload under "resultContainer" deserialized into Sonuclar. Calling DefteriBul afterwards scans
 * the Defterler list and writes one flag and one ID per ledger kind into the Defter object. The
 * constructor creates that object, so the scan needs no null check on it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class DefterBeyan_Mukellef_Bilgisi : Defter_Beyan_Portal
    {
        /// <summary>
        /// Derives from Defter_Beyan_Portal, so the error and status fields of the envelope
        /// deserialize alongside resultContainer.
        /// </summary>
        public class MukellefBilgileri : Defter_Beyan_Portal
        {
            /// <summary>
            /// Defter is created here and all three flags start false, with the three IDs left
            /// null. If DefteriBul finds no ledger list, these defaults are what callers see.
            /// </summary>
            public MukellefBilgileri()
            {
                Defter = new DefterDurumlari();
                Defter.SerbestMeslek = false;
                Defter.Isletme = false;
                Defter.BasitUsul = false;
            }

            [JsonProperty("resultContainer")]
            public Sonuclar Sonuc { get; set; }

            /// <summary>
            /// Returns the first activity, or null if the list is empty. It dereferences Sonuc, so
            /// Sonuc must be set first. Serializing this object also reads this getter. The setter
            /// discards any value assigned to it.
            /// </summary>
            public Faaliyetler _FaaliyetBilgisi
            {
                get
                {
                    return Sonuc.Faaliyetler.FirstOrDefault();
                }

                set
                { }
            }

            public DefterDurumlari Defter { get; set; }

            /// <summary>
            /// For each type code ("sm", "is" and "bu") it picks ledgers that are active and whose
            /// start year equals ProgramTanimlar.Yil converted to int. A flag becomes true if any
            /// ledger matches, and its ID comes from the first match, or null if none match. For
            /// example, with Yil 2023 and ledgers {sm, active, 2023-01-01, id A} and {is, inactive,
            /// 2023}, the result is SerbestMeslek true with ID A, and Isletme and BasitUsul false
            /// with null IDs. If Sonuc or its ledger list is null, the previous values stay.
            /// </summary>
            public void DefteriBul()
            {
                if (Sonuc != null && Sonuc.Defterler != null)
                {
                    Defter.SerbestMeslek = Sonuc.Defterler.Any(s => s.DefterTipi == "sm" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil));
                    Defter.SerbestMeslekID = Sonuc.Defterler.FirstOrDefault(s => s.DefterTipi == "sm" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil))?.Id;

                    Defter.Isletme = Sonuc.Defterler.Any(s => s.DefterTipi == "is" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil));
                    Defter.IsletmeID = Sonuc.Defterler.FirstOrDefault(s => s.DefterTipi == "is" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil))?.Id;

                    Defter.BasitUsul = Sonuc.Defterler.Any(s => s.DefterTipi == "bu" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil));
                    Defter.BasitUsulID = Sonuc.Defterler.FirstOrDefault(s => s.DefterTipi == "bu" && s.Faal && s.BaslangicTarihi.Year == Convert.ToInt32(ProgramTanimlar.Yil))?.Id;
                }
            }
        }

        /// <summary>
        /// Holds one flag and ID pair per ledger kind. Only DefteriBul fills it from response data.
        /// </summary>
        public sealed class DefterDurumlari
        {
            public bool Isletme { get; set; }
            public string IsletmeID { get; set; }
            public bool SerbestMeslek { get; set; }
            public string SerbestMeslekID { get; set; }
            public bool BasitUsul { get; set; }
            public string BasitUsulID { get; set; }
        }

        public class Sonuclar
        {

            [JsonProperty("unvan")]
            public string Unvan { get; set; }

            [JsonProperty("vergiDairesi")]
            public string VergiDairesi { get; set; }

            [JsonProperty("mukellefKimlikNo")]
            public string MukellefKimlikNo { get; set; }

            [JsonProperty("faaliyetler")]
            public List<Faaliyetler> Faaliyetler { get; set; }

            [JsonProperty("defterler")]
            public List<Defterler> Defterler { get; set; }

            [JsonProperty("onayli")]
            public bool Onayli { get; set; }

            /// <summary>
            /// Nullable, so a missing or null value stays distinguishable from false.
            /// </summary>
            [JsonProperty("bilancoUsuluneTabi")]
            public bool? BilancoUsuluneTabi { get; set; }
        }

        /// <summary>
        /// One ledger entry. DefteriBul reads only DefterTipi, Faal, BaslangicTarihi and Id.
        /// </summary>
        public class Defterler
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            /// <summary>
            /// Non-nullable, so if the key is absent the value stays default, with year 1, and
            /// never matches the program year.
            /// </summary>
            [JsonProperty("baslangicTarihi")]
            public DateTimeOffset BaslangicTarihi { get; set; }

            [JsonProperty("defterTipi")]
            public string DefterTipi { get; set; }

            [JsonProperty("ortak")]
            public bool Ortak { get; set; }

            [JsonProperty("faal")]
            public bool Faal { get; set; }

            /// <summary>
            /// With NullValueHandling.Ignore, a null in the JSON is skipped and the property stays
            /// null.
            /// </summary>
            [JsonProperty("bitisTarihi", NullValueHandling = NullValueHandling.Ignore)]
            public DateTimeOffset? BitisTarihi { get; set; }

            [JsonProperty("bilancoUsuluneTabi", NullValueHandling = NullValueHandling.Ignore)]
            public bool? BilancoUsuluneTabi { get; set; }

            [JsonProperty("varsayilan", NullValueHandling = NullValueHandling.Ignore)]
            public bool? Varsayilan { get; set; }
        }

        /// <summary>
        /// One activity record. _FaaliyetBilgisi exposes only the first item of the list.
        /// </summary>
        public class Faaliyetler
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            [JsonProperty("deleted")]
            public bool? Deleted { get; set; }

            [JsonProperty("kimlikNo")]
            public string KimlikNo { get; set; }

            [JsonProperty("isletmeDefteri")]
            public bool? IsletmeDefteri { get; set; }

            [JsonProperty("ciftciDefteri")]
            public bool? CiftciDefteri { get; set; }

            [JsonProperty("smkDefteri")]
            public bool? SmkDefteri { get; set; }

            [JsonProperty("amortismanDefteri")]
            public bool? AmortismanDefteri { get; set; }

            [JsonProperty("envanterDefteri")]
            public bool? EnvanterDefteri { get; set; }

            [JsonProperty("damgaVergisiDefteri")]
            public bool? DamgaVergisiDefteri { get; set; }

            [JsonProperty("ambarDefteri")]
            public bool? AmbarDefteri { get; set; }

            [JsonProperty("bitimIsleriDefteri")]
            public bool? BitimIsleriDefteri { get; set; }

            [JsonProperty("baslangicTarihi")]
            public DateTimeOffset? BaslangicTarihi { get; set; }

            [JsonProperty("basitUsul")]
            public bool BasitUsul { get; set; }

            [JsonProperty("serbestMeslek")]
            public bool SerbestMeslek { get; set; }

            [JsonProperty("isletme")]
            public bool Isletme { get; set; }
        }
    }
}
