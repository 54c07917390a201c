/*
 * Holds process-wide program settings. Alan_Tanimlari is a bag of company, period and credential
 * fields filled from the first section of an INI file by matching key names to property names.
 * ProgramTanimlar exposes static paths, flags, version numbers and the loaded Alan_Tanimlari
 * through AlanTanimlar, and FileWatcherParametreleri is a small static holder for a watched path
 * and found file. Two enum converters turn enum values into display text taken from their
 * Description or Category attributes.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Globalization;
using System.Windows.Forms;

namespace Ralvaro.Classes
{
    /// <summary>
    /// Every public read-write property is loaded by name in Yukle, so renaming a property changes
    /// the INI key it is read from.
    /// </summary>
    public sealed class Alan_Tanimlari
    {
        public string XML_Dosya_Adi { get; set; }//1
        public string UserNo { get; set; }
        public int Program { get; set; }
        public int DefterTur { get; set; }//2
        public string DonemYil { get; set; }//3
        public string DonemAy { get; set; }

        public string FirmaTuru { get; set; }//4
        public string FirmaKodu { get; set; }//5
        public string FirmaUnvani { get; set; }
        public string FirmaAdi { get; set; }
        public string FirmaSoyadi { get; set; }
        public string FirmaVergiNo { get; set; }//6
        public string FirmaTckimlikno { get; set; }//7
        public string FirmaNace { get; set; }//8

        public string DonemTarihIlk { get; set; } //9 - D/MM/YYYY
        public string DonemTarihSon { get; set; } //10 - D/MM/YYYY

        public string SmmmKullaniciKod { get; set; }//11
        public string SmmmParola { get; set; }//12
        public string SmmmSifre { get; set; }//13
        public string SmmmSirket { get; set; }//14
        public string SmmmVergiNo { get; set; }//15
        public string SmmmTcKimlikNo { get; set; }//16
        public string SmmmNoterKullanici { get; set; }//17
        public string SmmmNoterSifre { get; set; }//18
        public string InternetRalvaro { get; set; }//19
        public string VergiDaUserKod { get; set; }//20
        public string VergiDaParola { get; set; }//21
        public string VergiDaSifre { get; set; }//22
        public string SgkIntKullanici { get; set; }//23
        public string SgkIntKullaniEk { get; set; }//24
        public string SgkIntSistemSifre { get; set; }//25
        public string SgkIntIsyeri { get; set; }//26
        public string IskurNo { get; set; }//27
        public string IskurIntKullanici { get; set; }//28
        public string IskurIntSifre { get; set; }//29
        public string PortalUstKullanici { get; set; }
        public string PortalKullaniciKodu { get; set; }//30
        public string PortalKullaniciParola { get; set; }//31

        public string apiKey { get; set; }
        public string apiSecretKey { get; set; }

        public string FirmaFtpServer { get; set; }
        public string FirmaFtpUserName { get; set; }
        public string FirmaFtpUserPass { get; set; }
        public string TicaretSicilMudur { get; set; }
        public string TicaretSicilMudurAdi { get; set; }
        public string TicaretSicilNo { get; set; }
        public string PersTckimliknr { get; set; }

        public int Entegrator_Kodu { get; set; }
        public string webService_Kullanici { get; set; }
        public string WebService_Parola { get; set; }
        public string WebService_SatisEposta { get; set; }
        public string WebService_AlisEPosta { get; set; }

        /// <summary>
        /// Raw value as assigned; must not be set to null, because the getter calls Replace on it.
        /// </summary>
        private string _baslikadi = string.Empty;
        /// <summary>
        /// Strips every square bracket on read, so a stored [Firma A] is returned as Firma A.
        /// </summary>
        public string BaslikAdi { get { return _baslikadi.Replace("[", string.Empty).Replace("]", string.Empty); } set { _baslikadi = value; } }

        /// <summary>
        /// Reads the INI file whose path is in ProgramTanimlar.program_ini, so that path must be
        /// set first. Each public property's name is the key looked up in the first section from
        /// AlanlarListesi. Strings are trimmed, ints and bools use the matching typed reader, and
        /// properties of any other type keep their defaults.
        /// </summary>
        public static Alan_Tanimlari Yukle(string IniDosyaYolu)
        {
            var at = new Alan_Tanimlari();
            var ini = new INIFile(ProgramTanimlar.program_ini);
            // At least one section must exist, or Alanlar[0] throws.
            var Alanlar = ini.AlanlarListesi;
            foreach (var _prop in at.GetType().GetProperties())
            {
                if (_prop.PropertyType == typeof(System.String))
                    _prop.SetValue(at, ini.OkuString(Alanlar[0], _prop.Name).Trim(), null);
                else if (_prop.PropertyType == typeof(System.Int32))
                    _prop.SetValue(at, ini.OkuInteger(Alanlar[0], _prop.Name), null);
                else if (_prop.PropertyType == typeof(System.Boolean))
                    _prop.SetValue(at, ini.OkuBool(Alanlar[0], _prop.Name), null);
            }

            return at;
        }


    }

    /// <summary>
    /// Static state shared by the whole process; most paths start empty and must be assigned before
    /// they are used.
    /// </summary>
    public class ProgramTanimlar
    {
        public static string ProgramDizin = string.Empty;
        public static bool ProgramKapat = false;
        public static string Program_Temp_Dizini = string.Empty;
        public static string BeyannameSurucu = @"C:\";
        public static string SGKDizin = string.Empty;
        public static string VDDizin = string.Empty;
        public static string TopluBeyannameDizin = string.Empty;
        public static string SQLiteDbDosyasi = string.Empty;
        public static string ProgramDizini_Exe = string.Empty;
        public static string program_ini = string.Empty;
        public static string program_tanimlari = string.Empty;
        public static string dll_ini = string.Empty;
        public static string browser_ini = string.Empty;
        public static string TerminalNo = string.Empty;
        public static eGorev Islem { get; set; } = eGorev.ProgramiAc;
        public static string Program_Calisma_Dizini { get; set; }
        public static string Yil = "";
        public static string Ay = "";
        /// <summary>
        /// XPath selecting td cells with class labelsmall9 inside tr rows that carry no class
        /// attribute.
        /// </summary>
        public static string IstirahatSorgulamaKod = "//tr[not(@class)]/td[@class=\"labelsmall9\"]";
        public static string SQLConstr = string.Empty;
        public static string ProgramWEBdizini = "https://indir.vendor.example/app/";
        public static CagiranProgram CagiranProgram = CagiranProgram.RalvaroSQL;
        public static FirmaBilgileri FirmaBilgileri = null;
        /// <summary>
        /// Filled from Alan_Tanimlari.Yukle; EdmESMMMService reads credentials and the XML file
        /// name from it, so it must be loaded before such services run.
        /// </summary>
        public static Alan_Tanimlari AlanTanimlar { get; set; }

        #region BROWSER HESAPLARI
        public static browserSecenekleri Tarayici = browserSecenekleri.Chrome;
        public static string TarayiciYolu = string.Empty;
        public static string Tarayici_ExeAdi = string.Empty;
        #endregion

        public static bool GuvenlikKoduOtoGir = true;

        /// <summary>
        /// The backslashes make each slash literal, so dates format as dd/MM/yyyy even under a
        /// culture whose date separator is a dot.
        /// </summary>
        public static string TarihFormati = @"dd\/MM\/yyyy";

        public static int ProgramVersion = 2000009; // Program'ı Son Versiyonunu Kontrole Etmemizi Sağlar...

        public static int DLLVersion = 100006; // Program'ı DLL Versiyonunu Kontrole Etmemizi Sağlar...
        public static int BrowserVersion = 100005; // Program Tarayıcı Dll Kontrolü Yapabilmek için

        public static string strProgramVersionu = "v2.0010 - [11.01.2022 17:20]"; // Ekranda Görünmesini Sağlar...
        public static string ProgramTarihi = "";


    }

    /// <summary>
    /// Plain static values shared between whatever code sets and checks them.
    /// </summary>
    public static class FileWatcherParametreleri
    {
        public static string Yol { get; set; }
        public static bool DosyaBulundu { get; set; }
        public static string DosyaAdi = "";
    }

    #region Combo için 
    /// <summary>
    /// Enum converter that displays a field's DescriptionAttribute text instead of its name.
    /// </summary>
    public class EnumDescriptionTypeConverter : EnumConverter
    {
        public EnumDescriptionTypeConverter(Type type)
            : base(type)
        {
        }

        /// <summary>
        /// Only conversion to string is customised: null gives an empty string, a field with a
        /// non-empty Description gives that text, and one without gives the enum name. A value with
        /// no matching field, such as an undefined number or a flags combination whose ToString is
        /// "A, B", also gives an empty string; other target types go to EnumConverter.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value != null)
                {
                    System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
                    if (fi != null)
                    {
                        DescriptionAttribute[] attributes = ((DescriptionAttribute[])(fi.GetCustomAttributes(typeof(DescriptionAttribute), false)));
                        return ((attributes.Length > 0) && (!String.IsNullOrEmpty(attributes[0].Description))) ? attributes[0].Description : value.ToString();
                    }
                }

                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    /// <summary>
    /// Same lookup as EnumDescriptionTypeConverter but reads CategoryAttribute, falling back to the
    /// enum name when the category is missing or empty.
    /// </summary>
    public class EnumCategortyTypeConverter : EnumConverter
    {
        public EnumCategortyTypeConverter(Type type)
            : base(type)
        {
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string))
            {
                if (value != null)
                {
                    System.Reflection.FieldInfo fi = value.GetType().GetField(value.ToString());
                    if (fi != null)
                    {
                        CategoryAttribute[] attributes = ((CategoryAttribute[])(fi.GetCustomAttributes(typeof(CategoryAttribute), false)));
                        return ((attributes.Length > 0) && (!String.IsNullOrEmpty(attributes[0].Category))) ? attributes[0].Category : value.ToString();
                    }
                }

                return string.Empty;
            }

            return base.ConvertTo(context, culture, value, destinationType);
        }
    }

    #endregion
}
