/*
 * JSON model for a portal response whose resultContainer is an array of asset class definitions,
 * each carrying a code, descriptive text, a normal rate and an optional useful life.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Ralvaro.Classes
{
    public class DefterBeyan_Portal_IktisadiKiymetler : Defter_Beyan_Portal
    {

        /// <summary>
        /// Here resultContainer is a JSON array, unlike other responses where it is an object.
        /// </summary>
        [JsonProperty("resultContainer")]
        public List<IktisadeKiymetler> Liste { get; set; }

        public class IktisadeKiymetler
        {
            [JsonProperty("id")]
            public string Id { get; set; }

            [JsonProperty("deleted")]
            public bool Deleted { get; set; }

            [JsonProperty("kod")]
            public string Kod { get; set; }

            [JsonProperty("tebligNo")]
            public string TebligNo { get; set; }

            [JsonProperty("madde")]
            public string Madde { get; set; }

            [JsonProperty("aciklama")]
            public string Aciklama { get; set; }

            [JsonProperty("normalOran")]
            public double NormalOran { get; set; }

            /// <summary>
            /// Nullable with NullValueHandling.Ignore, so a null or missing value leaves it null
            /// instead of zero.
            /// </summary>
            [JsonProperty("faydaliOmur", NullValueHandling = NullValueHandling.Ignore)]
            public long? FaydaliOmur { get; set; }
        }
    }
}
