/*
 * Defines the data shapes of tax returns that travel as JSON through Newtonsoft.Json and as XML
 * through XmlSerializer. A portal header, BeyannameBaslik, holds ids, timestamps and status
 * numbers and carries the return body under the JSON key icerik; BeyannameIslem wraps that header
 * under resultContainer. The body type Beyanname holds the shared genel section, and four derived
 * return types each add an ozel section of nested blocks, lists and attachments. Several date
 * properties store raw ddMMyyyy text and reformat it on every read, and some amounts and counts
 * read a stored 0 back as null, so what is read out can differ from what was put in.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Ralvaro.UserControls;

namespace Ralvaro.Classes
{
    /// <summary>
    /// Works only as a container: every return type is nested here, so outside code names them as
    /// DefterBeyan_Beyannameler.Muhtasar and so on. The same simple names, such as Mahsuplar, Ekler
    /// or MatrahBildirimi, appear inside several return types and resolve to the class declared in
    /// the nearest enclosing type, so each return keeps its own version of those shapes even where
    /// they look alike.
    /// </summary>
    public class DefterBeyan_Beyannameler
    {
        /// <summary>
        /// Outer envelope of a portal response: the JSON object under the key resultContainer is
        /// read into Sonuc as a BeyannameBaslik, whose icerik member in turn holds the return body,
        /// so reaching the body takes two steps, Sonuc and then beyanname.
        /// </summary>
        public class BeyannameIslem : Defter_Beyan_Portal
        {
            [JsonProperty("resultContainer")]
            public BeyannameBaslik Sonuc { get; set; }
        }

        /// <summary>
        /// Bundles what the program holds about one return: file name, return kind, version,
        /// taxpayer name and number, month, year and period, plus the parsed header. No member
        /// carries a serializer attribute, so any JSON or XML made from it uses the C# property
        /// names exactly as they stand.
        /// </summary>
        public class Aktif_Beyanname_Bilgileri
        {
            public string Dosya_Adi { get; set; }
            public GIB_Beyanname_Turleri Beyanname { get; set; }
            /// <summary>
            /// Version, Ay, Yil and Donem are plain strings, so nothing checks their format or
            /// range when they are assigned; a month of 13 or an empty year is stored as given.
            /// </summary>
            public string Version { get; set; }
            public string MukellefAdi { get; set; }
            public string VergiNo { get; set; }
            public string Ay { get; set; }
            public string Yil { get; set; }
            public string Donem { get; set; }
            public BeyannameBaslik BeyannameIcerik { get; set; }
            /// <summary>
            /// Creates an empty header up front so BeyannameIcerik is never null right after
            /// construction; the header's own beyanname body is still null until it is assigned or
            /// filled by deserialization, so code that reads BeyannameIcerik.beyanname must still
            /// check it.
            /// </summary>
            public Aktif_Beyanname_Bilgileri() { BeyannameIcerik = new BeyannameBaslik(); }
        }

        /// <summary>
        /// Header record for one return as the portal lists it. Strings and nullable ints here are
        /// left out of JSON output when null because of NullValueHandling.Ignore, and on input a
        /// JSON null for them is skipped rather than assigned, so the property keeps whatever value
        /// it already had.
        /// </summary>
        public class BeyannameBaslik : Defter_Beyan_Portal
        {
            [JsonProperty("id", NullValueHandling = NullValueHandling.Ignore)]
            public string id { get; set; }

            /// <summary>
            /// A plain bool, so a header whose JSON has no deleted key reads as false and cannot
            /// express an unknown state.
            /// </summary>
            [JsonProperty("deleted", NullValueHandling = NullValueHandling.Ignore)]
            public bool deleted { get; set; }

            /// <summary>
            /// tip, subeNo, durum and v are nullable ints, so an absent key stays null instead of
            /// turning into 0, and a null one is not written back out.
            /// </summary>
            [JsonProperty("tip", NullValueHandling = NullValueHandling.Ignore)]
            public int? tip { get; set; }

            [JsonProperty("mukellefId", NullValueHandling = NullValueHandling.Ignore)]
            public string mukellefId { get; set; }

            [JsonProperty("kimlikNo", NullValueHandling = NullValueHandling.Ignore)]
            public string kimlikNo { get; set; }

            [JsonProperty("subeNo", NullValueHandling = NullValueHandling.Ignore)]
            public int? subeNo { get; set; }

            /// <summary>
            /// The four timestamps are non-nullable DateTimeOffset values, so a missing key leaves
            /// default(DateTimeOffset), the minimum value with zero offset, in place of a real
            /// time.
            /// </summary>
            [JsonProperty("timestamp", NullValueHandling = NullValueHandling.Ignore)]
            public DateTimeOffset timestamp { get; set; }

            [JsonProperty("createTime", NullValueHandling = NullValueHandling.Ignore)]
            public DateTimeOffset createTime { get; set; }

            [JsonProperty("baslangicTarihi", NullValueHandling = NullValueHandling.Ignore)]
            public DateTimeOffset baslangicTarihi { get; set; }

            [JsonProperty("bitisTarihi", NullValueHandling = NullValueHandling.Ignore)]
            public DateTimeOffset bitisTarihi { get; set; }

            [JsonProperty("vergiDairesiKodu", NullValueHandling = NullValueHandling.Ignore)]
            public string vergiDairesiKodu { get; set; }

            [JsonProperty("durum", NullValueHandling = NullValueHandling.Ignore)]
            public int? durum { get; set; }

            [JsonProperty("v", NullValueHandling = NullValueHandling.Ignore)]
            public int? v { get; set; }

            /// <summary>
            /// The return body arrives under the JSON key icerik and is exposed as beyanname. It is
            /// typed as the base Beyanname and declared virtual, so a derived header can override
            /// it with a more specific body type; through this base type only genel and kodVer are
            /// reachable, and members defined on derived returns, such as ozel, are not.
            /// </summary>
            [JsonProperty("icerik", NullValueHandling = NullValueHandling.Ignore)]
            public virtual Beyanname beyanname { get; set; }


        }

        #region Beyanname Genel Bilgileri
        
        /// <summary>
        /// Base of every return body: it holds the genel section and the kodVer XML attribute.
        /// XmlRoot names the element beyanname when this type is the document root, and each
        /// derived return type uses XmlType with the same name.
        /// </summary>
        [Serializable]
        [XmlRoot("beyanname")]
        public class Beyanname
        {
            /// <summary>
            /// Virtual so a derived body can override it; every derived return here inherits it
            /// unchanged and adds its own ozel member beside it.
            /// </summary>
            [JsonProperty("genel")]
            public virtual Genel genel { get; set; }

            /// <summary>
            /// Excluded from JSON by JsonIgnore and written in XML as an attribute on the beyanname
            /// element rather than as a child element, so it only survives XML round trips and is
            /// lost when a body goes through JSON.
            /// </summary>
            [JsonIgnore]
            [XmlAttribute]
            public string kodVer { get; set; }


        }



        /// <summary>
        /// General section shared by all returns: the idari block with tax office code and period,
        /// then four party blocks. Without XmlElement attributes, XmlSerializer uses the property
        /// names as element names, which are the same text as the JSON keys here.
        /// </summary>
        [Serializable]
        [XmlRoot("genel")]
        public class Genel
        {

            [JsonProperty("idari")]
            public Idari idari { get; set; }

            /// <summary>
            /// mukellef, hsv, duzenleyen and gonderen all use the same Duzenleyen shape, so one set
            /// of name, number and contact fields serves each party; which fields are filled for
            /// which party is decided by whoever builds or sends the return, not by this class.
            /// </summary>
            [JsonProperty("mukellef")]
            public Duzenleyen mukellef { get; set; }

            [JsonProperty("hsv")]
            public Duzenleyen hsv { get; set; }

            [JsonProperty("duzenleyen")]
            public Duzenleyen duzenleyen { get; set; }

            [JsonProperty("gonderen")]
            public Duzenleyen gonderen { get; set; }

            /// <summary>
            /// Administrative block: the tax office code as text and the period as a Donem.
            /// </summary>
            public class Idari
            {
                [JsonProperty("vdKodu")]
                public string vdKodu { get; set; }

                [JsonProperty("donem")]
                public Donem donem { get; set; }
            }

            /// <summary>
            /// Period of the return as a tip string plus year and month. XmlRoot here only matters
            /// if a Donem is itself the document root; nested under Idari, its element name comes
            /// from the property name donem.
            /// </summary>
            [XmlRoot("donem")]
            public class Donem
            {
                [JsonProperty("tip")]
                public string tip { get; set; }

                /// <summary>
                /// yil and ay are plain ints, so a JSON period without them reads as 0 for both
                /// rather than failing, and 0 is the only sign that the value was absent.
                /// </summary>
                [JsonProperty("yil")]
                public int yil { get; set; }

                [JsonProperty("ay")]
                public int ay { get; set; }
            }

            /// <summary>
            /// Identity and contact block of one party. Every member is a string left out of JSON
            /// when null, so a party with only vergiNo set serializes to an object with that single
            /// key.
            /// </summary>
            public class Duzenleyen
            {
                [JsonProperty("vergiNo", NullValueHandling = NullValueHandling.Ignore)]
                public string vergiNo { get; set; }

                [JsonProperty("soyadi", NullValueHandling = NullValueHandling.Ignore)]
                public string soyadi { get; set; }

                [JsonProperty("adi", NullValueHandling = NullValueHandling.Ignore)]
                public string adi { get; set; }

                [JsonProperty("tcKimlikNo", NullValueHandling = NullValueHandling.Ignore)]
                public string tcKimlikNo { get; set; }

                [JsonProperty("alanKodu", NullValueHandling = NullValueHandling.Ignore)]
                public string alanKodu { get; set; }

                [JsonProperty("telNo", NullValueHandling = NullValueHandling.Ignore)]
                public string telNo { get; set; }

                [JsonProperty("ticSicilNo", NullValueHandling = NullValueHandling.Ignore)]
                public string ticSicilNo { get; set; }

                [JsonProperty("eposta", NullValueHandling = NullValueHandling.Ignore)]
                public string eposta { get; set; }

                /// <summary>
                /// Carries XmlAttribute, so in XML sifat is written as an attribute of the party
                /// element while the other fields become child elements; in JSON it is an ordinary
                /// key like the rest.
                /// </summary>
                [JsonProperty("sifat", NullValueHandling = NullValueHandling.Ignore)]
                [XmlAttribute()]
                public string sifat { get; set; }
            }
        }

        #endregion 1-Beyanname Genel Bilgileri

        #region Muhtasar

        /// <summary>
        /// Return body that adds an ozel section of type MuhtasarOzel to the shared genel section.
        /// XmlType names its XML type beyanname, the same name the base uses for its root element,
        /// so both are known by that name in XML.
        /// </summary>
        [XmlType(TypeName = "beyanname")]
        public class Muhtasar : Beyanname
        {
            [JsonProperty("ozel")]
            public MuhtasarOzel ozel { get; set; }
        }

        /// <summary>
        /// Specific section of this return: base lines, totals, write-offs, offsets, stamp tax,
        /// payment notices, employee counts, payments and attachments. Its helper classes are
        /// nested inside it, so the names used here resolve to these versions and not to the
        /// same-named ones under MuhtasarSGK, which differ in nullability and zero handling.
        /// </summary>
        [XmlRoot("ozel")]
        public class MuhtasarOzel
        {

            /// <summary>
            /// Per-type base lines, each with a type code, gross amount and deducted amount; the
            /// two totals below are separate fields, and nothing in this class derives them from
            /// the lines, so they must be kept in step by whoever fills them.
            /// </summary>
            [JsonProperty("matrahBildirimleri")]
            public MatrahBildirimleri matrahBildirimleri { get; set; }

            /// <summary>
            /// Nullable totals with no per-property null setting, so whether a null total is
            /// written as a JSON null or left out depends on the serializer settings used by the
            /// caller.
            /// </summary>
            [JsonProperty("toplamGayrisafiTutar")]
            public decimal? toplamGayrisafiTutar { get; set; }

            [JsonProperty("toplamKesintiTutari")]
            public decimal? toplamKesintiTutari { get; set; }

            /// <summary>
            /// terkinTutari5746, terkinIstihdam and terkinSonrasiTutar are plain decimals, so they
            /// read 0 when never set, and a 0 in output cannot be told apart from an amount that
            /// was never supplied.
            /// </summary>
            [JsonProperty("terkinTutari5746")]
            public decimal terkinTutari5746 { get; set; }

            /// <summary>
            /// XmlElement here repeats the property name, so XML and JSON use the same spelling for
            /// this member.
            /// </summary>
            [JsonProperty("terkinIstihdam"), XmlElement("terkinIstihdam")]
            public decimal terkinIstihdam { get; set; }

            [JsonProperty("terkinSonrasiTutar"), XmlElement("terkinSonrasiTutar")]
            public decimal terkinSonrasiTutar { get; set; }

            /// <summary>
            /// Offset amounts; Mahsuplar.Temizle can collapse their zero values to null before
            /// output.
            /// </summary>
            [JsonProperty("mahsuplar"), XmlElement("mahsuplar")]
            public Mahsuplar mahsuplar { get; set; }

            [JsonProperty("damgaVergileri"), XmlElement("damgaVergileri")]
            public DamgaVergileri damgaVergileri { get; set; }

            /// <summary>
            /// Payment notices for individual payees. Unlike several neighbours it has no
            /// XmlElement, so XmlSerializer uses the property name, which is the same text as the
            /// JSON key.
            /// </summary>
            [JsonProperty("odemeBildirimleri")]
            public OdemeBildirimleri odemeBildirimleri { get; set; }

            [JsonProperty("calisanIsciler"), XmlElement("calisanIsciler")]
            public CalisanIsciler calisanIsciler { get; set; }

            /// <summary>
            /// The computed figures matrah, tahakkukEden, mahsup, odenecek, iadeEdilecek and
            /// odenecekDamgaVergisi are stored as given; this class does no arithmetic between them
            /// or against the lines above.
            /// </summary>
            [JsonProperty("matrah")]
            public decimal? matrah { get; set; }

            [JsonProperty("tahakkukEden")]
            public decimal? tahakkukEden { get; set; }

            [JsonProperty("mahsup")]
            public decimal? mahsup { get; set; }

            [JsonProperty("odenecek")]
            public decimal? odenecek { get; set; }

            [JsonProperty("iadeEdilecek")]
            public decimal? iadeEdilecek { get; set; }

            [JsonProperty("odenecekDamgaVergisi")]
            public decimal? odenecekDamgaVergisi { get; set; }

            /// <summary>
            /// Payment records are loosely typed: Odemeler holds a List&lt;object&gt;, so whatever
            /// object the JSON reader builds for each item is kept as is and written back out
            /// unchanged.
            /// </summary>
            [JsonProperty("odemeler")]
            public Odemeler odemeler { get; set; }

            [JsonProperty("ekler"), XmlElement("ekler")]
            public Ekler ekler { get; set; }

            /// <summary>
            /// A string flag rather than a bool, so the exact text received is kept and sent back,
            /// whatever values the portal uses.
            /// </summary>
            [JsonProperty("beyanimVarYok")]
            public string beyanimVarYok { get; set; }

            /// <summary>
            /// Offset amounts of the return, all nullable. Temizle collapses zero values to null
            /// for five of the six; the getters themselves do no conversion in this version of the
            /// class.
            /// </summary>
            [XmlRoot("mahsuplar")]
            public class Mahsuplar
            {
                [JsonProperty("tevkifatTutari")]
                public decimal? tevkifatTutari { get; set; }

                [JsonProperty("m678tevkifatTutari")]
                public decimal? m678tevkifatTutari { get; set; }

                [JsonProperty("gelirVergisi")]
                public decimal? gelirVergisi { get; set; }

                [JsonProperty("gvkMd33MahsupTutar")]
                public decimal? gvkMd33MahsupTutar { get; set; }

                /// <summary>
                /// mevduatVadeDegisiklikTevkifatTutari is the one amount Temizle does not touch, so
                /// a 0 here stays 0 after cleanup and is written as 0.
                /// </summary>
                [JsonProperty("mevduatVadeDegisiklikTevkifatTutari")]
                public decimal? mevduatVadeDegisiklikTevkifatTutari { get; set; }


                [JsonProperty("mahsupToplami")]
                public decimal? mahsupToplami { get; set; }

                /// <summary>
                /// Normalises amounts in place: for each handled field, null and 0 both end as null
                /// and any other value is left alone. For example, tevkifatTutari 0 and
                /// gelirVergisi 250.40 become null and 250.40. A second call changes nothing
                /// further, and the change is only visible in output if null values are dropped or
                /// handled differently from zeros by the serializer.
                /// </summary>
                public void Temizle()
                {
                    // (x ?? 0) == 0 treats null as 0, so a field that is already null stays null,
                    // and a negative amount such as -5 is kept because it is not equal to 0.
                    if ((tevkifatTutari ?? 0) == 0)
                        tevkifatTutari = null;
                    if ((gelirVergisi ?? 0) == 0)
                        gelirVergisi = null;
                    if ((gvkMd33MahsupTutar ?? 0) == 0)
                        gvkMd33MahsupTutar = null;
                    if ((m678tevkifatTutari ?? 0) == 0)
                        m678tevkifatTutari = null;
                    // mahsupToplami is checked on its own value only, not against the amounts
                    // above, so a total of 0 becomes null even when some amount is non-zero, and a
                    // non-zero total survives even when every amount was cleared.
                    if ((mahsupToplami ?? 0) == 0)
                        mahsupToplami = null;
                }
            }

            /// <summary>
            /// Stamp tax block with a single nullable amount.
            /// </summary>
            [XmlRoot("damgaVergileri")]
            public class DamgaVergileri
            {
                /// <summary>
                /// NullValueHandling.Include overrides the serializer settings for this member, so
                /// a null amount is written as an explicit JSON null instead of being dropped, and
                /// the key is always present in output.
                /// </summary>
                [JsonProperty("tevkifatDamgaVergisi", NullValueHandling = NullValueHandling.Include), XmlElement("tevkifatDamgaVergisi")]
                public decimal? tevkifatDamgaVergisi { get; set; }
            }

            /// <summary>
            /// Wrapper that exists only to give the payment notice list its own element and key.
            /// </summary>
            [XmlRoot("odemeBildirimleri")]
            public class OdemeBildirimleri
            {
                /// <summary>
                /// XmlElement on a list makes XmlSerializer write each notice as a repeated
                /// odemeBildirimi element directly inside odemeBildirimleri, with no extra element
                /// wrapping the list.
                /// </summary>
                [JsonProperty("odemeBildirimi"), XmlElement("odemeBildirimi")]
                public List<OdemeBildirimi> odemeBildirimi { get; set; }
            }

            /// <summary>
            /// Payments as untyped objects; the JSON key is odeme while the C# property is Odeme,
            /// so it is JsonProperty that keeps the key lower-case.
            /// </summary>
            public class Odemeler
            {
                [JsonProperty("odeme")]
                public List<object> Odeme { get; set; }
            }

            /// <summary>
            /// One payment notice: payee identity, type code, amounts, payment type, serial number
            /// and date. The date is stored raw and reformatted on each read, so the text written
            /// out is not the text that was set.
            /// </summary>
            [XmlRoot("odemeBildirimi")]
            public class OdemeBildirimi
            {
                /// <summary>
                /// Raw payment date exactly as set, expected in ddMMyyyy form. It is private and
                /// marked JsonIgnore, so it is never written itself and is only reached through
                /// odemeTarih.
                /// </summary>
                [JsonIgnore]
                private string _odemeTarih { get; set; }

                [JsonProperty("soyadi")]
                public string soyadi { get; set; }

                [JsonProperty("adi")]
                public string adi { get; set; }

                [JsonProperty("adres")]
                public string adres { get; set; }

                [JsonProperty("tcKimlikNo")]
                public string tcKimlikNo { get; set; }

                [JsonProperty("vkno")]
                public string vkno { get; set; }

                [JsonProperty("turKodu")]
                public string turKodu { get; set; }

                [JsonProperty("gayrisafiTutar")]
                public decimal? gayrisafiTutar { get; set; }

                [JsonProperty("odemeTur")]
                public string odemeTur { get; set; }

                /// <summary>
                /// Public face of the payment date. The setter stores text unchanged and the getter
                /// rebuilds the output each time, so both JSON and XML output carry the converted
                /// text, never the raw value.
                /// </summary>
                [JsonProperty("odemeTarih")]
                public string odemeTarih
                {
                    get
                    {
                        try
                        {
                            // Returns null when eMetods.IsNull reports the raw text as null,
                            // before any parsing is attempted.
                            if (eMetods.IsNull(_odemeTarih))
                                return null;
                            // ParseExact with ddMMyyyy and the invariant culture needs exactly two
                            // day digits, two month digits and four year digits, and the day must
                            // exist in that month. The parsed date is then written as yyyy-MM-dd
                            // with a fixed 00:00:00 time text appended, so an input of the form
                            // DDMMYYYY comes out as YYYY-MM-DD 00:00:00.
                            return
                                DateTime.ParseExact(_odemeTarih, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            // Any parse failure, such as a wrong length, letters or a day that
                            // does not exist, yields null instead of an exception. A value already
                            // in the output form also fails the exact format, so reading a notice,
                            // setting the read value back and reading again gives null.
                            return null;
                        }
                    }
                    // Stores whatever is given, including text the getter cannot parse; such input
                    // only shows up as null on the next read.
                    set => _odemeTarih = value;
                }

                [JsonProperty("odemeSeriSiraNo"), XmlElement("odemeSeriSiraNo")]
                public string odemeSeriSiraNo { get; set; }

                [JsonProperty("kesintiTutari"), XmlElement("kesintiTutari")]
                public decimal? kesintiTutari { get; set; }


                /// <summary>
                /// kdvTevkifati is an int? here but a decimal? with zero-to-null reading in the
                /// MuhtasarSGK notice, so the same JSON key maps to different number types in the
                /// two returns.
                /// </summary>
                [JsonProperty("kdvTevkifati"), XmlElement("kdvTevkifati")]
                public int? kdvTevkifati { get; set; }

                [JsonProperty("ulkeKodu")]
                public string ulkeKodu { get; set; }

                [JsonProperty("adresNo")]
                public string adresNo { get; set; }
            }

            /// <summary>
            /// Attachment groups of this return. Most hold untyped List&lt;object&gt; items; only
            /// isyeriCalisanSGKBilgileri and istihdaminTesvikineIliskinBildirim have typed
            /// contents.
            /// </summary>
            [XmlRoot("ekler")]
            public class Ekler
            {
                [JsonProperty("yurtDisiIsletmeIndirimBildirimi")]
                public YurtDisiIsletmeIndirimBildirimi yurtDisiIsletmeIndirimBildirimi { get; set; }

                [JsonProperty("isyeriCalisanSGKBilgileri"), XmlElement("isyeriCalisanSGKBilgileri")]
                public IsyeriCalisanSgkBilgileri isyeriCalisanSGKBilgileri { get; set; }

                [JsonProperty("gvk4691KapsamindakiBildirim")]
                public Gvk4691KapsamindakiBildirim gvk4691KapsamindakiBildirim { get; set; }

                [JsonProperty("argeGelirVergisiStopajiTesvik")]
                public ArgeGelirVergisiStopajiTesvik argeGelirVergisiStopajiTesvik { get; set; }

                /// <summary>
                /// gvkGecici72KapsamindakiBildirim, gvkGecici80KapsamindaListe and
                /// gelirVergisiStopaji are left out of JSON when null, while the other groups
                /// follow the serializer settings.
                /// </summary>
                [JsonProperty("gvkGecici72KapsamindakiBildirim", NullValueHandling = NullValueHandling.Ignore)]
                public GvkGecici72KapsamindakiBildirim gvkGecici72KapsamindakiBildirim { get; set; }

                [JsonProperty("istihdaminTesvikineIliskinBildirim")]
                public istihdaminTesvikineIliskinBildirim istihdaminTesvikineIliskinBildirim { get; set; }

                [JsonProperty("gvkGecici80KapsamindaListe", NullValueHandling = NullValueHandling.Ignore)]
                public GvkGecici80KapsamindaListe gvkGecici80KapsamindaListe { get; set; }

                [JsonProperty("gelirVergisiStopaji", NullValueHandling = NullValueHandling.Ignore)]
                public GelirVergisiStopaji gelirVergisiStopaji { get; set; }


                /// <summary>
                /// Attachment with two lists, hasilatBilgisi and ucretIndirimBildirimi, each under
                /// its own wrapper and both kept as untyped objects.
                /// </summary>
                public class YurtDisiIsletmeIndirimBildirimi
                {
                    [JsonProperty("indirimKapsamindaHasilatBilgileri")]
                    public IndirimKapsamindaHasilatBilgileri indirimKapsamindaHasilatBilgileri { get; set; }

                    [JsonProperty("hizmetErbabiUcretiIndirimHesabiBildirimleri")]
                    public HizmetErbabiUcretiIndirimHesabiBildirimleri hizmetErbabiUcretiIndirimHesabiBildirimleri { get; set; }

                    public class IndirimKapsamindaHasilatBilgileri
                    {
                        [JsonProperty("hasilatBilgisi")]
                        public List<object> hasilatBilgisi { get; set; }
                    }

                    public class HizmetErbabiUcretiIndirimHesabiBildirimleri
                    {
                        [JsonProperty("ucretIndirimBildirimi")]
                        public List<object> ucretIndirimBildirimi { get; set; }
                    }
                }

                /// <summary>
                /// Attachment with isyeriBilgisi and calisanBilgisi lists under two wrappers, each
                /// kept as untyped objects.
                /// </summary>
                public class Gvk4691KapsamindakiBildirim
                {
                    [JsonProperty("isyeriBilgileri4691")]
                    public IsyeriBilgileri4691 isyeriBilgileri4691 { get; set; }

                    [JsonProperty("calisanBilgileri4691")]
                    public CalisanBilgileri4691 calisanBilgileri4691 { get; set; }

                    public class IsyeriBilgileri4691
                    {
                        [JsonProperty("isyeriBilgisi")]
                        public List<object> isyeriBilgisi { get; set; }
                    }

                    public class CalisanBilgileri4691
                    {
                        [JsonProperty("calisanBilgisi")]
                        public List<object> calisanBilgisi { get; set; }
                    }
                }

                /// <summary>
                /// Attachment with two untyped lists and topTerkinEdilecek, a nullable total that
                /// this class does not compute from argeTerkinEdilecekTutar.
                /// </summary>
                [XmlRoot("argeGelirVergisiStopajiTesvik")]
                public class ArgeGelirVergisiStopajiTesvik
                {
                    [JsonProperty("bildirimKapIsyeriBilgileri")]
                    public BildirimKapIsyeriBilgileri bildirimKapIsyeriBilgileri { get; set; }

                    [JsonProperty("argeTerkinEdilecekTutarlar")]
                    public ArgeTerkinEdilecekTutarlar argeTerkinEdilecekTutarlar { get; set; }

                    [JsonProperty("topTerkinEdilecek")]
                    public decimal? topTerkinEdilecek { get; set; }

                    public class BildirimKapIsyeriBilgileri
                    {
                        [JsonProperty("bildirimKapIsyeriBilgisi")]
                        public List<object> bildirimKapIsyeriBilgisi { get; set; }
                    }

                    public class ArgeTerkinEdilecekTutarlar
                    {
                        [JsonProperty("argeTerkinEdilecekTutar")]
                        public List<object> argeTerkinEdilecekTutar { get; set; }
                    }
                }

                /// <summary>
                /// Attachment with one optional list; both the wrapper and the list are dropped
                /// from JSON when null, so an empty attachment can vanish from output entirely.
                /// </summary>
                public class GvkGecici72KapsamindakiBildirim
                {
                    [JsonProperty("sporcuBildirimleri", NullValueHandling = NullValueHandling.Ignore)]
                    public SporcuBildirimleri sporcuBildirimleri { get; set; }

                    public class SporcuBildirimleri
                    {
                        [JsonProperty("sporcuBildirimi", NullValueHandling = NullValueHandling.Ignore)]
                        public List<object> sporcuBildirimi { get; set; }
                    }
                }

                /// <summary>
                /// Attachment with three lists, each dropped from JSON when null. Its three wrapper
                /// classes are declared next to it inside Ekler rather than inside it, and their
                /// names are used exactly as spelled.
                /// </summary>
                public class GvkGecici80KapsamindaListe
                {
                    [JsonProperty("gvkGecici80IsyeriBilgieri", NullValueHandling = NullValueHandling.Ignore)]
                    public GvkGecici80IsyeriBilgieri gvkGecici80IsyeriBilgieri { get; set; }

                    [JsonProperty("gvkGecici80TerkinBilgieri", NullValueHandling = NullValueHandling.Ignore)]
                    public GvkGecici80TerkinBilgieri gvkGecici80TerkinBilgieri { get; set; }

                    [JsonProperty("gvkGecici80CalisanBilgieri", NullValueHandling = NullValueHandling.Ignore)]
                    public GvkGecici80CalisanBilgieri gvkGecici80CalisanBilgieri { get; set; }
                }

                public class GvkGecici80CalisanBilgieri
                {
                    [JsonProperty("gvkGecici80CalisanBilgisi", NullValueHandling = NullValueHandling.Ignore)]
                    public List<object> gvkGecici80CalisanBilgisi { get; set; }
                }

                public class GvkGecici80IsyeriBilgieri
                {
                    [JsonProperty("gvkGecici80IsyeriBilgisi", NullValueHandling = NullValueHandling.Ignore)]
                    public List<object> gvkGecici80IsyeriBilgisi { get; set; }
                }

                public class GvkGecici80TerkinBilgieri
                {
                    [JsonProperty("gvkGecici80TerkinBilgisi", NullValueHandling = NullValueHandling.Ignore)]
                    public List<object> gvkGecici80TerkinBilgisi { get; set; }
                }

                /// <summary>
                /// Attachment with two workplace lists and two write-off lists; the 2008Oncesi pair
                /// and the plain pair share the same IsyeriBilgileri and TerkinBilgileri shapes and
                /// differ only in their JSON keys.
                /// </summary>
                public class GelirVergisiStopaji
                {
                    [JsonProperty("isyeriBilgileri2008Oncesi", NullValueHandling = NullValueHandling.Ignore)]
                    public IsyeriBilgileri isyeriBilgileri2008Oncesi { get; set; }

                    [JsonProperty("terkinBilgileri2008Oncesi", NullValueHandling = NullValueHandling.Ignore)]
                    public TerkinBilgileri terkinBilgileri2008Oncesi { get; set; }

                    [JsonProperty("isyeriBilgileri", NullValueHandling = NullValueHandling.Ignore)]
                    public IsyeriBilgileri isyeriBilgileri { get; set; }

                    [JsonProperty("terkinBilgileri", NullValueHandling = NullValueHandling.Ignore)]
                    public TerkinBilgileri terkinBilgileri { get; set; }

                    public class IsyeriBilgileri
                    {
                        [JsonProperty("isyeriBilgisi", NullValueHandling = NullValueHandling.Ignore)]
                        public List<object> isyeriBilgisi { get; set; }
                    }

                    public class TerkinBilgileri
                    {
                        [JsonProperty("terkinBilgisi", NullValueHandling = NullValueHandling.Ignore)]
                        public List<object> terkinBilgisi { get; set; }
                    }
                }
            }

            /// <summary>
            /// Employee counts: for each group (asgari, diger, gvMuaf, istisnaVeTesvik) a total
            /// plus one count per month of a three-month span, and an overall toplam with its own
            /// three monthly counts. All are nullable ints stored as given; nothing here adds the
            /// parts up into toplam.
            /// </summary>
            [XmlRoot("calisanIsciler")]
            public class CalisanIsciler
            {
                [JsonProperty("asgariUcretli")]
                public int? asgariUcretli { get; set; }

                [JsonProperty("asgariUcAylikAy1")]
                public int? asgariUcAylikAy1 { get; set; }

                [JsonProperty("asgariUcAylikAy2")]
                public int? asgariUcAylikAy2 { get; set; }

                [JsonProperty("asgariUcAylikAy3")]
                public int? asgariUcAylikAy3 { get; set; }

                [JsonProperty("digerUcretli")]
                public int? digerUcretli { get; set; }

                [JsonProperty("digerUcAylikAy1")]
                public int? digerUcAylikAy1 { get; set; }

                [JsonProperty("digerUcAylikAy2")]
                public int? digerUcAylikAy2 { get; set; }

                [JsonProperty("digerUcAylikAy3")]
                public int? digerUcAylikAy3 { get; set; }

                [JsonProperty("toplam")]
                public int? toplam { get; set; }

                [JsonProperty("toplamUcAylikAy1")]
                public int? toplamUcAylikAy1 { get; set; }

                [JsonProperty("toplamUcAylikAy2")]
                public int? toplamUcAylikAy2 { get; set; }

                [JsonProperty("toplamUcAylikAy3")]
                public int? toplamUcAylikAy3 { get; set; }

                [JsonProperty("gvMuaf")]
                public int? gvMuaf { get; set; }

                [JsonProperty("gvMuafUcAylikAy1")]
                public int? gvMuafUcAylikAy1 { get; set; }

                [JsonProperty("gvMuafUcAylikAy2")]
                public int? gvMuafUcAylikAy2 { get; set; }

                [JsonProperty("gvMuafUcAylikAy3")]
                public int? gvMuafUcAylikAy3 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamindakiUcretli")]
                public int? istisnaVeTesvikKapsamindakiUcretli { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy1")]
                public int? istisnaVeTesvikKapsamiUcAylikAy1 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy2")]
                public int? istisnaVeTesvikKapsamiUcAylikAy2 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy3")]
                public int? istisnaVeTesvikKapsamiUcAylikAy3 { get; set; }
            }

            /// <summary>
            /// One base line: turKodu with nullable gross and deducted amounts.
            /// </summary>
            [XmlRoot("matrahBildirimi")]
            public class MatrahBildirimi
            {
                [JsonProperty("turKodu")]
                public string turKodu { get; set; }

                [JsonProperty("gayrisafiTutar")]
                public decimal? gayrisafiTutar { get; set; }

                [JsonProperty("kesintiTutari")]
                public decimal? kesintiTutari { get; set; }
            }

            /// <summary>
            /// Wrapper that gives the base line list its own element and key.
            /// </summary>
            [XmlRoot("matrahBildirimleri")]
            public class MatrahBildirimleri
            {
                /// <summary>
                /// XmlElement on the list writes each line as a repeated matrahBildirimi element
                /// directly inside matrahBildirimleri.
                /// </summary>
                [JsonProperty("matrahBildirimi"), XmlElement("matrahBildirimi")]
                public List<MatrahBildirimi> matrahBildirimi { get; set; }
            }

            /// <summary>
            /// Wrapper holding the single calisanlarinIsyeriBilgileri block.
            /// </summary>
            [XmlRoot("isyeriCalisanSGKBilgileri")]
            public class IsyeriCalisanSgkBilgileri
            {
                [JsonProperty("calisanlarinIsyeriBilgileri"), XmlElement("calisanlarinIsyeriBilgileri")]
                public CalisanlarinIsyeriBilgileri calisanlarinIsyeriBilgileri { get; set; }
            }

            [XmlRoot("calisanlarinIsyeriBilgileri")]
            public class CalisanlarinIsyeriBilgileri
            {
                /// <summary>
                /// Each workplace is written as a repeated calisanlarinIsyeriBilgisi element
                /// directly inside the wrapper, with no extra list element.
                /// </summary>
                [JsonProperty("calisanlarinIsyeriBilgisi"), XmlElement("calisanlarinIsyeriBilgisi")]
                public List<CalisanlarinIsyeriBilgisi> calisanlarinIsyeriBilgisi { get; set; }
            }

            /// <summary>
            /// One workplace's details. Its members carry only XmlElement, so JSON keys fall back
            /// to the C# property names, which are the same text as the XML names here; every
            /// value, amounts and counts included, is a string.
            /// </summary>
            [XmlRoot("calisanlarinIsyeriBilgisi")]
            public class CalisanlarinIsyeriBilgisi
            {
                [XmlElement("isyeriTur")]
                public string isyeriTur { get; set; }

                [XmlElement("isyeriKod")]
                public string isyeriKod { get; set; }

                [XmlElement("yeniUnite")]
                public string yeniUnite { get; set; }

                [XmlElement("eskiUnite")]
                public string eskiUnite { get; set; }

                [XmlElement("isyeriSiraNo")]
                public string isyeriSiraNo { get; set; }

                /// <summary>
                /// toplamIsci is a count held as text, so it keeps leading zeros or spacing exactly
                /// as received and is not checked as a number.
                /// </summary>
                [XmlElement("toplamIsci")]
                public string toplamIsci { get; set; }

                [XmlElement("ilIlce")]
                public string ilIlce { get; set; }

                [XmlElement("altIsveren")]
                public string altIsveren { get; set; }

                [XmlElement("ticaretSicilNo")]
                public string ticaretSicilNo { get; set; }

                [XmlElement("ticaretSicilMudurluk")]
                public string ticaretSicilMudurluk { get; set; }

                [XmlElement("isyeriFaaliyetKod")]
                public string isyeriFaaliyetKod { get; set; }

                [XmlElement("isyeriAdi")]
                public string isyeriAdi { get; set; }

                [XmlElement("isyeriAdresNo")]
                public string isyeriAdresNo { get; set; }

                [XmlElement("isyeriMulkiyetDurum")]
                public string isyeriMulkiyetDurum { get; set; }

                /// <summary>
                /// gvMatrah, gvKesinti and agi are amounts held as strings, so their decimal
                /// separator and precision are whatever the source supplied.
                /// </summary>
                [XmlElement("gvMatrah")]
                public string gvMatrah { get; set; }

                [XmlElement("gvKesinti")]
                public string gvKesinti { get; set; }

                [XmlElement("agi")]
                public string agi { get; set; }
            }

            /// <summary>
            /// Attachment with the istihdamTesvikMaddeler flags and the per-employee
            /// istihdamTesvikTutarBilgisi list, both typed.
            /// </summary>
            [XmlRoot("istihdaminTesvikineIliskinBildirim")]
            public class istihdaminTesvikineIliskinBildirim
            {
                [JsonProperty("istihdamTesvikMaddeler"), XmlElement("istihdamTesvikMaddeler")]
                public istihdamTesvikMaddeler istihdamTesvikMaddeler { get; set; }

                [JsonProperty("istihdamTesvikTutarBilgisi"), XmlElement("istihdamTesvikTutarBilgisi")]
                public istihdamTesvikTutarBilgisi istihdamTesvikTutarBilgisi { get; set; }
            }

            /// <summary>
            /// Wrapper that gives the per-employee rows their own element and key.
            /// </summary>
            [XmlRoot("istihdamTesvikTutarBilgisi")]
            public class istihdamTesvikTutarBilgisi
            {
                /// <summary>
                /// Rows are written as repeated istihdamTesvikTutarBilgileri elements, so the XML
                /// element name is the plural form while each element holds one row.
                /// </summary>
                [JsonProperty("istihdamTesvikTutarBilgileri"), XmlElement("istihdamTesvikTutarBilgileri")]
                public List<istihdamTesvikTutarBilgileri> istihdamTesvikTutarBilgileri { get; set; }
            }

            /// <summary>
            /// Two string flags whose keys name the articles covered; their text values are kept
            /// exactly as given.
            /// </summary>
            [XmlRoot("istihdamTesvikMadde")]
            public class istihdamTesvikMadde
            {
                [JsonProperty("tesvik4447SKMd19Kapsaminda"), XmlElement("tesvik4447SKMd19Kapsaminda")]
                public string tesvik4447SKMd19Kapsaminda { get; set; }

                [JsonProperty("tesvik4447SKMd20Kapsaminda"), XmlElement("tesvik4447SKMd20Kapsaminda")]
                public string tesvik4447SKMd20Kapsaminda { get; set; }
            }

            /// <summary>
            /// Wrapper holding exactly one istihdamTesvikMadde, not a list.
            /// </summary>
            [XmlRoot("istihdamTesvikMaddeler")]
            public class istihdamTesvikMaddeler
            {
                [JsonProperty("istihdamTesvikMadde"), XmlElement("istihdamTesvikMadde")]
                public istihdamTesvikMadde istihdamTesvikMadde { get; set; }
            }

            /// <summary>
            /// One per-employee row: workplace and office codes, person identity, ucretAitAy, start
            /// date, day count and several nullable amounts. Its start date is stored raw and
            /// reformatted on read like the payment date.
            /// </summary>
            [XmlRoot("istihdamTesvikTutarBilgileri")]
            public class istihdamTesvikTutarBilgileri
            {
                /// <summary>
                /// Raw start date as set, expected in ddMMyyyy form; private, so only
                /// iseBaslamaTarih exposes it.
                /// </summary>
                [JsonIgnore]
                private string _iseBaslamaTarih { get; set; }

                [JsonProperty("ilkod"), XmlElement("ilkod")]
                public string ilkod { get; set; }

                [JsonProperty("yeniUlkeKod"), XmlElement("yeniUlkeKod")]
                public string yeniUlkeKod { get; set; }

                [JsonProperty("eskiUlkeKod"), XmlElement("eskiUlkeKod")]
                public string eskiUlkeKod { get; set; }

                [JsonProperty("isyeriSiraNo"), XmlElement("isyeriSiraNo")]
                public string isyeriSiraNo { get; set; }

                [JsonProperty("araciKurumkod"), XmlElement("araciKurumkod")]
                public string araciKurumkod { get; set; }

                [JsonProperty("isyeriSubeKod"), XmlElement("isyeriSubeKod")]
                public string isyeriSubeKod { get; set; }

                [JsonProperty("sigortaliAdSoyad"), XmlElement("sigortaliAdSoyad")]
                public string sigortaliAdSoyad { get; set; }

                [JsonProperty("tcKimlikNo"), XmlElement("tcKimlikNo")]
                public string tcKimlikNo { get; set; }

                [JsonProperty("ucretAitAy"), XmlElement("ucretAitAy")]
                public string ucretAitAy { get; set; }

                /// <summary>
                /// Same conversion as odemeTarih: DDMMYYYY text in, YYYY-MM-DD followed by 00:00:00
                /// out, and null for null or unparsable input, including input already in the
                /// output form.
                /// </summary>
                [JsonProperty("iseBaslamaTarih"), XmlElement("iseBaslamaTarih")]
                public string iseBaslamaTarih
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_iseBaslamaTarih))
                                return null;
                            return
                                DateTime.ParseExact(_iseBaslamaTarih, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _iseBaslamaTarih = value;
                }

                /// <summary>
                /// The JSON key is calisilanGunSayisi but the XML element is CalisilanGunSayisi
                /// with a capital C, so the two formats spell this member differently;
                /// brutUcretTutar2 and BrutUcretTutar2 below differ the same way.
                /// </summary>
                [JsonProperty("calisilanGunSayisi"), XmlElement("CalisilanGunSayisi")]
                public string CalisilanGunSayisi { get; set; }

                [JsonProperty("brutUcretTutar2"), XmlElement("BrutUcretTutar2")]
                public decimal? BrutUcretTutar2 { get; set; }

                /// <summary>
                /// The amount fields from here to the end of the row are nullable decimals, so
                /// absent values stay null and no amount is derived from another.
                /// </summary>
                [JsonProperty("gelirVergiMatrah"), XmlElement("gelirVergiMatrah")]
                public decimal? gelirVergiMatrah { get; set; }

                [JsonProperty("hesapGelirVergi"), XmlElement("hesapGelirVergi")]
                public decimal? hesapGelirVergi { get; set; }

                [JsonProperty("asgariHesapGelirVergi"), XmlElement("asgariHesapGelirVergi")]
                public decimal? asgariHesapGelirVergi { get; set; }

                [JsonProperty("asgariGecimIndirimi"), XmlElement("asgariGecimIndirimi")]
                public decimal? asgariGecimIndirimi { get; set; }

                [JsonProperty("terkinEdilTutar"), XmlElement("terkinEdilTutar")]
                public decimal? terkinEdilTutar { get; set; }
            }
        }

        #endregion Muhtasar

        #region Muhtasar SSK

        /// <summary>
        /// Return body that adds an ozel section of type MUHSGKOzel and declares its own full set
        /// of helper classes. XmlType names its XML type beyanname like the other derived returns.
        /// </summary>
        [XmlType(TypeName = "beyanname")]
        public class MuhtasarSGK : Beyanname
        {
            [JsonProperty("ozel")]
            public MUHSGKOzel ozel { get; set; }

            /// <summary>
            /// Specific section of this return. The names Mahsuplar, Ekler, CalisanIsciler,
            /// OdemeBildirimleri and the rest used here resolve to classes declared in MuhtasarSGK,
            /// which differ from the same-named ones under MuhtasarOzel in nullability, number
            /// types and zero handling. Every member carries both an XmlElement and a JsonProperty
            /// with the same name.
            /// </summary>
            [XmlRoot("ozel")]
            public class MUHSGKOzel
            {
                /// <summary>
                /// subeNo is a string here while the header's subeNo is an int?, so copying one
                /// into the other needs a conversion.
                /// </summary>
                [XmlElement("subeNo"), JsonProperty("subeNo")]
                public string subeNo { get; set; }

                [XmlElement("beyanimVarYok"), JsonProperty("beyanimVarYok")]
                public string beyanimVarYok { get; set; }

                [XmlElement("matrahBildirimleri"), JsonProperty("matrahBildirimleri")]
                public MatrahBildirimleri matrahBildirimleri { get; set; }

                [XmlElement("toplamGayrisafiTutar"), JsonProperty("toplamGayrisafiTutar")]
                public decimal? toplamGayrisafiTutar { get; set; }

                [XmlElement("toplamKesintiTutari"), JsonProperty("toplamKesintiTutari")]
                public decimal? toplamKesintiTutari { get; set; }

                /// <summary>
                /// terkinIstihdam and terkinSonrasiTutar are nullable here, but terkinTutari5746
                /// between them is a plain decimal that reads 0 when unset.
                /// </summary>
                [XmlElement("terkinIstihdam"), JsonProperty("terkinIstihdam")]
                public decimal? terkinIstihdam { get; set; }

                [XmlElement("terkinTutari5746"), JsonProperty("terkinTutari5746")]
                public decimal terkinTutari5746 { get; set; }

                [XmlElement("terkinSonrasiTutar"), JsonProperty("terkinSonrasiTutar")]
                public decimal? terkinSonrasiTutar { get; set; }

                [XmlElement("mahsuplar"), JsonProperty("mahsuplar")]
                public Mahsuplar mahsuplar { get; set; }

                [XmlElement("damgaVergileri"), JsonProperty("damgaVergileri")]
                public DamgaVergileri damgaVergileri { get; set; }

                [XmlElement("odemeBildirimleri"), JsonProperty("odemeBildirimleri")]
                public OdemeBildirimleri odemeBildirimleri { get; set; }

                [XmlElement("calisanIsciler"), JsonProperty("calisanIsciler")]
                public CalisanIsciler calisanIsciler { get; set; }

                [XmlElement("matrah"), JsonProperty("matrah")]
                public decimal? matrah { get; set; }

                /// <summary>
                /// tahakkukEden through odenecekDamgaVergisi are plain decimals in this return,
                /// unlike the nullable ones in MuhtasarOzel, so an absent key leaves 0, and
                /// Newtonsoft.Json cannot assign a JSON null to them.
                /// </summary>
                [XmlElement("tahakkukEden"), JsonProperty("tahakkukEden")]
                public decimal tahakkukEden { get; set; }

                [XmlElement("mahsup"), JsonProperty("mahsup")]
                public decimal mahsup { get; set; }

                [XmlElement("odenecek"), JsonProperty("odenecek")]
                public decimal odenecek { get; set; }

                [XmlElement("iadeEdilecek"), JsonProperty("iadeEdilecek")]
                public decimal iadeEdilecek { get; set; }

                [XmlElement("odenecekDamgaVergisi"), JsonProperty("odenecekDamgaVergisi")]
                public decimal odenecekDamgaVergisi { get; set; }

                [XmlElement("odemeler"), JsonProperty("odemeler")]
                public Odemeler odemeler { get; set; }

                /// <summary>
                /// Wrapper for the per-employee SGK lines; only this return type carries it.
                /// </summary>
                [XmlElement("sgkBildirgeleri"), JsonProperty("sgkBildirgeleri")]
                public SGKBildirgeleri sgkBildirgeleri { get; set; }

                [XmlElement("ekler"), JsonProperty("ekler")]
                public Ekler ekler { get; set; }
            }

            /// <summary>
            /// One base line with turKodu and nullable gross and deducted amounts, named explicitly
            /// for both formats.
            /// </summary>
            [XmlRoot("matrahBildirimi")]
            public class MatrahBildirimi
            {
                [XmlElement("turKodu"), JsonProperty("turKodu")]
                public string turKodu { get; set; }

                [XmlElement("gayrisafiTutar"), JsonProperty("gayrisafiTutar")]
                public decimal? gayrisafiTutar { get; set; }

                [XmlElement("kesintiTutari"), JsonProperty("kesintiTutari")]
                public decimal? kesintiTutari { get; set; }
            }



            /// <summary>
            /// Wrapper for the base lines of this return, separate from the MuhtasarOzel version.
            /// </summary>
            [XmlRoot("matrahBildirimleri")]
            public class MatrahBildirimleri
            {
                /// <summary>
                /// Each line is written as a repeated matrahBildirimi element directly inside
                /// matrahBildirimleri.
                /// </summary>
                [XmlElement("matrahBildirimi"), JsonProperty("matrahBildirimi")]
                public List<MatrahBildirimi> matrahBildirimi { get; set; }
            }

            /// <summary>
            /// Offset amounts. Instead of a cleanup method, tevkifatTutari and m678tevkifatTutari
            /// turn 0 into null inside their getters, so every read, serialization included,
            /// already sees null for a zero amount while the stored value keeps the 0.
            /// </summary>
            [XmlRoot("mahsuplar")]
            public class Mahsuplar
            {
                /// <summary>
                /// Backing for mevduatVadeDegisiklikTevkifatTutari, whose accessors pass values
                /// through unchanged, so a 0 here is read and written as 0.
                /// </summary>
                [JsonIgnore]
                private decimal? _mevduatVadeDegisiklikTevkifatTutari { get; set; }


                [XmlElement("mevduatVadeDegisiklikTevkifatTutari"), JsonProperty("mevduatVadeDegisiklikTevkifatTutari")]
                public decimal? mevduatVadeDegisiklikTevkifatTutari
                {
                    get => _mevduatVadeDegisiklikTevkifatTutari;
                    set => _mevduatVadeDegisiklikTevkifatTutari = value;
                }

                [JsonIgnore]
                private decimal? _tevkifatTutari;
                /// <summary>
                /// Public face of _tevkifatTutari; the setter stores any value, including 0 and
                /// null, without change.
                /// </summary>
                [XmlElement("tevkifatTutari"), JsonProperty("tevkifatTutari")]
                public decimal? tevkifatTutari
                {
                    // Lifted comparison with 0: a stored 0 reads as null, a stored null reads as
                    // null, and any other value such as 1250.00 reads as itself.
                    get => _tevkifatTutari == default(decimal) ? (decimal?)null : _tevkifatTutari;
                    set => _tevkifatTutari = value;
                }

                [JsonIgnore]
                private decimal? _m678tevkifatTutari;
                [XmlElement("m678tevkifatTutari"), JsonProperty("m678tevkifatTutari")]
                public decimal? m678tevkifatTutari
                {
                    // Same zero-to-null reading as tevkifatTutari: 0 and null both read as null,
                    // anything else reads unchanged.
                    get => _m678tevkifatTutari == default(decimal) ? (decimal?)null : _m678tevkifatTutari;
                    set => _m678tevkifatTutari = value;
                }

                /// <summary>
                /// gelirVergisi and mahsupToplami have no such getter, so a 0 in them is kept and
                /// written as 0.
                /// </summary>
                [XmlElement("gelirVergisi"), JsonProperty("gelirVergisi")]
                public decimal? gelirVergisi { get; set; }

                [XmlElement("mahsupToplami"), JsonProperty("mahsupToplami")]
                public decimal? mahsupToplami { get; set; }


            }

            /// <summary>
            /// Stamp tax block; unlike the MuhtasarOzel version no NullValueHandling is set, so a
            /// null amount follows the serializer settings.
            /// </summary>
            [XmlRoot("damgaVergileri")]
            public class DamgaVergileri
            {
                [XmlElement("tevkifatDamgaVergisi"), JsonProperty("tevkifatDamgaVergisi")]
                public decimal? tevkifatDamgaVergisi { get; set; }
            }

            /// <summary>
            /// One payment notice of this return, with the same raw-date handling as the
            /// MuhtasarOzel notice but different number types for odemeTur, gayrisafiTutar and
            /// kdvTevkifati.
            /// </summary>
            [XmlRoot("odemeBildirimi")]
            public class OdemeBildirimi
            {
                /// <summary>
                /// Raw payment date as set, expected in ddMMyyyy form; private, so only odemeTarih
                /// exposes it.
                /// </summary>
                [JsonIgnore]
                private string _odemeTarih { get; set; }

                /// <summary>
                /// Backing for kdvTevkifati, whose getter maps a stored 0 to null.
                /// </summary>
                [JsonIgnore]
                private decimal? _kdvTevkifati;

                [XmlElement("soyadi"), JsonProperty("soyadi")]
                public string soyadi { get; set; }

                [XmlElement("adi"), JsonProperty("adi")]
                public string adi { get; set; }

                [XmlElement("adres"), JsonProperty("adres")]
                public string adres { get; set; }

                [XmlElement("vkno"), JsonProperty("vkno")]
                public string vkno { get; set; }

                [XmlElement("tcKimlikNo"), JsonProperty("tcKimlikNo")]
                public string tcKimlikNo { get; set; }

                [XmlElement("turKodu"), JsonProperty("turKodu")]
                public string turKodu { get; set; }

                /// <summary>
                /// gayrisafiTutar is a plain decimal here, so it reads 0 when unset, whereas
                /// kesintiTutari below is nullable.
                /// </summary>
                [XmlElement("gayrisafiTutar"), JsonProperty("gayrisafiTutar")]
                public decimal gayrisafiTutar { get; set; }

                /// <summary>
                /// odemeTur is an int? in this return but a string in the MuhtasarOzel notice, so
                /// the same key takes a number here and text there.
                /// </summary>
                [XmlElement("odemeTur"), JsonProperty("odemeTur")]
                public int? odemeTur { get; set; }

                [XmlElement("odemeSeriSiraNo"), JsonProperty("odemeSeriSiraNo")]
                public string odemeSeriSiraNo { get; set; }

                /// <summary>
                /// Same conversion as the other dates: DDMMYYYY text in, YYYY-MM-DD followed by
                /// 00:00:00 out, and null when eMetods.IsNull reports the raw text as null or when
                /// parsing fails.
                /// </summary>
                [XmlElement("odemeTarih"), JsonProperty("odemeTarih")]
                public string odemeTarih
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_odemeTarih))
                                return null;
                            return
                                DateTime.ParseExact(_odemeTarih, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _odemeTarih = value;
                }

                [XmlElement("kesintiTutari"), JsonProperty("kesintiTutari")]
                public decimal? kesintiTutari { get; set; }

                /// <summary>
                /// Reads a stored 0 as null and passes any other value through, so a notice with 0
                /// here writes null or leaves the key out, depending on the serializer settings.
                /// </summary>
                [XmlElement("kdvTevkifati"), JsonProperty("kdvTevkifati")]
                public decimal? kdvTevkifati { get => _kdvTevkifati == default(decimal) ? (decimal?)null : _kdvTevkifati; set => _kdvTevkifati = value; }

                [XmlElement("adresNo"), JsonProperty("adresNo")]
                public string adresNo { get; set; }
            }

            /// <summary>
            /// Wrapper whose list is written as repeated odemeBildirimi elements directly inside
            /// it.
            /// </summary>
            [XmlRoot("odemeBildirimleri")]
            public class OdemeBildirimleri
            {
                [XmlElement("odemeBildirimi"), JsonProperty("odemeBildirimi")]
                public List<OdemeBildirimi> odemeBildirimi { get; set; }
            }

            /// <summary>
            /// Employee counts of this return with per-member JSON handling: members marked
            /// NullValueHandling.Include write null as an explicit JSON null, and members marked
            /// DefaultValueHandling.Include are written even when the settings drop default values.
            /// asgariUcretli and digerUcretli are strings here, and toplamUcAylikAy2 and
            /// toplamUcAylikAy3 are plain ints.
            /// </summary>
            [XmlRoot("calisanIsciler")]
            public class CalisanIsciler
            {
                /// <summary>
                /// Backing for istisnaVeTesvikKapsamindakiUcretli, whose getter maps a stored 0 to
                /// null.
                /// </summary>
                [JsonIgnore]
                private int? _istisnaVeTesvikKapsamindakiUcretli;

                /// <summary>
                /// DefaultValueHandling.Include makes this member be written even when the
                /// serializer settings drop default values; for a string the default is null, so a
                /// missing count still appears in output.
                /// </summary>
                [JsonProperty("asgariUcretli", DefaultValueHandling = DefaultValueHandling.Include), XmlElement("asgariUcretli")]
                public string asgariUcretli { get; set; }

                [JsonProperty("digerUcretli", DefaultValueHandling = DefaultValueHandling.Include), XmlElement("digerUcretli")]
                public string digerUcretli { get; set; }

                /// <summary>
                /// The getter maps 0 to null and NullValueHandling.Include then writes that null,
                /// so setting 0 gives a JSON null for this key while setting 4 gives 4.
                /// </summary>
                [JsonProperty("istisnaVeTesvikKapsamindakiUcretli", NullValueHandling = NullValueHandling.Include), XmlElement("istisnaVeTesvikKapsamindakiUcretli")]
                public int? istisnaVeTesvikKapsamindakiUcretli { get => _istisnaVeTesvikKapsamindakiUcretli == default(int) ? (int?)null : _istisnaVeTesvikKapsamindakiUcretli; set => _istisnaVeTesvikKapsamindakiUcretli = value; }

                /// <summary>
                /// Overall total, written even when it holds its default of null; it is not
                /// computed from the group counts.
                /// </summary>
                [JsonProperty("toplam", DefaultValueHandling = DefaultValueHandling.Include), XmlElement("toplam")]
                public int? toplam { get; set; }

                /// <summary>
                /// Backing for gvMuaf, whose getter maps a stored 0 to null.
                /// </summary>
                [JsonIgnore]
                private int? _gvMuaf;
                /// <summary>
                /// Same pattern as istisnaVeTesvikKapsamindakiUcretli: 0 and null both read as null
                /// and are written as an explicit JSON null.
                /// </summary>
                [JsonProperty("gvMuaf", NullValueHandling = NullValueHandling.Include), XmlElement("gvMuaf")]
                public int? gvMuaf { get => _gvMuaf == default(int) ? (int?)null : _gvMuaf; set => _gvMuaf = value; }

                /// <summary>
                /// The per-month counts are nullable and written as an explicit null when unset;
                /// unlike gvMuaf, a 0 here is kept and written as 0.
                /// </summary>
                [JsonProperty("gvMuafUcAylikAy1", NullValueHandling = NullValueHandling.Include), XmlElement("gvMuafUcAylikAy1")]
                public int? gvMuafUcAylikAy1 { get; set; }

                [JsonProperty("gvMuafUcAylikAy2", NullValueHandling = NullValueHandling.Include), XmlElement("gvMuafUcAylikAy2")]
                public int? gvMuafUcAylikAy2 { get; set; }

                [JsonProperty("gvMuafUcAylikAy3", NullValueHandling = NullValueHandling.Include), XmlElement("gvMuafUcAylikAy3")]
                public int? gvMuafUcAylikAy3 { get; set; }

                [JsonProperty("asgariUcAylikAy1", NullValueHandling = NullValueHandling.Include), XmlElement("asgariUcAylikAy1")]
                public int? asgariUcAylikAy1 { get; set; }

                [JsonProperty("digerUcAylikAy1", NullValueHandling = NullValueHandling.Include), XmlElement("digerUcAylikAy1")]
                public int? digerUcAylikAy1 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy1", NullValueHandling = NullValueHandling.Include), XmlElement("istisnaVeTesvikKapsamiUcAylikAy1")]
                public int? istisnaVeTesvikKapsamiUcAylikAy1 { get; set; }

                /// <summary>
                /// toplamUcAylikAy1 is an int? written even when null, while the two later month
                /// totals are plain ints.
                /// </summary>
                [JsonProperty("toplamUcAylikAy1", DefaultValueHandling = DefaultValueHandling.Include), XmlElement("toplamUcAylikAy1")]
                public int? toplamUcAylikAy1 { get; set; }

                [JsonProperty("asgariUcAylikAy2", NullValueHandling = NullValueHandling.Include), XmlElement("asgariUcAylikAy2")]
                public int? asgariUcAylikAy2 { get; set; }

                [JsonProperty("digerUcAylikAy2", NullValueHandling = NullValueHandling.Include), XmlElement("digerUcAylikAy2")]
                public int? digerUcAylikAy2 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy2", NullValueHandling = NullValueHandling.Include), XmlElement("istisnaVeTesvikKapsamiUcAylikAy2")]
                public int? istisnaVeTesvikKapsamiUcAylikAy2 { get; set; }

                /// <summary>
                /// toplamUcAylikAy2 is a plain int, so it reads 0 when unset and never holds null.
                /// </summary>
                [JsonProperty("toplamUcAylikAy2", NullValueHandling = NullValueHandling.Include), XmlElement("toplamUcAylikAy2")]
                public int toplamUcAylikAy2 { get; set; }

                [JsonProperty("asgariUcAylikAy3", NullValueHandling = NullValueHandling.Include), XmlElement("asgariUcAylikAy3")]
                public int? asgariUcAylikAy3 { get; set; }

                [JsonProperty("digerUcAylikAy3", NullValueHandling = NullValueHandling.Include), XmlElement("digerUcAylikAy3")]
                public int? digerUcAylikAy3 { get; set; }

                [JsonProperty("istisnaVeTesvikKapsamiUcAylikAy3", NullValueHandling = NullValueHandling.Include), XmlElement("istisnaVeTesvikKapsamiUcAylikAy3")]
                public int? istisnaVeTesvikKapsamiUcAylikAy3 { get; set; }

                /// <summary>
                /// Like toplamUcAylikAy2, a plain int that reads 0 when unset.
                /// </summary>
                [JsonProperty("toplamUcAylikAy3", NullValueHandling = NullValueHandling.Include), XmlElement("toplamUcAylikAy3")]
                public int toplamUcAylikAy3 { get; set; }
            }

            /// <summary>
            /// One employee line of the SGK declaration: document and law codes, workplace codes,
            /// identity, day counts, amounts, service month and year, and entry and exit day and
            /// month. Codes and the day, month and year parts are strings that keep their text as
            /// given; gun is an int? and the money fields are plain decimals.
            /// </summary>
            [XmlRoot("sgkCalisanBilgisi")]
            public class SgkCalisanBilgisi
            {
                [XmlElement("belgeMahiyet"), JsonProperty("belgeMahiyet")]
                public string belgeMahiyet { get; set; }

                [XmlElement("belgeTuru"), JsonProperty("belgeTuru")]
                public string belgeTuru { get; set; }

                [XmlElement("kanun"), JsonProperty("kanun")]
                public string kanun { get; set; }

                [XmlElement("isyeriYeniSubeKod"), JsonProperty("isyeriYeniSubeKod")]
                public string isyeriYeniSubeKod { get; set; }

                [XmlElement("isyeriEskiSubeKod"), JsonProperty("isyeriEskiSubeKod")]
                public string isyeriEskiSubeKod { get; set; }

                [XmlElement("isyeriSiraNo"), JsonProperty("isyeriSiraNo")]
                public string isyeriSiraNo { get; set; }

                [XmlElement("isyeriIlKod"), JsonProperty("isyeriIlKod")]
                public string isyeriIlKod { get; set; }

                [XmlElement("isyeriAraciSiraNo"), JsonProperty("isyeriAraciSiraNo")]
                public string isyeriAraciSiraNo { get; set; }

                [XmlElement("tckno"), JsonProperty("tckno")]
                public string tckno { get; set; }

                [XmlElement("ad"), JsonProperty("ad")]
                public string ad { get; set; }

                [XmlElement("soyad"), JsonProperty("soyad")]
                public string soyad { get; set; }

                /// <summary>
                /// gun is nullable, so an absent day count stays null, while eksikGunSayisi further
                /// down is text.
                /// </summary>
                [XmlElement("gun"), JsonProperty("gun")]
                public int? gun { get; set; }

                /// <summary>
                /// hakEdilenUcret, primIkramiye, agi, ilgiliDonemGvMatrah and gvKesinti are plain
                /// decimals, so each reads 0 when unset and cannot hold a JSON null.
                /// </summary>
                [XmlElement("hakEdilenUcret"), JsonProperty("hakEdilenUcret")]
                public decimal hakEdilenUcret { get; set; }


                [XmlElement("primIkramiye"), JsonProperty("primIkramiye")]
                public decimal primIkramiye { get; set; }

                [XmlElement("eksikGunSayisi"), JsonProperty("eksikGunSayisi")]
                public string eksikGunSayisi { get; set; }

                [XmlElement("eksikGunNedeni"), JsonProperty("eksikGunNedeni")]
                public string eksikGunNedeni { get; set; }

                [XmlElement("meslekKod"), JsonProperty("meslekKod")]
                public string meslekKod { get; set; }

                [XmlElement("rapCalisti"), JsonProperty("rapCalisti")]
                public string rapCalisti { get; set; }

                [XmlElement("tahakkukNeden"), JsonProperty("tahakkukNeden")]
                public string tahakkukNeden { get; set; }

                /// <summary>
                /// hizmetAy and hizmetYil are strings, so leading zeros in a month value survive as
                /// received.
                /// </summary>
                [XmlElement("hizmetAy"), JsonProperty("hizmetAy")]
                public string hizmetAy { get; set; }

                [XmlElement("hizmetYil"), JsonProperty("hizmetYil")]
                public string hizmetYil { get; set; }

                [XmlElement("gvMuafMi"), JsonProperty("gvMuafMi")]
                public string gvMuafMi { get; set; }

                [XmlElement("agi"), JsonProperty("agi")]
                public decimal agi { get; set; }

                [XmlElement("ilgiliDonemGvMatrah"), JsonProperty("ilgiliDonemGvMatrah")]
                public decimal ilgiliDonemGvMatrah { get; set; }


                [XmlElement("gvKesinti"), JsonProperty("gvKesinti")]
                public decimal gvKesinti { get; set; }

                /// <summary>
                /// Entry and exit are split into separate day and month strings; this class has no
                /// year member for them.
                /// </summary>
                [XmlElement("iseGirisGun"), JsonProperty("iseGirisGun")]
                public string iseGirisGun { get; set; }

                [XmlElement("iseGirisAy"), JsonProperty("iseGirisAy")]
                public string iseGirisAy { get; set; }

                [XmlElement("istenCikisGun"), JsonProperty("istenCikisGun")]
                public string istenCikisGun { get; set; }

                [XmlElement("istenCikisAy"), JsonProperty("istenCikisAy")]
                public string istenCikisAy { get; set; }

                [XmlElement("istenCikisNedeni"), JsonProperty("istenCikisNedeni")]
                public string istenCikisNedeni { get; set; }
            }

            /// <summary>
            /// Wrapper whose list is written as repeated sgkCalisanBilgisi elements directly inside
            /// it.
            /// </summary>
            [XmlRoot("sgkCalisanBilgileri")]
            public class SgkCalisanBilgileri
            {
                [XmlElement("sgkCalisanBilgisi"), JsonProperty("sgkCalisanBilgisi")]
                public List<SgkCalisanBilgisi> sgkCalisanBilgisi { get; set; }
            }

            /// <summary>
            /// Wrapper holding the single sgkCalisanBilgileri block.
            /// </summary>
            [XmlRoot("sgkBildirgeleri")]
            public class SGKBildirgeleri
            {
                [XmlElement("sgkCalisanBilgileri"), JsonProperty("sgkCalisanBilgileri")]
                public SgkCalisanBilgileri sgkCalisanBilgileri { get; set; }
            }

            /// <summary>
            /// Shorter workplace record than the MuhtasarOzel one: isyeriTur is an int? here
            /// instead of a string, and only seven members are kept, so the address, worker count
            /// and tax fields of that version have no place here.
            /// </summary>
            [XmlRoot("calisanlarinIsyeriBilgisi")]
            public class CalisanlarinIsyeriBilgisi
            {
                [XmlElement("isyeriTur"), JsonProperty("isyeriTur")]
                public int? isyeriTur { get; set; }

                [XmlElement("isyeriKod"), JsonProperty("isyeriKod")]
                public string isyeriKod { get; set; }

                [XmlElement("ticaretSicilNo"), JsonProperty("ticaretSicilNo")]
                public string ticaretSicilNo { get; set; }

                [XmlElement("ticaretSicilMudurluk"), JsonProperty("ticaretSicilMudurluk")]
                public string ticaretSicilMudurluk { get; set; }

                [XmlElement("isyeriFaaliyetKod"), JsonProperty("isyeriFaaliyetKod")]
                public string isyeriFaaliyetKod { get; set; }

                [XmlElement("isyeriAdi"), JsonProperty("isyeriAdi")]
                public string isyeriAdi { get; set; }

                [XmlElement("isyeriMulkiyetDurum"), JsonProperty("isyeriMulkiyetDurum")]
                public string isyeriMulkiyetDurum { get; set; }
            }

            /// <summary>
            /// Wrapper whose list is written as repeated calisanlarinIsyeriBilgisi elements.
            /// </summary>
            [XmlRoot("calisanlarinIsyeriBilgileri")]
            public class CalisanlarinIsyeriBilgileri
            {
                [XmlElement("calisanlarinIsyeriBilgisi"), JsonProperty("calisanlarinIsyeriBilgisi")]
                public List<CalisanlarinIsyeriBilgisi> calisanlarinIsyeriBilgisi { get; set; }
            }

            /// <summary>
            /// Wrapper holding the single calisanlarinIsyeriBilgileri block; its class name spells
            /// SGK in capitals, unlike the MuhtasarOzel IsyeriCalisanSgkBilgileri.
            /// </summary>
            [XmlRoot("isyeriCalisanSGKBilgileri")]
            public class IsyeriCalisanSGKBilgileri
            {
                [XmlElement("calisanlarinIsyeriBilgileri"), JsonProperty("calisanlarinIsyeriBilgileri")]
                public CalisanlarinIsyeriBilgileri calisanlarinIsyeriBilgileri { get; set; }
            }

            /// <summary>
            /// Attachment groups of this return: six groups, each with an explicit XML name.
            /// gvkGecici80KapsamindaListe and gelirVergisiStopaji from the MuhtasarOzel attachments
            /// have no counterpart here, so such data cannot be carried in this return type.
            /// </summary>
            [XmlRoot("ekler")]
            public class Ekler
            {
                [JsonProperty("yurtDisiIsletmeIndirimBildirimi")]
                [XmlElement("yurtDisiIsletmeIndirimBildirimi")]
                public YurtDisiIsletmeIndirimBildirimi yurtDisiIsletmeIndirimBildirimi { get; set; }

                [JsonProperty("isyeriCalisanSGKBilgileri")]
                [XmlElement("isyeriCalisanSGKBilgileri")]
                public IsyeriCalisanSGKBilgileri isyeriCalisanSGKBilgileri { get; set; }

                [JsonProperty("gvk4691KapsamindakiBildirim")]
                [XmlElement("gvk4691KapsamindakiBildirim")]
                public Gvk4691KapsamindakiBildirim gvk4691KapsamindakiBildirim { get; set; }

                [JsonProperty("argeGelirVergisiStopajiTesvik")]
                [XmlElement("argeGelirVergisiStopajiTesvik")]
                public ArgeGelirVergisiStopajiTesvik argeGelirVergisiStopajiTesvik { get; set; }

                /// <summary>
                /// Left out of JSON when null; the other five groups follow the serializer
                /// settings.
                /// </summary>
                [JsonProperty("gvkGecici72KapsamindakiBildirim", NullValueHandling = NullValueHandling.Ignore)]
                [XmlElement("gvkGecici72KapsamindakiBildirim")]
                public GvkGecici72KapsamindakiBildirim gvkGecici72KapsamindakiBildirim { get; set; }

                [JsonProperty("istihdaminTesvikineIliskinBildirim")]
                [XmlElement("istihdaminTesvikineIliskinBildirim")]
                public istihdaminTesvikineIliskinBildirim istihdaminTesvikineIliskinBildirim { get; set; }
            }

            /// <summary>
            /// Attachment with the article flags and the per-employee amount rows, both typed,
            /// declared again for this return.
            /// </summary>
            [XmlRoot("istihdaminTesvikineIliskinBildirim")]
            public class istihdaminTesvikineIliskinBildirim
            {
                [JsonProperty("istihdamTesvikMaddeler"), XmlElement("istihdamTesvikMaddeler")]
                public istihdamTesvikMaddeler istihdamTesvikMaddeler { get; set; }

                [JsonProperty("istihdamTesvikTutarBilgisi"), XmlElement("istihdamTesvikTutarBilgisi")]
                public istihdamTesvikTutarBilgisi istihdamTesvikTutarBilgisi { get; set; }
            }

            /// <summary>
            /// Wrapper whose rows are written as repeated istihdamTesvikTutarBilgileri elements.
            /// </summary>
            [XmlRoot("istihdamTesvikTutarBilgisi")]
            public class istihdamTesvikTutarBilgisi
            {
                [JsonProperty("istihdamTesvikTutarBilgileri")]
                [XmlElement("istihdamTesvikTutarBilgileri")]
                public List<istihdamTesvikTutarBilgileri> istihdamTesvikTutarBilgileri { get; set; }
            }

            /// <summary>
            /// Two string flags whose keys name the articles covered, kept exactly as given.
            /// </summary>
            [XmlRoot("istihdamTesvikMadde")]
            public class istihdamTesvikMadde
            {
                [JsonProperty("tesvik4447SKMd19Kapsaminda")]
                [XmlElement("tesvik4447SKMd19Kapsaminda")]
                public string tesvik4447SKMd19Kapsaminda { get; set; }

                [JsonProperty("tesvik4447SKMd20Kapsaminda")]
                [XmlElement("tesvik4447SKMd20Kapsaminda")]
                public string tesvik4447SKMd20Kapsaminda { get; set; }
            }

            /// <summary>
            /// Wrapper holding exactly one istihdamTesvikMadde, not a list.
            /// </summary>
            [XmlRoot("istihdamTesvikMaddeler")]
            public class istihdamTesvikMaddeler
            {
                [JsonProperty("istihdamTesvikMadde"), XmlElement("istihdamTesvikMadde")]
                public istihdamTesvikMadde istihdamTesvikMadde { get; set; }
            }

            /// <summary>
            /// Per-employee row declared again for this return; its members, date handling and
            /// format spellings match the MuhtasarOzel row.
            /// </summary>
            [XmlRoot("istihdamTesvikTutarBilgileri")]
            public class istihdamTesvikTutarBilgileri
            {
                /// <summary>
                /// Raw start date as set, expected in ddMMyyyy form; private, so only
                /// iseBaslamaTarih exposes it.
                /// </summary>
                [JsonIgnore]
                private string _iseBaslamaTarih { get; set; }

                [JsonProperty("ilkod"), XmlElement("ilkod")]
                public string ilkod { get; set; }

                [JsonProperty("yeniUlkeKod"), XmlElement("yeniUlkeKod")]
                public string yeniUlkeKod { get; set; }

                [JsonProperty("eskiUlkeKod"), XmlElement("eskiUlkeKod")]
                public string eskiUlkeKod { get; set; }

                [JsonProperty("isyeriSiraNo"), XmlElement("isyeriSiraNo")]
                public string isyeriSiraNo { get; set; }

                [JsonProperty("araciKurumkod"), XmlElement("araciKurumkod")]
                public string araciKurumkod { get; set; }

                [JsonProperty("isyeriSubeKod"), XmlElement("isyeriSubeKod")]
                public string isyeriSubeKod { get; set; }

                [JsonProperty("sigortaliAdSoyad"), XmlElement("sigortaliAdSoyad")]
                public string sigortaliAdSoyad { get; set; }

                [JsonProperty("tcKimlikNo"), XmlElement("tcKimlikNo")]
                public string tcKimlikNo { get; set; }

                [JsonProperty("ucretAitAy"), XmlElement("ucretAitAy")]
                public string ucretAitAy { get; set; }

                /// <summary>
                /// Same conversion as the other dates: DDMMYYYY text in, YYYY-MM-DD followed by
                /// 00:00:00 out, and null for null or unparsable input.
                /// </summary>
                [JsonProperty("iseBaslamaTarih"), XmlElement("iseBaslamaTarih")]
                public string iseBaslamaTarih
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_iseBaslamaTarih))
                                return null;
                            return
                                DateTime.ParseExact(_iseBaslamaTarih, "ddMMyyyy", CultureInfo.InvariantCulture)
                                    .ToString("yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _iseBaslamaTarih = value;
                }

                /// <summary>
                /// As in the MuhtasarOzel row, the JSON key starts lower-case and the XML element
                /// starts with a capital letter, here and for BrutUcretTutar2.
                /// </summary>
                [JsonProperty("calisilanGunSayisi"), XmlElement("CalisilanGunSayisi")]
                public string CalisilanGunSayisi { get; set; }

                [JsonProperty("brutUcretTutar2"), XmlElement("BrutUcretTutar2")]
                public decimal? BrutUcretTutar2 { get; set; }

                [JsonProperty("gelirVergiMatrah"), XmlElement("gelirVergiMatrah")]
                public decimal? gelirVergiMatrah { get; set; }

                [JsonProperty("hesapGelirVergi"), XmlElement("hesapGelirVergi")]
                public decimal? hesapGelirVergi { get; set; }

                [JsonProperty("asgariHesapGelirVergi"), XmlElement("asgariHesapGelirVergi")]
                public decimal? asgariHesapGelirVergi { get; set; }

                [JsonProperty("asgariGecimIndirimi"), XmlElement("asgariGecimIndirimi")]
                public decimal? asgariGecimIndirimi { get; set; }

                [JsonProperty("terkinEdilTutar"), XmlElement("terkinEdilTutar")]
                public decimal? terkinEdilTutar { get; set; }
            }

            /// <summary>
            /// Unlike the other attachment classes of this return, its members have no XmlElement,
            /// so XmlSerializer uses the property names; the wrapper and the list are dropped from
            /// JSON when null.
            /// </summary>
            [XmlRoot("gvkGecici72KapsamindakiBildirim")]
            public class GvkGecici72KapsamindakiBildirim
            {
                [JsonProperty("sporcuBildirimleri", NullValueHandling = NullValueHandling.Ignore)]
                public SporcuBildirimleri sporcuBildirimleri { get; set; }

                public class SporcuBildirimleri
                {
                    [JsonProperty("sporcuBildirimi", NullValueHandling = NullValueHandling.Ignore)]
                    public List<object> sporcuBildirimi { get; set; }
                }
            }

            /// <summary>
            /// Attachment with two untyped lists and a total; topTerkinEdilecek is a plain decimal
            /// here but a decimal? in the MuhtasarOzel version, so here it reads 0 when unset.
            /// </summary>
            [XmlRoot("argeGelirVergisiStopajiTesvik")]
            public class ArgeGelirVergisiStopajiTesvik
            {
                [JsonProperty("bildirimKapIsyeriBilgileri")]
                [XmlElement("bildirimKapIsyeriBilgileri")]
                public BildirimKapIsyeriBilgileri bildirimKapIsyeriBilgileri { get; set; }

                [JsonProperty("argeTerkinEdilecekTutarlar")]
                [XmlElement("argeTerkinEdilecekTutarlar")]
                public ArgeTerkinEdilecekTutarlar argeTerkinEdilecekTutarlar { get; set; }

                [JsonProperty("topTerkinEdilecek")]
                [XmlElement("topTerkinEdilecek")]
                public decimal topTerkinEdilecek { get; set; }
            }

            /// <summary>
            /// The XML root name is argeTerkinEdilecekTutar, without the plural ending of the class
            /// name; that name only applies when this class is serialized as the document root.
            /// </summary>
            [XmlRoot("argeTerkinEdilecekTutar")]
            public class ArgeTerkinEdilecekTutarlar
            {
                [JsonProperty("argeTerkinEdilecekTutar")]
                [XmlElement("argeTerkinEdilecekTutar")]
                public List<object> argeTerkinEdilecekTutar { get; set; }
            }

            /// <summary>
            /// Wrapper for one untyped list whose C# property starts with a capital letter.
            /// </summary>
            [XmlRoot("bildirimKapIsyeriBilgileri")]
            public class BildirimKapIsyeriBilgileri
            {
                /// <summary>
                /// In XML each item is written as a bildirimKapIsyeriBilgileri element while the
                /// JSON key is bildirimKapIsyeriBilgisi, so the two formats name this list
                /// differently.
                /// </summary>
                [JsonProperty("bildirimKapIsyeriBilgisi")]
                [XmlElement("bildirimKapIsyeriBilgileri")]
                public List<object> BildirimKapIsyeriBilgisi { get; set; }
            }

            /// <summary>
            /// Attachment with isyeriBilgileri4691 and calisanBilgileri4691 wrappers, each around
            /// one untyped list.
            /// </summary>
            [XmlRoot("gvk4691KapsamindakiBildirim")]
            public class Gvk4691KapsamindakiBildirim
            {
                [JsonProperty("isyeriBilgileri4691")]
                [XmlElement("isyeriBilgileri4691")]
                public IsyeriBilgileri4691 isyeriBilgileri4691 { get; set; }

                [JsonProperty("calisanBilgileri4691")]
                [XmlElement("calisanBilgileri4691")]
                public CalisanBilgileri4691 calisanBilgileri4691 { get; set; }
            }

            [XmlRoot("calisanBilgileri4691")]
            public class CalisanBilgileri4691
            {
                [JsonProperty("calisanBilgisi")]
                [XmlElement("calisanBilgisi")]
                public List<object> calisanBilgisi { get; set; }
            }

            [XmlRoot("isyeriBilgileri4691")]
            public class IsyeriBilgileri4691
            {
                [JsonProperty("isyeriBilgisi")]
                [XmlElement("isyeriBilgisi")]
                public List<object> isyeriBilgisi { get; set; }
            }

            /// <summary>
            /// Payments as untyped objects, written as repeated odeme elements in XML.
            /// </summary>
            [XmlRoot("odemeler")]
            public class Odemeler
            {
                [JsonProperty("odeme")]
                [XmlElement("odeme")]
                public List<object> odeme { get; set; }
            }

            /// <summary>
            /// Attachment with hasilatBilgisi and ucretIndirimBildirimi lists under two wrappers,
            /// both untyped.
            /// </summary>
            [XmlRoot("yurtDisiIsletmeIndirimBildirimi")]
            public class YurtDisiIsletmeIndirimBildirimi
            {
                [JsonProperty("indirimKapsamindaHasilatBilgileri")]
                [XmlElement("indirimKapsamindaHasilatBilgileri")]
                public IndirimKapsamindaHasilatBilgileri indirimKapsamindaHasilatBilgileri { get; set; }

                [JsonProperty("hizmetErbabiUcretiIndirimHesabiBildirimleri")]
                [XmlElement("hizmetErbabiUcretiIndirimHesabiBildirimleri")]
                public HizmetErbabiUcretiIndirimHesabiBildirimleri hizmetErbabiUcretiIndirimHesabiBildirimleri { get; set; }
            }

            [XmlRoot("hizmetErbabiUcretiIndirimHesabiBildirimleri")]
            public class HizmetErbabiUcretiIndirimHesabiBildirimleri
            {
                [JsonProperty("ucretIndirimBildirimi")]
                [XmlElement("ucretIndirimBildirimi")]
                public List<object> ucretIndirimBildirimi { get; set; }
            }

            /// <summary>
            /// Wrapper whose untyped items are written as repeated hasilatBilgisi elements.
            /// </summary>
            [XmlRoot("indirimKapsamindaHasilatBilgileri")]
            public class IndirimKapsamindaHasilatBilgileri
            {
                [JsonProperty("hasilatBilgisi")]
                [XmlElement("hasilatBilgisi")]
                public List<object> hasilatBilgisi { get; set; }
            }
        }

        #endregion Muhtasar SSK

        #region Geçici Vergi

        /// <summary>
        /// Return body that adds a GeciciOzel section to the shared genel section; XmlType names
        /// its XML type beyanname like the other derived returns.
        /// </summary>
        [XmlType(TypeName = "beyanname")]
        public class Gecici : Beyanname
        {
            [JsonProperty("ozel")]
            public GeciciOzel ozel { get; set; }
        }

        /// <summary>
        /// Specific section with one matrahBildirimi block, one vergiBildirimi block and the
        /// attachments; XML names are given through ElementName. Its helper types are nested here,
        /// so MatrahBildirimi and Ekler inside it mean these versions and not the withholding ones.
        /// </summary>
        [XmlRoot(ElementName = "ozel")]
        public class GeciciOzel
        {
            /// <summary>
            /// A single block here, not a list of lines as in the two withholding returns.
            /// </summary>
            [JsonProperty("matrahBildirimi")]
            [XmlElement(ElementName = "matrahBildirimi")]
            public MatrahBildirimi matrahBildirimi { get; set; }

            [JsonProperty("vergiBildirimi")]
            [XmlElement(ElementName = "vergiBildirimi")]
            public VergiBildirimi vergiBildirimi { get; set; }

            [JsonProperty("ekler")]
            [XmlElement(ElementName = "ekler")]
            public Ekler ekler { get; set; }

            /// <summary>
            /// Attachment groups of this return, ten in all, each with an explicit JSON key and XML
            /// name.
            /// </summary>
            [XmlRoot(ElementName = "ekler")]
            public class Ekler
            {
                [JsonProperty("faturaBilgileri")]
                [XmlElement(ElementName = "faturaBilgileri")]
                public FaturaBilgileri faturaBilgileri { get; set; }

                [JsonProperty("ayrintiliGelirTablosu")]
                [XmlElement(ElementName = "ayrintiliGelirTablosu")]
                public AyrintiliGelirTablosu ayrintiliGelirTablosu { get; set; }

                [JsonProperty("ayrintiliGelirTablosuDipnot")]
                [XmlElement(ElementName = "ayrintiliGelirTablosuDipnot")]
                public AyrintiliGelirTablosuDipnot ayrintiliGelirTablosuDipnot { get; set; }

                [JsonProperty("isletmeHesapOzetleri")]
                [XmlElement(ElementName = "isletmeHesapOzetleri")]
                public IsletmeHesapOzetleri isletmeHesapOzetleri { get; set; }

                [JsonProperty("serbestMeslekKazanclari")]
                [XmlElement(ElementName = "serbestMeslekKazanclari")]
                public SerbestMeslekKazanclari serbestMeslekKazanclari { get; set; }

                /// <summary>
                /// The property and its type share the name istisnalar; the type reference still
                /// resolves to GeciciOzel.istisnalar.
                /// </summary>
                [JsonProperty("istisnalar")]
                [XmlElement(ElementName = "istisnalar")]
                public istisnalar istisnalar { get; set; }

                /// <summary>
                /// The health and education service lists both use YurtDisiHizmeti items, so one
                /// row shape serves both.
                /// </summary>
                [JsonProperty("yurtDisiSaglikHizmetleri")]
                [XmlElement(ElementName = "yurtDisiSaglikHizmetleri")]
                public YurtDisiSaglikHizmetleri yurtDisiSaglikHizmetleri { get; set; }

                [JsonProperty("yurtDisiEgitimHizmetleri")]
                [XmlElement(ElementName = "yurtDisiEgitimHizmetleri")]
                public YurtDisiEgitimHizmetleri yurtDisiEgitimHizmetleri { get; set; }

                [JsonProperty("sinaiMulkiyetHakIstBilgileri")]
                [XmlElement(ElementName = "sinaiMulkiyetHakIstBilgileri")]
                public SinaiMulkiyetHakIstBilgileri sinaiMulkiyetHakIstBilgileri { get; set; }

                [JsonProperty("egitimSagliklar")]
                [XmlElement(ElementName = "egitimSagliklar")]
                public EgitimSagliklar egitimSagliklar { get; set; }
            }

            /// <summary>
            /// Table rows kept as untyped objects and written as repeated AGTsatiri elements.
            /// </summary>
            [XmlRoot(ElementName = "ayrintiliGelirTablosu")]
            public class AyrintiliGelirTablosu
            {
                [JsonProperty("AGTsatiri")]
                [XmlElement(ElementName = "AGTsatiri")]
                public List<object> AGTsatiri { get; set; }
            }

            /// <summary>
            /// No XmlRoot here; the XmlElement on the list still names each XML item
            /// agtDipnotSatiri.
            /// </summary>
            public class AyrintiliGelirTablosuDipnot
            {
                [JsonProperty("agtDipnotSatiri")]
                [XmlElement(ElementName = "agtDipnotSatiri")]
                public List<object> agtDipnotSatiri { get; set; }
            }

            [XmlRoot(ElementName = "egitimSagliklar")]
            public class EgitimSagliklar
            {
                [JsonProperty("egitimSaglik")]
                [XmlElement(ElementName = "egitimSaglik")]
                public List<EgitimSaglik> egitimSaglik { get; set; }
            }

            /// <summary>
            /// One expense document with harcamaTuru, party number and title, belgeTuru, date,
            /// serial number and amount; the document date is stored raw and reformatted on read.
            /// </summary>
            [XmlRoot(ElementName = "egitimSaglik")]
            public class EgitimSaglik
            {
                /// <summary>
                /// Raw document date as set, expected in ddMMyyyy form; private, so only
                /// belgeTarihi exposes it.
                /// </summary>
                [JsonIgnore]
                private string _belgeTarihi { get; set; }

                [JsonProperty("harcamaTuru")]
                [XmlElement(ElementName = "harcamaTuru")]
                public string harcamaTuru { get; set; }

                [JsonProperty("tesebbusVknTckn")]
                [XmlElement(ElementName = "tesebbusVknTckn")]
                public string tesebbusVknTckn { get; set; }

                [JsonProperty("tesebbusUnvan")]
                [XmlElement(ElementName = "tesebbusUnvan")]
                public string tesebbusUnvan { get; set; }

                [JsonProperty("belgeTuru")]
                [XmlElement(ElementName = "belgeTuru")]
                public string belgeTuru { get; set; }

                /// <summary>
                /// Same conversion as the other dates: DDMMYYYY text in, YYYY-MM-DD followed by
                /// 00:00:00 out, and null for null or unparsable input.
                /// </summary>
                [JsonProperty("belgeTarihi")]
                [XmlElement(ElementName = "belgeTarihi")]
                public string belgeTarihi
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_belgeTarihi))
                                return null;

                            return
                                DateTime.ParseExact(_belgeTarihi, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _belgeTarihi = value;
                }

                [JsonProperty("belgeSeriNo")]
                [XmlElement(ElementName = "belgeSeriNo")]
                public string belgeSeriNo { get; set; }

                /// <summary>
                /// Nullable amount, so a document without belgeTutar keeps null rather than 0.
                /// </summary>
                [JsonProperty("belgeTutar")]
                [XmlElement(ElementName = "belgeTutar")]
                public decimal? belgeTutar { get; set; }
            }

            /// <summary>
            /// Wrapper whose invoices are written as repeated fatura elements.
            /// </summary>
            [XmlRoot(ElementName = "faturaBilgileri")]
            public class FaturaBilgileri
            {
                [JsonProperty("fatura")]
                [XmlElement(ElementName = "fatura")]
                public List<Fatura> fatura { get; set; }
            }

            /// <summary>
            /// One invoice: branch flag, kind, printer or notary numbers, date, serial, buyer
            /// numbers and amount. The invoice date is stored raw and reformatted on read.
            /// </summary>
            [XmlRoot(ElementName = "fatura")]
            public class Fatura
            {
                /// <summary>
                /// Raw invoice date as set, expected in ddMMyyyy form; private, so only
                /// faturaTarihi exposes it.
                /// </summary>
                [JsonIgnore]
                private string _faturaTarihi { get; set; }

                [JsonProperty("merkezSube")]
                [XmlElement(ElementName = "merkezSube")]
                public string merkezSube { get; set; }

                [JsonProperty("faturaCesit")]
                [XmlElement(ElementName = "faturaCesit")]
                public string faturaCesit { get; set; }

                [JsonProperty("matbaNoterTckno")]
                [XmlElement(ElementName = "matbaNoterTckno")]
                public string matbaNoterTckno { get; set; }

                [JsonProperty("matbaNoterVkno")]
                [XmlElement(ElementName = "matbaNoterVkno")]
                public string matbaNoterVkno { get; set; }

                /// <summary>
                /// Same conversion as the other dates: DDMMYYYY text in, YYYY-MM-DD followed by
                /// 00:00:00 out, and null for null or unparsable input.
                /// </summary>
                [JsonProperty("faturaTarihi")]
                [XmlElement(ElementName = "faturaTarihi")]
                public string faturaTarihi
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_faturaTarihi))
                                return null;
                            return
                                DateTime.ParseExact(_faturaTarihi, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _faturaTarihi = value;
                }

                [JsonProperty("faturaSeriSiraNo")]
                [XmlElement(ElementName = "faturaSeriSiraNo")]
                public string faturaSeriSiraNo { get; set; }

                [JsonProperty("aliciTcKimlikNo")]
                [XmlElement(ElementName = "aliciTcKimlikNo")]
                public string aliciTcKimlikNo { get; set; }

                [JsonProperty("aliciVkno")]
                [XmlElement(ElementName = "aliciVkno")]
                public string aliciVkno { get; set; }

                [JsonProperty("tutar")]
                [XmlElement(ElementName = "tutar")]
                public decimal? tutar { get; set; }
            }

            /// <summary>
            /// Wrapper whose summaries are written as repeated isletmeHesapOzeti elements.
            /// </summary>
            [XmlRoot(ElementName = "isletmeHesapOzetleri")]
            public class IsletmeHesapOzetleri
            {
                [JsonProperty("isletmeHesapOzeti")]
                [XmlElement(ElementName = "isletmeHesapOzeti")]
                public List<IsletmeHesapOzeti> isletmeHesapOzeti { get; set; }
            }

            /// <summary>
            /// One account summary: its amount fields are nullable decimals and vkn and unvani are
            /// strings; the class does not relate donemBasiEM, donemIciSE, gider and the other
            /// amounts to each other.
            /// </summary>
            [XmlRoot(ElementName = "isletmeHesapOzeti")]
            public class IsletmeHesapOzeti
            {
                [JsonProperty("donemBasiEM")]
                [XmlElement(ElementName = "donemBasiEM")]
                public decimal? donemBasiEM { get; set; }

                [JsonProperty("zarar")]
                [XmlElement(ElementName = "zarar")]
                public decimal? zarar { get; set; }

                [JsonProperty("kar")]
                [XmlElement(ElementName = "kar")]
                public decimal? kar { get; set; }

                [JsonProperty("donemIciSE")]
                [XmlElement(ElementName = "donemIciSE")]
                public decimal? donemIciSE { get; set; }

                [JsonProperty("gider")]
                [XmlElement(ElementName = "gider")]
                public decimal? gider { get; set; }

                [JsonProperty("donemIciEEH")]
                [XmlElement(ElementName = "donemIciEEH")]
                public decimal? donemIciEEH { get; set; }

                [JsonProperty("digerGelir")]
                [XmlElement(ElementName = "digerGelir")]
                public decimal? digerGelir { get; set; }

                [JsonProperty("donemSonuE")]
                [XmlElement(ElementName = "donemSonuE")]
                public decimal? donemSonuE { get; set; }

                [JsonProperty("vkn")]
                [XmlElement(ElementName = "vkn")]
                public string vkn { get; set; }

                [JsonProperty("unvani")]
                [XmlElement(ElementName = "unvani")]
                public string unvani { get; set; }
            }

            /// <summary>
            /// Wrapper whose lines are written as repeated istisna elements.
            /// </summary>
            [XmlRoot(ElementName = "istisnalar")]
            public class istisnalar
            {
                [JsonProperty("istisna")]
                [XmlElement(ElementName = "istisna")]
                public List<istisna> istisna { get; set; }
            }

            /// <summary>
            /// One exemption line with istisnaTuru and nullable kar and zarar; nothing here keeps
            /// both from being set at once.
            /// </summary>
            [XmlRoot(ElementName = "istisna")]
            public class istisna
            {
                [JsonProperty("istisnaTuru")]
                [XmlElement(ElementName = "istisnaTuru")]
                public string istisnaTuru { get; set; }

                [JsonProperty("kar")]
                [XmlElement(ElementName = "kar")]
                public decimal? kar { get; set; }

                [JsonProperty("zarar")]
                [XmlElement(ElementName = "zarar")]
                public decimal? zarar { get; set; }
            }

            /// <summary>
            /// Wrapper whose entries are written as repeated serbestMeslekKazanci elements; its C#
            /// property starts with a capital letter while the key does not.
            /// </summary>
            [XmlRoot(ElementName = "serbestMeslekKazanclari")]
            public class SerbestMeslekKazanclari
            {
                [JsonProperty("serbestMeslekKazanci")]
                [XmlElement(ElementName = "serbestMeslekKazanci")]
                public List<SerbestMeslekKazanci> SerbestMeslekKazanci { get; set; }
            }

            /// <summary>
            /// One earnings line in which every member, amounts included, is a string, so figures
            /// such as gayriSafiHasilat keep the number format that was received and are not
            /// checked as numbers.
            /// </summary>
            [XmlRoot(ElementName = "serbestMeslekKazanci")]
            public class SerbestMeslekKazanci
            {
                [JsonProperty("unvan")]
                [XmlElement(ElementName = "unvan")]
                public string unvan { get; set; }

                [JsonProperty("vkn")]
                [XmlElement(ElementName = "vkn")]
                public string vkn { get; set; }

                [JsonProperty("faaliyetTuru")]
                [XmlElement(ElementName = "faaliyetTuru")]
                public string faaliyetTuru { get; set; }

                [JsonProperty("gayriSafiHasilat")]
                [XmlElement(ElementName = "gayriSafiHasilat")]
                public string gayriSafiHasilat { get; set; }

                [JsonProperty("indirilecekGider")]
                [XmlElement(ElementName = "indirilecekGider")]
                public string indirilecekGider { get; set; }

                [JsonProperty("kar")]
                [XmlElement(ElementName = "kar")]
                public string kar { get; set; }

                [JsonProperty("zarar")]
                [XmlElement(ElementName = "zarar")]
                public string zarar { get; set; }

                [JsonProperty("kesilen")]
                [XmlElement(ElementName = "kesilen")]
                public string kesilen { get; set; }
            }

            /// <summary>
            /// No XmlRoot; istYararIsteyen and devirTcknVkn are strings, and the exemption list is
            /// typed.
            /// </summary>
            public class SinaiMulkiyetHakIstBilgileri
            {
                [JsonProperty("istYararIsteyen")]
                [XmlElement(ElementName = "istYararIsteyen")]
                public string istYararIsteyen { get; set; }

                [JsonProperty("devirTcknVkn")]
                [XmlElement(ElementName = "devirTcknVkn")]
                public string devirTcknVkn { get; set; }

                [JsonProperty("sinaiMulkiyetHakIstisnalar")]
                [XmlElement(ElementName = "sinaiMulkiyetHakIstisnalar")]
                public SinaiMulkiyetHakIstisnalar sinaiMulkiyetHakIstisnalar { get; set; }
            }

            public class SinaiMulkiyetHakIstisnalar
            {
                [JsonProperty("sinaiMulkiyetHakIstisna")]
                [XmlElement(ElementName = "sinaiMulkiyetHakIstisna")]
                public List<SinaiMulkiyetHakIstisna> sinaiMulkiyetHakIstisna { get; set; }
            }

            /// <summary>
            /// Members carry only JsonProperty, so XmlSerializer falls back to the C# names, which
            /// are the same text as the JSON keys.
            /// </summary>
            public class SinaiMulkiyetHakIstisna
            {
                [JsonProperty("patentBelge")]
                public string patentBelge { get; set; }

                [JsonProperty("patentNo")]
                public string patentNo { get; set; }

                /// <summary>
                /// korumaSonTarih is a non-nullable DateTimeOffset read by the JSON reader, unlike
                /// the string dates elsewhere that are reformatted on read; a missing key leaves
                /// default(DateTimeOffset).
                /// </summary>
                [JsonProperty("korumaSonTarih")]
                public DateTimeOffset korumaSonTarih { get; set; }

                [JsonProperty("kazancTutar")]
                public decimal? kazancTutar { get; set; }

                [JsonProperty("kazancTur")]
                public string kazancTur { get; set; }
            }

            /// <summary>
            /// Education service rows, sharing the YurtDisiHizmeti shape with the health list.
            /// </summary>
            public class YurtDisiEgitimHizmetleri
            {
                [JsonProperty("yurtDisiEgitimHizmeti")]
                public List<YurtDisiHizmeti> yurtDisiEgitimHizmeti { get; set; }
            }

            /// <summary>
            /// One foreign service line shared by the health and education lists; klinikAdi is its
            /// only member left out of JSON when null. Its invoice date is stored raw and
            /// reformatted on read.
            /// </summary>
            public class YurtDisiHizmeti
            {
                /// <summary>
                /// Raw invoice date as set, expected in ddMMyyyy form; private, so only
                /// faturaTarihi exposes it.
                /// </summary>
                [JsonIgnore]
                private string _faturaTarihi { get; set; }

                [JsonProperty("ad")]
                public string ad { get; set; }

                [JsonProperty("uyruk")]
                public string uyruk { get; set; }

                /// <summary>
                /// dogumTarihi is a DateTimeOffset handled by the JSON reader, so it follows a
                /// different format path from faturaTarihi in the same row.
                /// </summary>
                [JsonProperty("dogumTarihi")]
                public DateTimeOffset dogumTarihi { get; set; }

                [JsonProperty("pasaportNo")]
                public string pasaportNo { get; set; }

                [JsonProperty("ilIlce")]
                public string ilIlce { get; set; }

                [JsonProperty("isletmeTuru")]
                public string isletmeTuru { get; set; }

                [JsonProperty("faturaDuzenlenenKurumAdi")]
                public string faturaDuzenlenenKurumAdi { get; set; }

                /// <summary>
                /// Same conversion as the other dates: DDMMYYYY text in, YYYY-MM-DD followed by
                /// 00:00:00 out, and null for null or unparsable input.
                /// </summary>
                [JsonProperty("faturaTarihi")]
                public string faturaTarihi
                {
                    get
                    {
                        try
                        {
                            if (eMetods.IsNull(_faturaTarihi))
                                return null;
                            return
                                DateTime.ParseExact(_faturaTarihi, "ddMMyyyy", CultureInfo.InvariantCulture).ToString(
                                    "yyyy-MM-dd") + " 00:00:00";
                        }
                        catch (Exception)
                        {
                            return null;
                        }
                    }
                    set => _faturaTarihi = value;
                }

                /// <summary>
                /// faturaSayisi is text, so the count keeps its received form; faturaTutari below
                /// is a nullable decimal.
                /// </summary>
                [JsonProperty("faturaSayisi")]
                public string faturaSayisi { get; set; }

                [JsonProperty("faturaTutari")]
                public decimal? faturaTutari { get; set; }

                [JsonProperty("klinikAdi", NullValueHandling = NullValueHandling.Ignore)]
                public string klinikAdi { get; set; }
            }

            /// <summary>
            /// Health service rows, sharing the YurtDisiHizmeti shape with the education list.
            /// </summary>
            public class YurtDisiSaglikHizmetleri
            {
                [JsonProperty("yurtDisiSaglikHizmeti")]
                public List<YurtDisiHizmeti> yurtDisiSaglikHizmeti { get; set; }
            }

            /// <summary>
            /// Base calculation figures of this return. Some are nullable and some are plain
            /// decimals; plain ones such as istisnalarKarTop, kalanTicariKazanc and
            /// genelOranaTabiMatrah read 0 when unset. Nothing here computes one figure from
            /// another, so totals and their parts are stored as given.
            /// </summary>
            [XmlRoot(ElementName = "matrahBildirimi")]
            public class MatrahBildirimi
            {
                /// <summary>
                /// DefaultValueHandling.Include keeps this member in JSON output even when the
                /// serializer settings omit default values; for a decimal? the default is null, so
                /// an unset figure is written as null.
                /// </summary>
                [JsonProperty("ticariKazancZarar", DefaultValueHandling = DefaultValueHandling.Include)]
                [XmlElement(ElementName = "ticariKazancZarar")]
                public decimal? ticariKazancZarar { get; set; }

                [JsonProperty("ticariKazancKar", DefaultValueHandling = DefaultValueHandling.Include)]
                [XmlElement(ElementName = "ticariKazancKar")]
                public decimal? ticariKazancKar { get; set; }

                [JsonProperty("yatirimIndirimi")]
                [XmlElement(ElementName = "yatirimIndirimi")]
                public decimal? yatirimIndirimi { get; set; }

                [JsonProperty("istisnalarKarTop")]
                [XmlElement(ElementName = "istisnalarKarTop")]
                public decimal istisnalarKarTop { get; set; }

                [JsonProperty("kalanTicariKazanc")]
                [XmlElement(ElementName = "kalanTicariKazanc")]
                public decimal kalanTicariKazanc { get; set; }

                /// <summary>
                /// The serbestMeslek pair is written even at its default, like the ticariKazanc
                /// pair above.
                /// </summary>
                [JsonProperty("serbestMeslekKar", DefaultValueHandling = DefaultValueHandling.Include)]
                [XmlElement(ElementName = "serbestMeslekKar")]
                public decimal? serbestMeslekKar { get; set; }

                [JsonProperty("serbestMeslekZarar", DefaultValueHandling = DefaultValueHandling.Include)]
                [XmlElement(ElementName = "serbestMeslekZarar")]
                public decimal? serbestMeslekZarar { get; set; }

                /// <summary>
                /// karToplami, zararToplami, zarar and the other plain decimals below read 0 when
                /// unset and cannot hold a JSON null.
                /// </summary>
                [JsonProperty("karToplami")]
                [XmlElement(ElementName = "karToplami")]
                public decimal karToplami { get; set; }

                [JsonProperty("zararToplami")]
                [XmlElement(ElementName = "zararToplami")]
                public decimal zararToplami { get; set; }

                [JsonProperty("zarar")]
                [XmlElement(ElementName = "zarar")]
                public decimal zarar { get; set; }

                [JsonProperty("kar", NullValueHandling = NullValueHandling.Ignore)]
                [XmlElement(ElementName = "kar")]
                public decimal kar { get; set; }


                [JsonProperty("mahsupGecmisYilZararlari")]
                [XmlElement(ElementName = "mahsupGecmisYilZararlari")]
                public decimal mahsupGecmisYilZararlari { get; set; }

                [JsonProperty("indirimeEsasTutar")]
                [XmlElement(ElementName = "indirimeEsasTutar")]
                public decimal indirimeEsasTutar { get; set; }

                /// <summary>
                /// Typed list of deductions, separate from indirimToplami, which is not computed
                /// from it here.
                /// </summary>
                [JsonProperty("indirimler")]
                [XmlElement(ElementName = "indirimler")]
                public Indirimler indirimler { get; set; }

                [JsonProperty("indirimToplami")]
                [XmlElement(ElementName = "indirimToplami")]
                public decimal indirimToplami { get; set; }

                [JsonProperty("donemZarari")]
                [XmlElement(ElementName = "donemZarari")]
                public decimal donemZarari { get; set; }

                [JsonProperty("genelOranaTabiMatrah")]
                [XmlElement(ElementName = "genelOranaTabiMatrah")]
                public decimal genelOranaTabiMatrah { get; set; }
            }

            /// <summary>
            /// Wrapper whose deductions are written as repeated indirim elements.
            /// </summary>
            [XmlRoot(ElementName = "indirimler")]
            public class Indirimler
            {
                [JsonProperty("indirim")]
                [XmlElement(ElementName = "indirim")]
                public List<Indirim> indirim { get; set; }
            }

            /// <summary>
            /// One deduction with turu as text and a nullable tutari.
            /// </summary>
            [XmlRoot(ElementName = "indirim")]
            public class Indirim
            {
                [JsonProperty("turu")]
                [XmlElement(ElementName = "turu")]
                public string turu { get; set; }

                [JsonProperty("tutari")]
                [XmlElement(ElementName = "tutari")]
                public decimal? tutari { get; set; }
            }

            /// <summary>
            /// Tax figures of this return plus two typed lists; nullable and plain decimals are
            /// mixed, so unset members read either null or 0 depending on their type.
            /// </summary>
            [XmlRoot(ElementName = "vergiBildirimi")]
            public class VergiBildirimi
            {
                [JsonProperty("matrah")]
                [XmlElement(ElementName = "matrah")]
                public decimal? matrah { get; set; }

                [JsonProperty("hesaplanan")]
                [XmlElement(ElementName = "hesaplanan")]
                public decimal? hesaplanan { get; set; }

                [JsonProperty("oncekiDonemdeHesaplanan")]
                [XmlElement(ElementName = "oncekiDonemdeHesaplanan")]
                public decimal? oncekiDonemdeHesaplanan { get; set; }

                /// <summary>
                /// odenmesiGereken, mahsupTevkifatTutari and devreden are plain decimals while the
                /// amounts around them are nullable, so only these three read 0 when unset.
                /// </summary>
                [JsonProperty("odenmesiGereken")]
                [XmlElement(ElementName = "odenmesiGereken")]
                public decimal odenmesiGereken { get; set; }

                [JsonProperty("mahsupTevkifatTutari")]
                [XmlElement(ElementName = "mahsupTevkifatTutari")]
                public decimal mahsupTevkifatTutari { get; set; }

                [JsonProperty("mahsupTevkifatToplami")]
                [XmlElement(ElementName = "mahsupTevkifatToplami")]
                public decimal? mahsupTevkifatToplami { get; set; }

                [JsonProperty("odenecek")]
                [XmlElement(ElementName = "odenecek")]
                public decimal? odenecek { get; set; }

                [JsonProperty("devreden")]
                [XmlElement(ElementName = "devreden")]
                public decimal devreden { get; set; }

                [JsonProperty("devredenHesaplanGV")]
                [XmlElement(ElementName = "devredenHesaplanGV")]
                public decimal? devredenHesaplanGV { get; set; }

                [JsonProperty("damgaVergisi")]
                [XmlElement(ElementName = "damgaVergisi")]
                public decimal? damgaVergisi { get; set; }


                /// <summary>
                /// The tutulanDefterTurleri and brutKazancDagilimlari lists ride inside this tax
                /// block rather than in the attachments.
                /// </summary>
                [JsonProperty("tutulanDefterTurleri")]
                [XmlElement(ElementName = "tutulanDefterTurleri")]
                public TutulanDefterTurleri tutulanDefterTurleri { get; set; }

                [JsonProperty("brutKazancDagilimlari")]
                [XmlElement(ElementName = "brutKazancDagilimlari")]
                public BrutKazancDagilimlari brutKazancDagilimlari { get; set; }
            }

            /// <summary>
            /// Wrapper whose rows are written as repeated brutKazancDagilimi elements.
            /// </summary>
            [XmlRoot(ElementName = "brutKazancDagilimlari")]
            public class BrutKazancDagilimlari
            {
                [JsonProperty("brutKazancDagilimi")]
                [XmlElement(ElementName = "brutKazancDagilimi")]
                public List<BrutKazancDagilimi> brutKazancDagilimi { get; set; }
            }

            /// <summary>
            /// One row with faaliyetKod, a nullable brutSatisTutari, and the vkn and unvan of the
            /// party as strings.
            /// </summary>
            [XmlRoot(ElementName = "brutKazancDagilimi")]
            public class BrutKazancDagilimi
            {
                [JsonProperty("faaliyetKod")]
                [XmlElement(ElementName = "faaliyetKod")]
                public string faaliyetKod { get; set; }

                [JsonProperty("brutSatisTutari")]
                [XmlElement(ElementName = "brutSatisTutari")]
                public decimal? brutSatisTutari { get; set; }

                [JsonProperty("vkn")]
                [XmlElement(ElementName = "vkn")]
                public string vkn { get; set; }

                [JsonProperty("unvan")]
                [XmlElement(ElementName = "unvan")]
                public string unvan { get; set; }
            }

            /// <summary>
            /// Wrapper whose rows are written as repeated tutulanDefterTuru elements.
            /// </summary>
            [XmlRoot(ElementName = "tutulanDefterTurleri")]
            public class TutulanDefterTurleri
            {

                [JsonProperty("tutulanDefterTuru")]
                [XmlElement(ElementName = "tutulanDefterTuru")]
                public List<TutulanDefterTuru> tutulanDefterTuru { get; set; }
            }

            /// <summary>
            /// One row with ortakVkn, unvan, defterTuru and payOrani, all strings.
            /// </summary>
            [XmlRoot(ElementName = "tutulanDefterTuru")]
            public class TutulanDefterTuru
            {
                [JsonProperty("ortakVkn")]
                [XmlElement(ElementName = "ortakVkn")]
                public string ortakVkn { get; set; }

                [JsonProperty("unvan")]
                [XmlElement(ElementName = "unvan")]
                public string unvan { get; set; }

                [JsonProperty("defterTuru")]
                [XmlElement(ElementName = "defterTuru")]
                public string defterTuru { get; set; }

                /// <summary>
                /// payOrani is a string, so a share value keeps its text form and is neither summed
                /// nor range-checked here.
                /// </summary>
                [JsonProperty("payOrani")]
                [XmlElement(ElementName = "payOrani")]
                public string payOrani { get; set; }
            }
        }

        #endregion Geçici vergi

        #region Poşet Beyannamesi

        /// <summary>
        /// Return body that adds a PosetOzel section; XmlType names its XML type beyanname, and
        /// XmlElement writes the section as an ozel element.
        /// </summary>
        [XmlType(TypeName = "beyanname")]
        public class PosetBeyannamesi : Beyanname
        {
            [JsonProperty("ozel")]
            [XmlElement("ozel")]
            public PosetOzel ozel { get; set; }
        }

        /// <summary>
        /// Specific section: a posetBilgileri list, three product lists sharing the Urun shape,
        /// their totals, per-category amounts and the final figures. Every total is stored as
        /// given; none is derived from its list here.
        /// </summary>
        [XmlRoot(ElementName = "ozel")]
        public class PosetOzel
        {
            /// <summary>
            /// Each member carries both a JsonProperty and an XmlElement with the same name, so
            /// both formats spell them alike.
            /// </summary>
            [JsonProperty("posetBilgileri"), XmlElement("posetBilgileri")]
            public PosetBilgileri posetBilgileri { get; set; }

            [JsonProperty("toplamKazanim"), XmlElement("toplamKazanim")]
            public decimal? toplamKazanim { get; set; }

            [JsonProperty("yurtIciUrunler"), XmlElement("yurtIciUrunler")]
            public YurtIciUrunler yurtIciUrunler { get; set; }

            [JsonProperty("toplamYurtIciKazanim"), XmlElement("toplamYurtIciKazanim")]
            public decimal? toplamYurtIciKazanim { get; set; }

            [JsonProperty("ithalUrunler"), XmlElement("ithalUrunler")]
            public IthalUrunler ithalUrunler { get; set; }

            [JsonProperty("toplamIthalKazanim"), XmlElement("toplamIthalKazanim")]
            public decimal? toplamIthalKazanim { get; set; }

            [JsonProperty("tahsilEdilmeyecekUrunler"), XmlElement("tahsilEdilmeyecekUrunler")]
            public TahsilEdilmeyecekUrunler tahsilEdilmeyecekUrunler { get; set; }

            /// <summary>
            /// The key toplamtahsilEdilmeyecekKazanim has a lower-case t after toplam, unlike its
            /// neighbours, and must be kept as written to match the received data.
            /// </summary>
            [JsonProperty("toplamtahsilEdilmeyecekKazanim"), XmlElement("toplamtahsilEdilmeyecekKazanim")]
            public decimal? toplamtahsilEdilmeyecekKazanim { get; set; }

            [JsonProperty("posetTutar"), XmlElement("posetTutar")]
            public decimal? posetTutar { get; set; }

            [JsonProperty("madeniYagTutar"), XmlElement("madeniYagTutar")]
            public decimal? madeniYagTutar { get; set; }

            [JsonProperty("elektrikTutar"), XmlElement("elektrikTutar")]
            public decimal? elektrikTutar { get; set; }

            [JsonProperty("ambalajTutar"), XmlElement("ambalajTutar")]
            public decimal? ambalajTutar { get; set; }

            [JsonProperty("ilacTutar"), XmlElement("ilacTutar")]
            public decimal? ilacTutar { get; set; }

            [JsonProperty("pilTutar"), XmlElement("pilTutar")]
            public decimal? pilTutar { get; set; }

            [JsonProperty("akuTutar"), XmlElement("akuTutar")]
            public decimal? akuTutar { get; set; }

            [JsonProperty("bitkiselYagTutar"), XmlElement("bitkiselYagTutar")]
            public decimal? bitkiselYagTutar { get; set; }

            [JsonProperty("lastikTutar"), XmlElement("lastikTutar")]
            public decimal? lastikTutar { get; set; }

            [JsonProperty("yurtIciIthalGekapToplam"), XmlElement("yurtIciIthalGekapToplam")]
            public decimal? yurtIciIthalGekapToplam { get; set; }

            /// <summary>
            /// yurtIciIthalGekapToplam, yurtIciIthalGekap, devredenGekap and odenecekGekap are
            /// stored as given; this class does not derive one from another.
            /// </summary>
            [JsonProperty("yurtIciIthalGekap"), XmlElement("yurtIciIthalGekap")]
            public decimal? yurtIciIthalGekap { get; set; }

            [JsonProperty("devredenGekap"), XmlElement("devredenGekap")]
            public decimal? devredenGekap { get; set; }

            [JsonProperty("odenecekGekap"), XmlElement("odenecekGekap")]
            public decimal? odenecekGekap { get; set; }

            /// <summary>
            /// Wrapper whose entries are written as repeated posetBilgisi elements.
            /// </summary>
            [XmlRoot(ElementName = "posetBilgileri")]
            public class PosetBilgileri
            {
                [JsonProperty("posetBilgisi"), XmlElement("posetBilgisi")]
                public List<PosetBilgisi> posetBilgisi { get; set; }

                /// <summary>
                /// One entry with place, party number and title, month, count and amount.
                /// </summary>
                [XmlRoot(ElementName = "posetBilgisi")]
                public class PosetBilgisi
                {
                    [JsonProperty("ulke"), XmlElement("ulke")]
                    public string ulke { get; set; }

                    [JsonProperty("il"), XmlElement("il")]
                    public string il { get; set; }
                    [JsonProperty("vknTckn"), XmlElement("vknTckn")]
                    public string vknTckn { get; set; }
                    [JsonProperty("unvan"), XmlElement("unvan")]
                    public string unvan { get; set; }

                    /// <summary>
                    /// ay is a string here, unlike the int month in Donem, so it keeps the text
                    /// given.
                    /// </summary>
                    [JsonProperty("ay"), XmlElement("ay")]
                    public string ay { get; set; }

                    /// <summary>
                    /// posetAdedi is a nullable int, so an absent count stays null rather than 0.
                    /// </summary>
                    [JsonProperty("posetAdedi"), XmlElement("posetAdedi")]
                    public int? posetAdedi { get; set; }

                    [JsonProperty("kazanimTutari"), XmlElement("kazanimTutari")]
                    public decimal? kazanimTutari { get; set; }
                }
            }

            /// <summary>
            /// The ithal, yurtIci and tahsilEdilmeyecek product lists all reuse Urun, so a change
            /// to Urun changes all three.
            /// </summary>
            [XmlRoot(ElementName = "ithalUrunler")]
            public class IthalUrunler
            {
                [JsonProperty("ithalUrun"), XmlElement("ithalUrun")]
                public List<Urun> ithalUrun { get; set; }
            }

            [XmlRoot(ElementName = "tahsilEdilmeyecekUrunler")]
            public class TahsilEdilmeyecekUrunler
            {
                [JsonProperty("tahsilEdilmeyecekUrun"), XmlElement("tahsilEdilmeyecekUrun")]
                public List<Urun> tahsilEdilmeyecekUrun { get; set; }
            }

            [XmlRoot(ElementName = "yurtIciUrunler")]
            public class YurtIciUrunler
            {
                [JsonProperty("yurtIciUrun"), XmlElement("yurtIciUrun")]
                public List<Urun> yurtIciUrun { get; set; }
            }

            /// <summary>
            /// One product line. birimTutar is a string while miktar is an int? and tutar a
            /// decimal?, so nothing here multiplies miktar by birimTutar or checks tutar against
            /// them.
            /// </summary>
            public class Urun
            {
                [JsonProperty("urun"), XmlElement("urun")]
                public string urun { get; set; }

                [JsonProperty("birimTutar"), XmlElement("birimTutar")]
                public string birimTutar { get; set; }

                [JsonProperty("miktar"), XmlElement("miktar")]
                public int? miktar { get; set; }

                [JsonProperty("tutar"), XmlElement("tutar")]
                public decimal? tutar { get; set; }

                /// <summary>
                /// dayanak is the only Urun member left out of JSON when null; the others follow
                /// the serializer settings.
                /// </summary>
                [JsonProperty("dayanak", NullValueHandling = NullValueHandling.Ignore), XmlElement("dayanak")]
                public string dayanak { get; set; }

            }
        }

        #endregion
    }
}
