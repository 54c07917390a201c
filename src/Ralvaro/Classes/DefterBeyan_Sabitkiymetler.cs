/*
 * JSON model for a fixed-asset list response. The envelope's resultContainer holds an object whose
 * resultList array deserializes into Kayitlar records. Each record carries identifiers and codes,
 * dates, decimal totals and twelve monthly amounts.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class DefterBeyan_Portal_SabitKiymet : Defter_Beyan_Portal
    {

        /// <summary>
        /// An object with a nested resultList, not a bare array.
        /// </summary>
        [JsonProperty("resultContainer")]
        public Sonuclar Sonuc { get; set; }

        public class Sonuclar
        {
            [JsonProperty("resultList")]
            public List<Kayitlar> Kayitlar { get; set; }
        }
    }

    /// <summary>
    /// Declared at namespace level rather than nested, so other code refers to it as
    /// Ralvaro.Classes.Kayitlar.
    /// </summary>
    public class Kayitlar
    {
        [JsonProperty("id")]
        public string Id { get; set; }

        [JsonProperty("deleted")]
        public bool Deleted { get; set; }

        [JsonProperty("sabitKiymetId")]
        public string SabitKiymetId { get; set; }

        [JsonProperty("amortismanGiderTuruKodu")]
        public string AmortismanGiderTuruKodu { get; set; }

        /// <summary>
        /// Non-nullable, so an absent key leaves default(DateTimeOffset).
        /// </summary>
        [JsonProperty("kayitTarihi")]
        public DateTimeOffset KayitTarihi { get; set; }

        /// <summary>
        /// The amount fields use decimal, which avoids binary rounding of the monetary values the
        /// JSON carries.
        /// </summary>
        [JsonProperty("birikmisDevreden")]
        public decimal BirikmisDevreden { get; set; }

        [JsonProperty("birikmisToplam")]
        public decimal BirikmisToplam { get; set; }

        [JsonProperty("netDefterDegeri")]
        public decimal NetDefterDegeri { get; set; }

        [JsonProperty("toplamDeger")]
        public decimal ToplamDeger { get; set; }

        [JsonProperty("yillikGider")]
        public decimal YillikGider { get; set; }

        [JsonProperty("maliYilAyrilanAmortisman")]
        public decimal MaliYilAyrilanAmortisman { get; set; }

        [JsonProperty("islemTuruKodu")]
        public string IslemTuruKodu { get; set; }

        [JsonProperty("alisTarihi")]
        public DateTimeOffset AlisTarihi { get; set; }

        [JsonProperty("ad")]
        public string Ad { get; set; }

        [JsonProperty("kod")]
        public string Kod { get; set; }

        [JsonProperty("ekonomikOmur")]
        public decimal EkonomikOmur { get; set; }

        [JsonProperty("miktar")]
        public decimal Miktar { get; set; }

        [JsonProperty("birimFiyat")]
        public decimal BirimFiyat { get; set; }

        [JsonProperty("sabitKiymetDurumKodu")]
        public string SabitKiymetDurumKodu { get; set; }

        [JsonProperty("defter")]
        public string Defter { get; set; }

        /// <summary>
        /// Year as a JSON number, held in a long.
        /// </summary>
        [JsonProperty("yil")]
        public long Yil { get; set; }

        /// <summary>
        /// Twelve decimal fields follow, one per calendar month from ocak (January) to aralik
        /// (December), each mapped to the JSON key of the same name.
        /// </summary>
        [JsonProperty("ocak")]
        public decimal Ocak { get; set; }

        [JsonProperty("subat")]
        public decimal Subat { get; set; }

        [JsonProperty("mart")]
        public decimal Mart { get; set; }

        [JsonProperty("nisan")]
        public decimal Nisan { get; set; }

        [JsonProperty("mayis")]
        public decimal Mayis { get; set; }

        [JsonProperty("haziran")]
        public decimal Haziran { get; set; }

        [JsonProperty("temmuz")]
        public decimal Temmuz { get; set; }

        [JsonProperty("agustos")]
        public decimal Agustos { get; set; }

        [JsonProperty("eylul")]
        public decimal Eylul { get; set; }

        [JsonProperty("ekim")]
        public decimal Ekim { get; set; }

        [JsonProperty("kasim")]
        public decimal Kasim { get; set; }

        [JsonProperty("aralik")]
        public decimal Aralik { get; set; }
    }
}
