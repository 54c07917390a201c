/*
 * Static helpers shared by the forms. Logla appends to a log file and can show a dialog, and the
 * null checks treat DBNull like null. Enums are bound to combo boxes through their descriptions.
 * The Selenium lookups wait up to ElementBeklemeSuresi and return null instead of throwing. Many
 * helpers call Logla on failure, so its lock and silent catch apply to all of them.
 */
using Newtonsoft.Json;
using OpenQA.Selenium;
using OpenQA.Selenium.Support.UI;
using Ralvaro.Forms;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace Ralvaro.Classes
{
    /// <summary>
    /// Ortak yardımcılar: log, boş kontrolü, enum açıklamaları, tarayıcı, grid ve dosya işlemleri.
    /// </summary>
    public static class eMetods
    {
        /// <summary>
        /// Serializes appends from threads of this process so concurrent lines don't interleave;
        /// other processes are not covered.
        /// </summary>
        private static readonly object LogKilit = new object();
        /// <summary>
        /// Shared limit for ElementBul and TarayiciBeklet; a missing element blocks the caller
        /// about 30 seconds before null comes back.
        /// </summary>
        private static readonly TimeSpan ElementBeklemeSuresi = TimeSpan.FromSeconds(30);

        #region Log ve Kontroller
        /// <summary>
        /// Mesajı program dizinindeki log dosyasına yazar, istenirse ekranda gösterir ve mesajı geri döndürür.
        /// </summary>
        public static string Logla(this string Mesaj, string Tip = "", bool Goster = false)
        {
            // A failed write is swallowed so logging can't throw into the caller; the dialog and
            // the return value still follow. The file name is appended to ProgramDizin without
            // inserting a separator.
            try
            {
                lock (LogKilit)
                    File.AppendAllText(ProgramTanimlar.ProgramDizin + "DalnoTra.log", $"{DateTime.Now:dd.MM.yyyy HH:mm:ss} [{Tip}] {Mesaj}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
            if (Goster)
                oDialog.Goster(Mesaj, BosveyaNull(Tip) ? "Dikkat" : Tip);
            return Mesaj;
        }

        public static bool IsNull(this object Deger) => Deger == null || Deger is DBNull;

        public static bool BosveyaNull(this string Deger) => string.IsNullOrEmpty(Deger);

        /// <summary>
        /// Listedeki yazılardan biri metnin içinde geçiyorsa true döner.
        /// </summary>
        public static bool In(this string Deger, params string[] Liste) => Liste.Any(s => s != null && (Deger ?? "").Contains(s));

        /// <summary>
        /// Plain equality through Contains. For string arguments the non-generic string overload
        /// wins, so strings get substring matching instead: "abcd".In("bc") is true there, while
        /// InEsitse would give false.
        /// </summary>
        public static bool In<T>(this T Deger, params T[] Liste) => Liste.Contains(Deger);

        /// <summary>
        /// Metin listedeki yazılardan birine eşitse true döner.
        /// </summary>
        public static bool InEsitse(this string Deger, params string[] Liste) => Liste.Contains(Deger);

        /// <summary>
        /// Null and DBNull both become an empty string, so row and cell values can be compared as
        /// text.
        /// </summary>
        public static string toStr(object Deger) => IsNull(Deger) ? string.Empty : Deger.ToString();

        public static string TirnakEkle(this string Deger) => $"'{Deger}'";

        public static string toJSON(this object Deger) => JsonConvert.SerializeObject(Deger);

        public static T JsondanCevir<T>(this string Json) where T : class => eMethods.JsondanCevir<T>(Json);
        #endregion

        #region Enum
        /// <summary>
        /// The boxed enum value goes through EnumDescriptionTypeConverter; because of
        /// Deger.GetType(), a null Deger throws NullReferenceException.
        /// </summary>
        public static string AciklamaGetir<T>(T Deger) => new EnumDescriptionTypeConverter(Deger.GetType()).ConvertTo(null, null, Deger, typeof(string)).ToString();

        public static string KategoriGetir<T>(T Deger) => new EnumCategortyTypeConverter(Deger.GetType()).ConvertTo(null, null, Deger, typeof(string)).ToString();

        /// <summary>
        /// The anonymous property names Deger and Aciklama must match the ValueMember and
        /// DisplayMember strings below. Items come in Enum.GetValues order, sorted by underlying
        /// value, and each value must fit in an int for Convert.ToInt32.
        /// </summary>
        private static object EnumListesi<T>() => Enum.GetValues(typeof(T)).Cast<T>().Select(s => new { Deger = Convert.ToInt32(s), Aciklama = AciklamaGetir(s) }).ToList();

        public static void EnumDoldur<T>(this ComboBox Item, T Varsayilan)
        {
            Item.DataSource = EnumListesi<T>();
            Item.ValueMember = "Deger";
            Item.DisplayMember = "Aciklama";
            // SelectedValue is an int to match Deger, and it has to be set after DataSource and
            // ValueMember.
            Item.SelectedValue = Convert.ToInt32(Varsayilan);
        }

        public static void EnumDoldur<T>(this DataGridViewComboBoxColumn Item, T Varsayilan)
        {
            Item.DataSource = EnumListesi<T>();
            Item.ValueMember = "Deger";
            Item.DisplayMember = "Aciklama";
            // A column has no selected value, so the default's description is only the text shown
            // in cells whose value is null.
            Item.DefaultCellStyle.NullValue = AciklamaGetir(Varsayilan);
        }
        #endregion

        #region Tarayıcı
        public static IWebElement ElementBul(IWebDriver Driver, By Aranan, cGecisScreen GecisEkrani)
        {
            try
            {
                // WebDriverWait polls FindElement until it succeeds or 30 seconds pass; a timeout
                // ends up in the catch below.
                return new WebDriverWait(Driver, ElementBeklemeSuresi).Until(d => d.FindElement(Aranan));
            }
            catch (Exception ex)
            {
                GecisEkrani?.ProcessYaziDegistir($"Bulunamadı: {Aranan}");
                Logla($"{Aranan} bulunamadı. {ex.Message}", "ElementBul");
                // Callers get null instead of an exception and must check for it; the screen
                // message is skipped when GecisEkrani is null.
                return null;
            }
        }

        public static ReadOnlyCollection<IWebElement> ElementleriBul(IWebDriver Driver, By Aranan, cGecisScreen GecisEkrani)
        {
            // Serves only as a wait for the first match, and its null result is ignored.
            // FindElements then returns every current match, or an empty collection after the
            // timeout.
            ElementBul(Driver, Aranan, GecisEkrani);
            return Driver.FindElements(Aranan);
        }

        public static void KeyGonder(IWebElement Element, string Yazi, bool Temizle = false)
        {
            if (Temizle)
                Element.Clear();
            Element.SendKeys(Yazi ?? string.Empty);
        }

        public static void Tikla(IWebElement Element) => Element.Click();

        public static void Git(IWebDriver Driver, string Adres) => Driver.Navigate().GoToUrl(Adres);

        public static object JavaScriptCalistir(IWebDriver Driver, string Kod, int Bekle = 0)
        {
            // The cast throws InvalidCastException if Driver lacks IJavaScriptExecutor. Bekle is a
            // blocking sleep in milliseconds after the script returns.
            var Sonuc = ((IJavaScriptExecutor)Driver).ExecuteScript(Kod);
            if (Bekle > 0)
                Thread.Sleep(Bekle);
            return Sonuc;
        }

        /// <summary>
        /// Sayfa yüklenene kadar bekler, ardından istenen milisaniye kadar daha bekler.
        /// </summary>
        public static void TarayiciBeklet(IWebDriver Driver, int Bekle = 0)
        {
            try
            {
                // Polls document.readyState until it reads "complete"; a timeout is logged, not
                // thrown, and the extra sleep still runs.
                new WebDriverWait(Driver, ElementBeklemeSuresi).Until(d => toStr(((IJavaScriptExecutor)d).ExecuteScript("return document.readyState")) == "complete");
            }
            catch (Exception ex)
            {
                Logla(ex.Message, "TarayiciBeklet");
            }
            if (Bekle > 0)
                Thread.Sleep(Bekle);
        }
        #endregion

        #region XML ve Grid
        public static string YaziGetir(XmlNode Node) => Node == null ? string.Empty : Node.InnerText;

        /// <summary>
        /// Elemanın yazısını döner; eleman yoksa veya boşsa DBNull döner.
        /// </summary>
        public static object Veri(XmlElement Eleman) => BosveyaNull(Eleman?.InnerText) ? (object)DBNull.Value : Eleman.InnerText;

        /// <summary>
        /// Kolon.Index is used directly, so Kolon must belong to this grid; Satir is a row index.
        /// </summary>
        public static object GetRowCellValue(DataGridView Grid, int Satir, DataGridViewColumn Kolon) => Grid.Rows[Satir].Cells[Kolon.Index].Value;

        public static void SetRowCellValue(DataGridView Grid, int Satir, DataGridViewColumn Kolon, object Deger)
        {
            // Invoke is synchronous, so even from a worker thread the value is set before this
            // returns.
            if (Grid.InvokeRequired)
                Grid.Invoke(new Action(() => Grid.Rows[Satir].Cells[Kolon.Index].Value = Deger));
            else
                Grid.Rows[Satir].Cells[Kolon.Index].Value = Deger;
        }

        /// <summary>
        /// Kolonu Deger (veya Deger2) olan satırların sıralarını döner; Adet sıfırdan büyükse o kadarıyla sınırlar.
        /// </summary>
        public static List<int> GetRowIndexByValue(DataGridView Grid, DataGridViewColumn Kolon, object Deger, object Deger2 = null, int Adet = 0)
        {
            var Siralar = new List<int>();
            foreach (DataGridViewRow Satir in Grid.Rows)
            {
                if (Satir.IsNewRow)
                    continue;
                var Hucre = Satir.Cells[Kolon.Index].Value;
                // Matching is by text through Esit, so an int 5 in the cell matches Deger "5". A
                // null Deger2 is ignored rather than matched, so only Deger can look for empty
                // cells.
                if (Esit(Hucre, Deger) || (Deger2 != null && Esit(Hucre, Deger2)))
                    Siralar.Add(Satir.Index);
                if (Adet > 0 && Siralar.Count == Adet)
                    break;
            }
            return Siralar;
        }

        /// <summary>
        /// Null and DBNull equal each other and nothing else; other values compare as ToString
        /// text, which for numbers depends on the current culture.
        /// </summary>
        private static bool Esit(object Hucre, object Deger) => IsNull(Deger) ? IsNull(Hucre) : !IsNull(Hucre) && toStr(Hucre) == toStr(Deger);

        /// <summary>
        /// Tablonun ilk kolonunu değer, ikinci kolonunu açıklama olarak kullanır.
        /// </summary>
        public static void Doldur(DataGridViewComboBoxColumn Kolon, DataTable Tablo)
        {
            Action Doldurma = () =>
            {
                Kolon.DataSource = Tablo;
                // Columns[0] and Columns[1] throw IndexOutOfRangeException when the table has
                // fewer than two columns.
                Kolon.ValueMember = Tablo.Columns[0].ColumnName;
                Kolon.DisplayMember = Tablo.Columns[1].ColumnName;
            };
            // A column not yet in a grid has no control to marshal to, so it is filled on the
            // calling thread.
            if (Kolon.DataGridView != null && Kolon.DataGridView.InvokeRequired)
                Kolon.DataGridView.Invoke(Doldurma);
            else
                Doldurma();
        }

        public static DataTable ToDataTable<T>(List<T> Liste)
        {
            // One column per public instance property and one row per item; an empty list gives
            // the columns and no rows.
            var Tablo = new DataTable(typeof(T).Name);
            var Ozellikler = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);
            foreach (var Ozellik in Ozellikler)
            {
                // DataColumn can't take Nullable<T>, so the underlying type is used, and an enum
                // property becomes a column of its underlying integer type.
                var Tip = Nullable.GetUnderlyingType(Ozellik.PropertyType) ?? Ozellik.PropertyType;
                Tablo.Columns.Add(Ozellik.Name, Tip.IsEnum ? Enum.GetUnderlyingType(Tip) : Tip);
            }
            foreach (var Kayit in Liste)
            {
                var Satir = Tablo.NewRow();
                foreach (var Ozellik in Ozellikler)
                {
                    var Deger = Ozellik.GetValue(Kayit, null);
                    // Null becomes DBNull, and enum values are converted to the integer type of
                    // the column created above.
                    Satir[Ozellik.Name] = Deger == null ? DBNull.Value : Deger is Enum ? Convert.ChangeType(Deger, Enum.GetUnderlyingType(Deger.GetType())) : Deger;
                }
                Tablo.Rows.Add(Satir);
            }
            return Tablo;
        }

        /// <summary>
        /// DoubleBuffered is protected on DataGridView, so it is set by reflection with NonPublic
        /// binding.
        /// </summary>
        public static void DoubleBuffer(this DataGridView Grid) =>
            typeof(DataGridView).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Grid, true, null);

        /// <summary>
        /// Needs a column named "isaret"; only cells holding boolean true count. ToList takes a
        /// snapshot, so the grid may change while the caller iterates.
        /// </summary>
        public static IEnumerable<DataGridViewRow> IsaretliKayitlariGetir(this DataGridView Grid) =>
            Grid.Rows.Cast<DataGridViewRow>().Where(s => !s.IsNewRow && s.Cells["isaret"].Value is true).ToList();

        /// <summary>
        /// Herhangi bir hücresinde aranan yazı geçen satırların işaret kolonunu işaretler, diğerlerinin işaretini kaldırır.
        /// </summary>
        public static void GriddeArama(this DataGridView Grid, string IsaretKolonu, string Aranan)
        {
            // Commits a pending cell edit so the scan sees current values.
            Grid.EndEdit();
            foreach (DataGridViewRow Satir in Grid.Rows)
            {
                if (Satir.IsNewRow)
                    continue;
                // The mark column is excluded from the search. An empty Aranan marks every row
                // that has another column, since IndexOf of an empty string is 0; a null Aranan
                // throws ArgumentNullException.
                Satir.Cells[IsaretKolonu].Value = Satir.Cells.Cast<DataGridViewCell>()
                    .Any(c => c.OwningColumn.Name != IsaretKolonu && toStr(c.Value).IndexOf(Aranan, StringComparison.CurrentCultureIgnoreCase) >= 0);
            }
        }
        #endregion

        #region Dosya ve Diğer
        /// <summary>
        /// Dosya başka bir işlem tarafından kullanılmıyorsa true döner; olmayan dosya için beklenecek bir şey yoktur.
        /// </summary>
        public static bool Dosya_Hazir(string Dosya)
        {
            if (!File.Exists(Dosya))
                return true;
            try
            {
                // FileShare.None fails with IOException while another handle is open; other
                // exceptions, such as access denial, reach the caller.
                using (File.Open(Dosya, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Dosyanın salt okunur ve benzeri özniteliklerini kaldırır ki taşınabilsin veya silinebilsin.
        /// </summary>
        public static void Dosyayi_Birak(string Dosya)
        {
            if (File.Exists(Dosya))
                File.SetAttributes(Dosya, FileAttributes.Normal);
        }

        public static void DosyayaYazdir(string Dizin, string Yazi) => eMethods.DosyayaYazdir(Dizin, Yazi);

        public static void Temizle(DirectoryInfo Dizin)
        {
            // Empties Dizin but keeps Dizin itself. Each failure is logged and the loop moves on,
            // so some items may remain.
            foreach (var Dosya in Dizin.GetFiles())
                try { Dosya.Delete(); } catch (Exception ex) { Logla(ex.Message, "Temizle"); }
            foreach (var AltDizin in Dizin.GetDirectories())
                try { AltDizin.Delete(true); } catch (Exception ex) { Logla(ex.Message, "Temizle"); }
        }

        public static void Icerik(Label Etiket, string Yazi)
        {
            if (Etiket.InvokeRequired)
                Etiket.Invoke(new Action(() => Etiket.Text = Yazi));
            else
                Etiket.Text = Yazi;
        }

        public static bool MailAdresiKontrolEt(string Adres)
        {
            try
            {
                return new MailAddress(Adres).Address == Adres.Trim();
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Dosyayı seçilen yazıcıya gönderir.
        /// </summary>
        public static void DosyaYazdir(this PrintDialog Yazici, string Dosya)
        {
            try
            {
                // Uses the shell's printto verb with the quoted printer name. This works only when
                // the program registered for the file type supports printto; any failure is logged
                // and shown.
                Process.Start(new ProcessStartInfo(Dosya)
                {
                    Verb = "printto",
                    Arguments = $"\"{Yazici.PrinterSettings.PrinterName}\"",
                    UseShellExecute = true,
                    CreateNoWindow = true,
                    WindowStyle = ProcessWindowStyle.Hidden
                });
            }
            catch (Exception ex)
            {
                Logla($"{Dosya} yazdırılamadı. {ex.Message}", "Yazdır", true);
            }
        }
        #endregion
    }
}
