/*
 * Drives four screens of the program in SQL mode against a live SQL Server database and checks
 * both what the controls show and what the database holds afterwards. Private fields and event
 * handlers are reached through reflection. The constructor points the shared static
 * ProgramTanimlar settings at SQL mode, the connection string and a fresh per-test ini path, and
 * Dispose switches the mode back and removes the folder. Each test writes its ini sections first,
 * runs the UI work through Calistir, and asserts only after that returns, reading rows back
 * through Oku.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Dialogs;
using Ralvaro.Forms;
using Ralvaro.UserControls;
using Xunit;

namespace Ralvaro.Tests
{
    /// <summary>
    /// SQL mode (Program=1) against the SQL Server stand-in stubs/services/sqlserver.py on
    /// 127.0.0.1:1433 with its example data (veritabani.sql); .ci/run starts it.
    /// </summary>
    public class SQLModuTests : IDisposable
    {
        /// <summary>
        /// Members are found by name at run time, so renaming a control field or handler in a
        /// screen breaks these tests only when they run, not when they compile.
        /// </summary>
        private const BindingFlags Gizli = BindingFlags.Instance | BindingFlags.NonPublic;
        private const string Baglanti = "Data Source=127.0.0.1,1433;Initial Catalog=ORKATEMP;User ID=sa;Password=x;Connect Timeout=10";
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder. The
        /// trailing separator is there because paths are joined by plain concatenation, as in the
        /// ini path below.
        /// </summary>
        private readonly string Dizin = Path.Combine(Path.GetTempPath(), "sqlmodu_" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
        /// <summary>
        /// Titles of every dialog opened during Calistir, in the order they appeared.
        /// </summary>
        private readonly List<string> Acilanlar = new List<string>();

        public SQLModuTests()
        {
            Directory.CreateDirectory(Dizin);
            // These static settings must be in place before any screen is constructed, because the
            // screens read them while they load.
            ProgramTanimlar.CagiranProgram = CagiranProgram.RalvaroSQL;
            ProgramTanimlar.SQLConstr = Baglanti;
            ProgramTanimlar.program_ini = Dizin + "DalnoTra.001";
        }

        public void Dispose()
        {
            ProgramTanimlar.CagiranProgram = CagiranProgram.RalvaroDOS;
            // Deletes recursively, which removes the ini file and the declaration folder tree
            // written by the tests.
            Directory.Delete(Dizin, true);
        }

        /// <summary>
        /// A missing field makes GetField return null, so the lookup fails with a
        /// NullReferenceException rather than a clear message.
        /// </summary>
        private static T Alan<T>(object nesne, string ad) => (T)nesne.GetType().GetField(ad, Gizli).GetValue(nesne);

        private static void Cagir(object nesne, string ad, params object[] parametreler) =>
            nesne.GetType().GetMethod(ad, Gizli).Invoke(nesne, parametreler);

        private static DataTable Oku(string sorgu)
        {
            // Uses its own connection, separate from the ones the screens opened, and closes it
            // once the table has been filled.
            var db = new clsSQLDb(Baglanti);
            var tablo = db.DataTableDondurwithDataAdapter(sorgu);
            db.SQLBaglantiKapat();
            return tablo;
        }

        /// <summary>
        /// Runs the screen's work on an STA thread in the Turkish culture the program is made for;
        /// every dialog that opens is noted by its title and answered Yes.
        /// </summary>
        private void Calistir(Action is_) => MaliyeTests.EkrandaCalistir(() =>
        {
            // Culture is per thread, so it is set inside the work on the UI thread, where Turkish
            // dates and letters such as "İ" are parsed and compared.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("tr-TR");
            is_();
        }, f => { Acilanlar.Add(f.Text); f.DialogResult = DialogResult.Yes; });

        [Fact]
        public void BeyannameYoneticisi_ListelerVeritabanindan_Goruntuler_BeyannameKontroluGonderildiIsaretler()
        {
            File.WriteAllLines(ProgramTanimlar.program_ini, new[] { "[YeniVDBeyannameYoneticisi]", "FirmaVergiNo=", "BeyannameTipi=" });
            ProgramTanimlar.VDDizin = Dizin;
            // Layout is folder, user code, tax number, year. Each file name holds type, tax number
            // and a period range as MMyyyy; for example, 022024 gives the asserted donem of 1
            // February 2024.
            var yil = Path.Combine(Dizin, "34012", "1234567890", "2024");
            Directory.CreateDirectory(yil);
            File.WriteAllText(Path.Combine(yil, "KDV1_1234567890_022024-022024-B.PDF"), "b");
            File.WriteAllText(Path.Combine(yil, "MUHSGK_1234567890_012024-012024-B.PDF"), "b");
            // SIGORTA's number is its own, so the type name sent back is SIGORTA.
            File.WriteAllText(Path.Combine(yil, "SIGORTA_1234567890_032024-032024-B.PDF"), "b");
            // Clears every mark first, so the final query sees only rows marked during this run.
            new clsSQLDb(Baglanti).SorguCalistir("UPDATE BEYANNAME SET gonderildi = 0");

            int firma = 0, satir = 0;
            string smmm = null, unvan = null;
            Calistir(() =>
            {
                var form = new Form();
                var uc = new uc_BeyannameYoneticisi(form, new VergiDaireKullaniciBilgileri { KullaniciKodu = "34012" });
                form.Controls.Add(uc);
                form.Show();
                // Lets pending messages run so the load handlers fill the firm grid and the combo
                // before they are read.
                Application.DoEvents();
                firma = Alan<DataGridView>(uc, "grid_firmalar").Rows.Count;
                smmm = Alan<ComboBox>(uc, "cb_smmm").Text;
                Alan<DateTimePicker>(uc, "date_baslangic").Value = new DateTime(2024, 1, 1);
                Alan<DateTimePicker>(uc, "date_bitis").Value = new DateTime(2024, 12, 31);
                // The filter keeps the 2024 range set just above, which the assertions expect to
                // give three declaration rows.
                Cagir(uc, "btnFiltreUygula_Click", null, EventArgs.Empty);
                var grid = Alan<DataGridView>(uc, "grid_beyannameler");
                satir = grid.Rows.Count;
                // The firm column is a combo bound to the firm list: the title shown for the number.
                var firmalar = (DataTable)((DataGridViewComboBoxColumn)grid.Columns["firmaunvani"]).DataSource;
                // The combo cell stores the tax number, and the firm table maps it back to the
                // title that the grid displays.
                unvan = firmalar.Select($"tcvergino = '{grid.Rows[0].Cells["firmaunvani"].Value}'")[0]["unvan"].ToString();
                grid.CurrentCell = grid.Rows[0].Cells["vergidonemi"];
                // Opens a dialog whose title ends in the firm's tax number; the assertion on
                // Acilanlar checks for that title.
                Cagir(uc, "görüntüleToolStripMenuItem_Click", null, EventArgs.Empty);
                // After this click, every declaration whose PDF was placed above is expected to be
                // marked gonderildi = 1.
                Cagir(uc, "toolStripButton1_Click", null, EventArgs.Empty);
                form.Close();
            });

            Assert.Equal(3, firma);
            Assert.Equal("ALİ VURAL", smmm);
            Assert.Equal(3, satir);
            Assert.Equal("ÖRNEK TİCARET LTD ŞTİ", unvan);
            Assert.Contains(Acilanlar, t => t.EndsWith(" - 1234567890"));
            var isaretli = Oku("SELECT beyannametur, donem FROM BEYANNAME WHERE gonderildi = 1 ORDER BY beyannametur");
            // Rows are ordered by type and flattened into type and period pairs, so the order of
            // this array matters.
            Assert.Equal(new object[] { "KDV1", new DateTime(2024, 2, 1), "MUHSGK", new DateTime(2024, 1, 1), "SIGORTA", new DateTime(2024, 3, 1) },
                isaretli.Rows.Cast<DataRow>().SelectMany(r => r.ItemArray));
        }

        [Fact]
        public void EVizite_KayitliRaporlar_TarihFiltresi_DegisiklikKaydedilir()
        {
            // Sections named like 123-4 and 567-1 list firms by code, each with a title.
            File.WriteAllLines(ProgramTanimlar.program_ini, new[] { "[TopluVizite]", "Islem=99", "[123-4]", "FirmaUnvani=A", "[567-1]", "FirmaUnvani=B" });
            ProgramTanimlar.Islem = eGorev.TopluVizite;

            int tumu = 0;
            string[] filtreli = null;
            int yeniDurum = 0;
            Calistir(() =>
            {
                // The constructor loads the grid with reports in every status before any filter is
                // applied.
                var frm = new frmeVizite(new Form(), eViziteDurumlari.Hepsi);
                var grid = Alan<DataGridView>(frm, "grid_eVizite");
                tumu = ((DataTable)grid.DataSource).Rows.Count;
                Alan<DateTimePicker>(frm, "date_baslangic").Value = new DateTime(2024, 3, 1);
                Alan<DateTimePicker>(frm, "date_bitis").Value = new DateTime(2024, 6, 30);
                Cagir(frm, "btn_FiltreUygula_Click", null, EventArgs.Empty);
                var tablo = (DataTable)grid.DataSource;
                filtreli = tablo.Rows.Cast<DataRow>().Select(r => r["adisoyadi"].ToString()).OrderBy(a => a).ToArray();
                // A status changed in the grid, then "Değişiklikleri Kaydet".
                var satir = tablo.Select("tckimliknr = '23456789138'")[0];
                // Flips 2 to 1 and any other value to 2, so the value always differs from the
                // stored one and the save can be seen.
                yeniDurum = (int)satir["durum"] == 2 ? 1 : 2;
                satir["durum"] = yeniDurum;
                Cagir(frm, "btnKaydetClick", null, EventArgs.Empty);
            });

            Assert.Equal(7, tumu);
            Assert.Equal(new[] { "BURAK AYDIN", "ELİF ÖZTÜRK", "MEHMET KAYA", "ZEYNEP ŞAHİN" }, filtreli);
            var kayit = Oku("SELECT durum, bas_istirahat FROM TMP_ISTIRAHATRAPOR WHERE tckimliknr = '23456789138'");
            // The save writes the changed status. The start date and the row count checked below
            // show it neither altered other columns nor added or dropped rows.
            Assert.Equal(yeniDurum, kayit.Rows.Cast<DataRow>().Single()["durum"]);
            Assert.Equal(new DateTime(2024, 3, 11), kayit.Rows[0]["bas_istirahat"]);
            Assert.Equal(7, Oku("SELECT * FROM TMP_ISTIRAHATRAPOR").Rows.Count);
        }

        [Fact]
        public void SGKToplu_FirmanınKayitlari_TarihFiltresiDaraltir()
        {
            File.WriteAllLines(ProgramTanimlar.program_ini, new[] { "[TopluGirisCikisSorgula]", "[123-4]", "FirmaUnvani=A", "[567-1]", "FirmaUnvani=B" });
            ProgramTanimlar.Yil = "2024";

            string[] ikinciFirma = null, filtreli = null;
            Calistir(() =>
            {
                var form = new Form();
                var uc = new uc_sgkTopluIslemler(form);
                form.Controls.Add(uc);
                form.Show();
                var firmalar = Alan<DataGridView>(uc, "grid_firmalar");
                var personel = Alan<DataGridView>(uc, "grid_GirisCikis");
                // Rows are sorted as firm code plus identity number, so the grid's own order does
                // not matter.
                string[] Satirlar() => personel.Rows.Cast<DataGridViewRow>()
                    .Select(r => r.Cells["firmakodu"].Value + " " + r.Cells["tckimliknr"].Value).OrderBy(a => a).ToArray();

                firmalar.CurrentCell = firmalar.Rows[1].Cells["unvan"];
                // Both arguments are null, so the handler is expected to act on the current cell
                // alone.
                Cagir(uc, "grid_firmalar_CellDoubleClick", null, null);
                ikinciFirma = Satirlar();

                // Exits (the default) of the first company between 1 January and 31 July.
                firmalar.CurrentCell = firmalar.Rows[0].Cells["unvan"];
                Alan<DateTimePicker>(uc, "date_baslangic").Value = new DateTime(2024, 1, 1);
                Alan<DateTimePicker>(uc, "date_bitis").Value = new DateTime(2024, 7, 31);
                // Expected to narrow the list to the single record asserted below.
                Cagir(uc, "btn_FiltreUygula_Click", null, EventArgs.Empty);
                filtreli = Satirlar();
                form.Close();
            });

            Assert.Equal(new[] { "567-1 78901234688", "567-1 89012345798", "567-1 90123456808" }, ikinciFirma);
            Assert.Equal(new[] { "123-4 12345678028" }, filtreli);
        }

        [Fact]
        public void MailDialogu_AliciMukellefinKayitliAdresi()
        {
            DataTable mukellef = null;
            // Looks up the taxpayer by number through a fresh connection passed to the dialog; the
            // third constructor argument is null.
            Calistir(() => mukellef = new dialogMail(FormAcilisYontemi.TekIslem, new clsSQLDb(Baglanti), null).MukellefBilgileriGetir("56789012468"));

            // Single requires exactly one matching row as well as the stored address.
            Assert.Equal("ahmet.arslan@ornekkirtasiye.example", mukellef.Rows.Cast<DataRow>().Single()["eposta"]);
        }
    }
}
