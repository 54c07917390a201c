/*
 * Unit tests for the shared helpers: the task-file loader, the INI reader and writer, the In and
 * InEsitse matchers, null checks, decimal parsing and the SQLite grid filler. Each test works on
 * its own temporary file or database copy.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Ralvaro.Classes;
using Xunit;

namespace Ralvaro.Tests
{
    public class CekirdekTests
    {
        [Fact]
        public void GorevDosyasi_IlkBolumdenOkunur_BosluklarKirpilir_OlmayanSayiEksiBir()
        {
            var dosya = Path.GetTempFileName();
            File.WriteAllLines(dosya, new[]
            {
                "[TopluVizite]", "BaslikAdi=[TopluVizite]", "DonemYil= 2022 ", "Program=1", "FirmaUnvani=  ABC LTD  ",
                "[123-4]", "FirmaUnvani=BAŞKA FİRMA", "Entegrator_Kodu=50"
            });
            ProgramTanimlar.program_ini = dosya;

            // Only the first section is read, so Entegrator_Kodu=50 under [123-4] is ignored and
            // stays -1, the value for a missing number. A missing text field such as SmmmParola
            // gives an empty string, values are trimmed, and the brackets in BaslikAdi's value are
            // dropped.
            var alanlar = Alan_Tanimlari.Yukle(dosya);

            Assert.Equal("TopluVizite", alanlar.BaslikAdi);
            Assert.Equal("2022", alanlar.DonemYil);
            Assert.Equal("ABC LTD", alanlar.FirmaUnvani);
            Assert.Equal(1, alanlar.Program);
            Assert.Equal(-1, alanlar.Entegrator_Kodu);
            Assert.Equal(string.Empty, alanlar.SmmmParola);
        }

        [Fact]
        public void INIFile_YazilanDegerOkunur_SilinenAnahtarBosDoner()
        {
            var dosya = Path.GetTempFileName();
            using (var ini = new INIFile(dosya))
            {
                ini.Yaz("Ayarlar", "Tarayici", "Chrome");
                ini.Yaz("DefterBeyan", "Token", "abc");
                // A second write to the same key replaces its value, and the lookup below uses
                // lower-case names, so section and key matching ignores case.
                ini.Yaz("Ayarlar", "Tarayici", "Firefox");
                // Deleting the only key of DefterBeyan still leaves that section in
                // AlanlarListesi.
                ini.KeySil("DefterBeyan", "Token");

                Assert.Equal(new[] { "Ayarlar", "DefterBeyan" }, ini.AlanlarListesi);
                Assert.Equal("Firefox", ini.OkuString("ayarlar", "tarayici"));
                Assert.Equal(string.Empty, ini.OkuString("DefterBeyan", "Token"));
            }
        }

        [Fact]
        public void In_YazidaIcerir_EnumdaEsittir_InEsitseTamEsitlikIster()
        {
            // For strings In is true when any candidate appears inside the text, and an empty text
            // matches an empty candidate; for enums it is equality, and InEsitse needs the whole
            // text to equal a candidate.
            Assert.True(eMetods.In("Güvenlik Resmini Hatalı Girdiniz", new[] { "Hatalı" }));
            Assert.False(eMetods.In("Giriş başarılı", "geçersiz", "hatalı"));
            Assert.True("".In("kullanici", ""));
            Assert.True(eGorev.TopluCikis.In(eGorev.TopluGiris, eGorev.TopluCikis));
            Assert.False(eGorev.TopluGiris.In(eGorev.TopluCikis));
            Assert.False(eMetods.InEsitse("Hatalı giriş", "Hatalı"));
            Assert.True(eMetods.InEsitse("", "kullanici", ""));
        }

        [Fact]
        public void Logla_MesajiDondurur_IsNull_NullVeDBNullIcinDogru()
        {
            Assert.Equal(@"C:\TEMP\dosya.zip", eMetods.Logla(@"C:\TEMP\dosya.zip", "", false));
            Assert.True(eMetods.IsNull(null));
            Assert.True(DBNull.Value.IsNull());
            Assert.False("".IsNull());
        }

        [Fact]
        public void ToDecimal_EksiIsaretAyiracSayilmaz()
        {
            // A leading minus is a sign, not a separator: comma is the decimal mark and dot the
            // thousands separator, so "-1.234,56" gives -1234.56.
            Assert.Equal(-1.5m, "-1,5".ToDecimal());
            Assert.Equal(-1234.56m, "-1.234,56".ToDecimal());
        }

        [Fact]
        public void SQLiteDb_FirmaTanimlariniGrideDoldurur()
        {
            var db = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Db.Db"), db);
            // The row is inserted straight through Mono.Data.Sqlite, so only the reading side of
            // clsSQLiteDb is under test.
            using (var baglanti = new SqliteConnection($"Data Source={db};Version=3;"))
            {
                baglanti.Open();
                var komut = baglanti.CreateCommand();
                komut.CommandText = "INSERT INTO GNL_FIRMATANIMLAR (firmaunvani, vergino) VALUES ('ABC LTD', '1234567890')";
                komut.ExecuteNonQuery();
            }

            var sqlite = new clsSQLiteDb(db);
            Assert.True(sqlite.DbAc());
            var grid = new DataGridView();
            sqlite.GridViewDoldur(grid, "GNL_FIRMATANIMLAR");
            sqlite.DbKapat();

            var tablo = (DataTable)grid.DataSource;
            Assert.Single(tablo.Rows);
            Assert.Equal("ABC LTD", tablo.Rows[0]["firmaunvani"]);
        }
    }
}
