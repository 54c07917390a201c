/*
 * Reads and edits an INI file as a list of text lines. Every public call reloads the whole file
 * through Satirlar and finds its target line with AnahtarSirasi and BolumAdi. Changes then rewrite
 * the whole file with File.WriteAllLines. Nothing is cached between calls, so changes made on disk
 * by others show up on the next call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Ralvaro.Classes
{
    /// <summary>
    /// INI dosyasını okur ve yazar. Her işlem dosyayı diskten yeniden okur; bölüm ve anahtar adlarında
    /// büyük/küçük harf ayrımı yapılmaz. Dosya ANSI (1254) okunur, BOM varsa ona göre.
    /// </summary>
    public class INIFile : IDisposable
    {
        /// <summary>
        /// The reader may switch to another encoding when it finds a byte order mark, but every
        /// write uses code page 1254.
        /// </summary>
        private static readonly Encoding Kodlama = Encoding.GetEncoding(1254);
        private readonly string Dosya;

        public INIFile(string Yol)
        {
            Dosya = Yol;
        }

        /// <summary>
        /// Dosyadaki bölüm adları, dosyadaki sırasıyla.
        /// </summary>
        public string[] AlanlarListesi => Satirlar().Select(BolumAdi).Where(s => s != null).ToArray();

        public string OkuString(string Bolum, string Anahtar)
        {
            var Satirlar_ = Satirlar();
            var Sira = AnahtarSirasi(Satirlar_, Bolum, Anahtar);
            // The value is everything after the first '=', trimmed, so "Yol = a=b" yields "a=b"; a
            // missing key gives an empty string.
            return Sira < 0 ? string.Empty : Satirlar_[Sira].Substring(Satirlar_[Sira].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// Anahtar yoksa veya sayı değilse -1 döner.
        /// </summary>
        public int OkuInteger(string Bolum, string Anahtar) => int.TryParse(OkuString(Bolum, Anahtar), out var Deger) ? Deger : -1;

        public bool OkuBool(string Bolum, string Anahtar)
        {
            var Deger = OkuString(Bolum, Anahtar);
            // Only "1" or "true" in any case count as true; a missing key, "0" or "yes" give
            // false.
            return Deger == "1" || Deger.Equals("true", StringComparison.OrdinalIgnoreCase);
        }

        public void Yaz(string Bolum, string Anahtar, object Deger)
        {
            var Satirlar_ = Satirlar();
            var Satir = $"{Anahtar}={Deger}";
            var Sira = AnahtarSirasi(Satirlar_, Bolum, Anahtar);
            // An existing key is overwritten in place as Anahtar=Deger, losing its original
            // spacing; Deger goes through string interpolation, so null writes an empty value.
            if (Sira >= 0)
                Satirlar_[Sira] = Satir;
            else
            {
                var BolumSirasi = Satirlar_.FindIndex(s => Esit(BolumAdi(s), Bolum));
                if (BolumSirasi < 0)
                {
                    Satirlar_.Add($"[{Bolum}]");
                    Satirlar_.Add(Satir);
                }
                else
                {
                    // Walk forward to the next section header, then back over trailing blank
                    // lines. With "[A]","x=1","","[B]", Son stops at 3, steps back to 2, and y=2
                    // lands between x=1 and the blank line.
                    var Son = BolumSirasi + 1;
                    while (Son < Satirlar_.Count && BolumAdi(Satirlar_[Son]) == null)
                        Son++;
                    while (Son > BolumSirasi + 1 && Satirlar_[Son - 1].Trim() == string.Empty)
                        Son--;
                    Satirlar_.Insert(Son, Satir);
                }
            }
            File.WriteAllLines(Dosya, Satirlar_, Kodlama);
        }

        public void KeySil(string Bolum, string Anahtar)
        {
            var Satirlar_ = Satirlar();
            var Sira = AnahtarSirasi(Satirlar_, Bolum, Anahtar);
            if (Sira < 0)
                return;
            // Only the first matching line is removed; a duplicate key further down stays, and a
            // missing key leaves the file untouched.
            Satirlar_.RemoveAt(Sira);
            File.WriteAllLines(Dosya, Satirlar_, Kodlama);
        }

        public void Dispose()
        {
        }

        private List<string> Satirlar()
        {
            if (!File.Exists(Dosya))
                return new List<string>();
            // A missing file reads as no lines, so the first Yaz creates it. Trailing newlines are
            // trimmed so the final line break adds no empty entry, but an empty file still yields
            // one empty line.
            using (var Okuyucu = new StreamReader(Dosya, Kodlama, true))
                return Okuyucu.ReadToEnd().TrimEnd('\r', '\n').Split(new[] { "\r\n", "\n" }, StringSplitOptions.None).ToList();
        }

        private static string BolumAdi(string Satir)
        {
            var s = Satir.Trim();
            return s.StartsWith("[") && s.EndsWith("]") ? s.Substring(1, s.Length - 2).Trim() : null;
        }

        private static bool Esit(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

        /// <summary>
        /// Tracks the section each line falls under; lines before any header match no non-null
        /// Bolum. Lines starting with ';' are skipped, and key names are trimmed and compared
        /// ignoring case. The first match wins, even when the same header appears twice.
        /// </summary>
        private static int AnahtarSirasi(List<string> Satirlar_, string Bolum, string Anahtar)
        {
            string Gecerli = null;
            for (int i = 0; i < Satirlar_.Count; i++)
            {
                var Ad = BolumAdi(Satirlar_[i]);
                if (Ad != null)
                    Gecerli = Ad;
                else if (Esit(Gecerli, Bolum) && Satirlar_[i].Contains('=') && !Satirlar_[i].TrimStart().StartsWith(";")
                         && Esit(Satirlar_[i].Substring(0, Satirlar_[i].IndexOf('=')).Trim(), Anahtar))
                    return i;
            }
            return -1;
        }
    }
}
