/*
 * Request body serialized to JSON as an object with a single "attributes" member. It carries
 * optional start and end dates, a period type and a period ID.
 */
using System;
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class Defter_Beyan_Json_Istek
    {
        /// <summary>
        /// Creates Attributes up front so callers can set its fields directly without a null check.
        /// </summary>
        public Defter_Beyan_Json_Istek()
        {
            _Attributes = new Attributes();
        }

        [JsonProperty("attributes")]
        public Attributes _Attributes { get; set; }

        public class Attributes
        {
            [JsonProperty("baslangic")]
            public DateTimeOffset? Baslangic { get; set; }
            [JsonProperty("donemTipi")]
            public int? DonemTipi { get; set; }
            [JsonProperty("baslangicTarihi")]
            public DateTimeOffset? baslangicTarihi { get; set; }
            [JsonProperty("bitisTarihi")]
            public DateTimeOffset? bitisTarihi { get; set; }
            /// <summary>
            /// Only donemId is left out when null. The other null attributes are written as JSON
            /// null.
            /// </summary>
            [JsonProperty("donemId", NullValueHandling = NullValueHandling.Ignore)]
            public int? donemId { get; set; }
        }

    }

}
