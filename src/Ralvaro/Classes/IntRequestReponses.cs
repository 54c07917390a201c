/*
 * Describes a result made of two strings and the shared Json.NET settings used to read and write
 * it. FromJson parses text into JsonCikti using Settings, which skips $-metadata properties and
 * nulls and leaves date-like text unparsed. Settings_C is a separate profile that writes indented
 * output and leaves out null properties.
 */
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
// ReSharper disable PossibleNullReferenceException


namespace Ralvaro.Classes
{
    public partial class JsonCikti
    {
        public string Deger { get; set; }
        public string Token { get; set; }
    }

    public partial class JsonCikti
    {
        /// <summary>
        /// JSON with no Deger or Token keys leaves those properties null, and the JSON text null
        /// yields a null JsonCikti rather than an empty one.
        /// </summary>
        public static JsonCikti FromJson(string json) => JsonConvert.DeserializeObject<JsonCikti>(json, oConverter.Settings);
    }

    public class oConverter
    {
        /// <summary>
        /// DateParseHandling.None keeps date-shaped strings as plain strings, so a Deger such as
        /// "2020-01-01T00:00:00Z" comes back exactly as written.
        /// </summary>
        public static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            NullValueHandling = NullValueHandling.Ignore,
            DateParseHandling = DateParseHandling.None,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            Converters = {
                new IsoDateTimeConverter { DateTimeStyles = DateTimeStyles.AssumeUniversal }
            },
        };

        public static readonly JsonSerializerSettings Settings_C = new JsonSerializerSettings
        {
            MetadataPropertyHandling = MetadataPropertyHandling.Ignore,
            Formatting = Formatting.Indented,
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatString = "yyyy-MM-dd hh:mm:ss",
            Converters = {
                new IsoDateTimeConverter { DateTimeFormat = "yyyy-MM-dd HH:mm:ss"}
            },
        };




    }

}
