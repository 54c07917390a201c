/*
 * Runs the main screen's start-up and the company-record save against files written beside the
 * test runner, then checks the static ProgramTanimlar settings, the private centre panel and the
 * SQLite table. A timer set up in the constructor dismisses modal messages, and Dispose deletes
 * the files and the TEMP folder so each test starts without them.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Ralvaro.Classes;
using Ralvaro.Forms;
using Xunit;

// Every part shares the static ProgramTanimlar settings, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Ralvaro.Tests
{
    public class BaslangicTests : IDisposable
    {
        // The program's folder is the running exe's: under the test runner, the runner's folder.
        private readonly string Dizin = Path.GetDirectoryName(Application.ExecutablePath) + Path.DirectorySeparatorChar;
        private readonly string GorevDosyasi;
        private readonly string AyarDosyasi;
        /// <summary>
        /// A Windows Forms timer ticks only while a message loop runs on this thread. A modal
        /// dialog's own loop provides one, so the timer can reach dialogs that BaslangicAyarlari
        /// shows.
        /// </summary>
        private readonly Timer DialogKapatici = new Timer { Interval = 200 };

        public BaslangicTests()
        {
            // The task and settings file names end with the test process's second command-line
            // argument; without one, indexing [1] throws and the test class cannot be built.
            GorevDosyasi = Dizin + "DalnoTra." + Environment.GetCommandLineArgs()[1];
            AyarDosyasi = Dizin + "DalnoTraAyarlar." + Environment.GetCommandLineArgs()[1];
            // Modal messages of the start are answered as a user would.
            DialogKapatici.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                    if (f.Modal)
                        f.DialogResult = DialogResult.OK;
            };
            DialogKapatici.Start();
        }

        public void Dispose()
        {
            DialogKapatici.Dispose();
            // File.Delete does nothing for an absent file, so tests that never created some of
            // these still clean up without error.
            foreach (var dosya in new[] { GorevDosyasi, AyarDosyasi, Dizin + "Db.Db", Dizin + "DalnoTra.log" })
                File.Delete(dosya);
            if (Directory.Exists(Dizin + "TEMP"))
                Directory.Delete(Dizin + "TEMP", true);
        }

        /// <summary>
        /// Reads the private panel_orta field by reflection; if that field is renamed, GetField
        /// yields null and GetValue throws a NullReferenceException.
        /// </summary>
        private static Panel OrtaPanel(frmAnaEkran ekran) =>
            (Panel)typeof(frmAnaEkran).GetField("panel_orta", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(ekran);

        [Fact]
        public void Gorev_dosyasindaki_is_orta_panelde_acilir()
        {
            // Chrome's installer registers its path; the start checks it before the dispatch.
            Registry.SetValue(@"HKEY_CURRENT_USER\Software\Microsoft\Windows\CurrentVersion\App Paths\chrome.exe", "", "/usr/bin/chromium");
            File.WriteAllLines(GorevDosyasi, new[] { "[TicaretSicileGir]", "BaslikAdi=TicaretSicileGir", "Program=0", "FirmaUnvani=ABC LTD" });
            File.WriteAllLines(AyarDosyasi, new[] { "[Ayarlar]", "SQLConstr=Integrated Security=SSPI; Data Source=.;Connect Timeout=180" });

            var ekran = new frmAnaEkran();
            ekran.BaslangicAyarlari();

            Assert.Equal(eGorev.TicaretSicileGir, ProgramTanimlar.Islem);
            Assert.Equal(CagiranProgram.RalvaroDOS, ProgramTanimlar.CagiranProgram);
            Assert.IsType<frmTicaretSicil>(Assert.Single(OrtaPanel(ekran).Controls));
            // SQL-mode screens connect with the settings file's connection string.
            Assert.Equal("Integrated Security=SSPI; Data Source=.;Connect Timeout=180", ProgramTanimlar.SQLConstr);
        }

        [Fact]
        public void Gorev_dosyasi_yoksa_ve_Db_varsa_tanimlama_modu_acilir()
        {
            // Db.Db is copied from the test output folder to sit next to the executable, with no
            // task file present.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Db.Db"), Dizin + "Db.Db", true);

            var ekran = new frmAnaEkran();
            ekran.BaslangicAyarlari();

            Assert.Equal(CagiranProgram.Disardan, ProgramTanimlar.CagiranProgram);
            Assert.Empty(OrtaPanel(ekran).Controls);
        }
        [Fact]
        public void Tarayici_secimi_ayar_dosyasina_yazilir()
        {
            // The Tarayici key read back below can only come from TarayiciSec writing this fresh
            // file; the static path stays changed after the test.
            ProgramTanimlar.program_tanimlari = Path.GetTempFileName();
            ProgramTanimlar.Tarayici = browserSecenekleri.Firefox;

            Assert.Equal(browserSecenekleri.Firefox, new frmAnaEkran().TarayiciSec());
            Assert.Equal("Firefox", new INIFile(ProgramTanimlar.program_tanimlari).OkuString("Ayarlar", "Tarayici"));
        }

        [Fact]
        public void Yeni_firma_Db_ye_eklenir()
        {
            // Each run saves into its own copy of Db.Db under a unique name, so earlier runs
            // cannot add rows to the single-row check.
            ProgramTanimlar.SQLiteDbDosyasi = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".Db");
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Db.Db"), ProgramTanimlar.SQLiteDbDosyasi);
            var kayit = new frmKayit(KayitYontemleri.Yeni);
            // The apostrophe in the name must come back unchanged through the save and the read.
            kayit.Controls.Find("firmaunvani", true)[0].Text = "O'NEIL LTD";
            kayit.Controls.Find("vergino", true)[0].Text = "1234567890";

            // The private click handler is called directly with a null sender, so the save runs
            // without the form being shown.
            typeof(frmKayit).GetMethod("btnKaydet_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(kayit, new object[] { null, EventArgs.Empty });

            var sqlite = new clsSQLiteDb(ProgramTanimlar.SQLiteDbDosyasi);
            sqlite.DbAc();
            var tablo = sqlite.DataTableDondurwithDataAdapter("SELECT firmaunvani, vergino FROM GNL_FIRMATANIMLAR");
            sqlite.DbKapat();
            Assert.Equal("O'NEIL LTD", ((System.Data.DataRow)Assert.Single(tablo.Rows))["firmaunvani"]);
        }
    }
}
