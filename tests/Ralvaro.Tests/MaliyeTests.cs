/*
 * Tests the tax office form's file naming, the cleanup done by bulk sending, the declaration
 * manager's PDF scan and the start of browser tasks. BeyannameXml writes a minimal declaration
 * into a fresh folder from GeciciDizin. XMLDosyaAdiniHazirla turns that declaration into a file
 * name made of the tax office code, the TC or tax number, kodVer and the period's first and last
 * day. Any step that may open a form runs through EkrandaCalistir on an STA thread, whose timer
 * hands each modal form to a callback, so a dialog can be accepted or dismissed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using System.Threading;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Dialogs;
using Ralvaro.Forms;
using Ralvaro.UserControls;
using Xunit;

namespace Ralvaro.Tests
{
    public class MaliyeTests
    {
        /// <summary>
        /// Non-public instance members only; this reaches the private fields and methods of the
        /// forms and controls below.
        /// </summary>
        private const BindingFlags Gizli = BindingFlags.Instance | BindingFlags.NonPublic;

        private static string GeciciDizin()
        {
            var dizin = Path.Combine(Path.GetTempPath(), "maliye_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dizin);
            return dizin;
        }

        /// <summary>
        /// Writes a GİB declaration XML with the nodes XMLDosyaAdiniHazirla reads.
        /// </summary>
        private static string BeyannameXml(string dizin, string tip, string ay, string yil, string tckn = "12345678901",
            string dilim = null, string kodVer = "KDV1")
        {
            // A random file name, so each result depends only on the name XMLDosyaAdiniHazirla
            // builds.
            var dosya = Path.Combine(dizin, Guid.NewGuid().ToString("N") + ".xml");
            // vdKodu 034255 and vergiNo 1234567890 are fixed. When tckn or dilim is null, its
            // element is left out entirely rather than written empty.
            File.WriteAllText(dosya,
                $"<beyanname kodVer=\"{kodVer}\"><genel><idari><vdKodu>034255</vdKodu>" +
                $"<donem><tip>{tip}</tip><ay>{ay}</ay><yil>{yil}</yil>{(dilim == null ? "" : $"<dilim>{dilim}</dilim>")}</donem></idari>" +
                $"<mukellef><vergiNo>1234567890</vergiNo>{(tckn == null ? "" : $"<tcKimlikNo>{tckn}</tcKimlikNo>")}" +
                "<soyadi>ABC</soyadi><adi>LTD</adi></mukellef></genel></beyanname>");
            return dosya;
        }

        /// <summary>
        /// Runs the action on an STA thread; every form that opens meanwhile is handed to
        /// formaYap (closed by default), so modal dialogs do not block the test.
        /// </summary>
        internal static void EkrandaCalistir(Action is_, Action<Form> formaYap = null)
        {
            // Unlike the ESMMMTests version, nothing is recorded. A formaYap that neither closes
            // the form nor sets DialogResult leaves the dialog open, so the job blocks until
            // Join's 60 s limit fails the test.
            Exception hata = null;
            var th = new Thread(() =>
            {
                var zamanlayici = new System.Windows.Forms.Timer { Interval = 200 };
                zamanlayici.Tick += (s, e) =>
                {
                    // Runs every 200 ms on the UI thread, so a form that stays open is handed to
                    // formaYap again on each tick.
                    foreach (var f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                        (formaYap ?? (x => x.Close()))(f);
                };
                zamanlayici.Start();
                try { is_(); }
                catch (Exception ex) { hata = ex; }
                finally { zamanlayici.Dispose(); }
            });
            th.SetApartmentState(ApartmentState.STA);
            th.Start();
            Assert.True(th.Join(TimeSpan.FromSeconds(60)), "UI iş parçacığı bitmedi");
            if (hata != null) throw new Exception("UI hatası", hata);
        }

        /// <summary>
        /// The owner is a new Form that is never shown.
        /// </summary>
        private static frmMaliyeIslemleri MaliyeFormu() => new frmMaliyeIslemleri(new Form());

        [Fact]
        public void XMLDosyaAdi_Aylik_TCKimlikVergiNoyaUstun_AySonuDahil()
        {
            var dizin = GeciciDizin();
            var xml = BeyannameXml(dizin, "aylik", "2", "2024");

            var ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, false, dizin);

            // Month 2 of 2024 ends on the 29th, as 2024 is a leap year. The 11-digit TC is used
            // even though vergiNo is present, and dizin and the name are joined with a backslash.
            Assert.Equal(dizin + @"\034255_12345678901_KDV1_01022024-29022024.xml", ad);
        }

        [Fact]
        public void XMLDosyaAdi_TCKimlikYoksaVergiNo_UcAylikUcAyKapsar()
        {
            var dizin = GeciciDizin();
            var xml = BeyannameXml(dizin, "3aylik", "4", "2023", tckn: null);

            var ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, false, dizin);

            // 3aylik from month 4 covers April through June, 01042023 to 30062023. With no
            // tcKimlikNo, the 10-digit vergiNo is used.
            Assert.Equal(dizin + @"\034255_1234567890_KDV1_01042023-30062023.xml", ad);
        }

        [Fact]
        public void XMLDosyaAdi_Gecici_YilBasindanDonemAySonuna()
        {
            var dizin = GeciciDizin();
            var xml = BeyannameXml(dizin, "gecici", "9", "2023", kodVer: "GGECICI");

            var ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, false, dizin);

            // gecici for month 9 starts on 1 January rather than at the quarter's start and ends
            // on 30 September. kodVer GGECICI appears in the name as given.
            Assert.Equal(dizin + @"\034255_12345678901_GGECICI_01012023-30092023.xml", ad);
        }

        [Fact]
        public void XMLDosyaAdi_GeciciOzel_BitisDilimeGore()
        {
            var dizin = GeciciDizin();
            var xml = BeyannameXml(dizin, "geciciozel", "12", "2023", dilim: "1");

            var ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, false, dizin);

            // The end date, 31 March, comes from dilim 1 and not from ay 12; the start is 1
            // January.
            Assert.Equal(dizin + @"\034255_12345678901_KDV1_01012023-31032023.xml", ad);
        }

        [Fact]
        public void XMLDosyaAdi_Yillik_TumYil()
        {
            var dizin = GeciciDizin();
            var xml = BeyannameXml(dizin, "yillik", "", "2022");

            var ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, false, dizin);

            // yillik with an empty ay covers the whole of 2022.
            Assert.Equal(dizin + @"\034255_12345678901_KDV1_01012022-31122022.xml", ad);
        }

        [Fact]
        public void BDP_SecilenSurucude_EBynBeyannamelerTCKNAltDizini()
        {
            var xml = BeyannameXml(GeciciDizin(), "aylik", "2", "2024");
            string ad = null;

            // With true, a drive choice dialog opens. dialogSecim gets DialogResult OK, which
            // closes it as accepted, so the name is built under EByn\Beyannameler\<TC> on the
            // chosen drive.
            EkrandaCalistir(() => ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, true),
                f => { if (f is dialogSecim) f.DialogResult = DialogResult.OK; else f.Close(); });

            Assert.EndsWith(@"EByn\Beyannameler\12345678901\034255_12345678901_KDV1_01022024-29022024.xml", ad);
            // The chosen drive is not fixed, so the test checks only that the path starts with one
            // of the machine's drive roots.
            Assert.Contains(DriveInfo.GetDrives().Select(d => d.Name), s => ad.StartsWith(s));
        }

        [Fact]
        public void BDP_SurucuSecimindenVazgecilirseBosDoner()
        {
            var xml = BeyannameXml(GeciciDizin(), "aylik", "2", "2024");
            string ad = null;

            // The default callback closes the drive dialog without accepting it, and an empty
            // string comes back.
            EkrandaCalistir(() => ad = MaliyeFormu().XMLDosyaAdiniHazirla(xml, true));

            Assert.Equal(string.Empty, ad);
        }

        [Fact]
        public void TopluBeyannameGonder_XMLDisindakiDosyalariSiler_XMLleriBirakir()
        {
            var dizin = GeciciDizin();
            ProgramTanimlar.TopluBeyannameDizin = dizin;
            var xml = BeyannameXml(dizin, "aylik", "2", "2024");
            var gecerli = Path.Combine(dizin, "034255_12345678901_KDV1_01022024-29022024.xml");
            // The valid XML is renamed to the name format XMLDosyaAdiniHazirla produces.
            File.Move(xml, gecerli);
            // bozuk.XML has the extension but not XML content. It is expected to survive, so files
            // are kept by extension, not by content.
            var bozuk = Path.Combine(dizin, "bozuk.XML");
            File.WriteAllText(bozuk, "xml değil");
            File.WriteAllText(Path.Combine(dizin, "notlar.txt"), "x");
            File.WriteAllText(Path.Combine(dizin, "eByn.zip"), "x");

            // The grid dialog is closed (not Yes), so no portal work starts.
            EkrandaCalistir(() => MaliyeFormu().TopluBeyannameGonder());

            // Only the .txt and .zip files are expected to be removed.
            Assert.Equal(new[] { gecerli, bozuk }.OrderBy(s => s), Directory.GetFiles(dizin).OrderBy(s => s));
        }

        [Fact]
        public void BeyannameYoneticisi_SadeceBPDFleriListeler_TahakkukuEslestirir()
        {
            var kok = GeciciDizin() + Path.DirectorySeparatorChar;
            ProgramTanimlar.VDDizin = kok;
            // Under the VDDizin root, the layout is accountant, then tax number, then year.
            var yil = Path.Combine(kok, "SMMM1", "1234567890", "2024");
            Directory.CreateDirectory(yil);
            var kdv = Path.Combine(yil, "KDV1_1234567890_012024-012024-B.PDF");
            File.WriteAllText(kdv, "b");
            // The KDV1 declaration gets a matching -T tahakkuk. MUHSGK gets none, and its
            // tahakkukyol is expected as DBNull.
            File.WriteAllText(kdv.Replace("-B.PDF", "-T.PDF"), "t");
            var muh = Path.Combine(yil, "MUHSGK_1234567890_022024-022024-B.PDF");
            File.WriteAllText(muh, "b");
            // A -T file with no -B file and a -B file whose name breaks the pattern must both be
            // left out, so five files give two rows.
            File.WriteAllText(Path.Combine(yil, "KDV1_1234567890_032024-032024-T.PDF"), "yalnız tahakkuk");
            File.WriteAllText(Path.Combine(yil, "bozuk-B.PDF"), "ad kurala uymuyor");

            DataTable tablo = null;
            EkrandaCalistir(() =>
            {
                var uc = new uc_BeyannameYoneticisi(new Form(), new VergiDaireKullaniciBilgileri());
                var tip = typeof(uc_BeyannameYoneticisi);
                // No SQL server here: an unconnected clsSQLDb lets the accountant combo's change
                // handler fail quietly.
                tip.GetField("Db", Gizli).SetValue(uc, FormatterServices.GetUninitializedObject(typeof(clsSQLDb)));
                var smmm = (ComboBox)tip.GetField("cb_smmm", Gizli).GetValue(uc);
                smmm.DataSource = new List<string> { "SMMM1" };
                tip.GetField("IlkAcilis", Gizli).SetValue(uc, false);

                // The private BeyannameleriArastir is invoked with an empty string and fills the
                // private dtBeyannameler.
                tip.GetMethod("BeyannameleriArastir", Gizli).Invoke(uc, new object[] { "" });
                tablo = (DataTable)tip.GetField("dtBeyannameler", Gizli).GetValue(uc);
            });

            // Rows are sorted by beyannametip, so the checks below do not depend on scan order;
            // KDV1 is then expected first.
            var satirlar = tablo.Rows.Cast<DataRow>().OrderBy(r => (int)r["beyannametip"]).ToList();
            Assert.Equal(2, satirlar.Count);
            Assert.Equal((int)GIB_Beyanname_Turleri.KDV1, satirlar[0]["beyannametip"]);
            Assert.Equal("1234567890", satirlar[0]["tcvergino"]);
            // The period 012024 gives donem 1 January 2024.
            Assert.Equal(new DateTime(2024, 1, 1), satirlar[0]["donem"]);
            Assert.Equal(kdv, satirlar[0]["beyanyol"]);
            Assert.Equal(kdv.Replace("-B.PDF", "-T.PDF"), satirlar[0]["tahakkukyol"]);
            Assert.Equal((int)GIB_Beyanname_Turleri.MUHSGK, satirlar[1]["beyannametip"]);
            Assert.Equal(muh, satirlar[1]["beyanyol"]);
            Assert.Equal(DBNull.Value, satirlar[1]["tahakkukyol"]);
        }

        [Theory]
        [InlineData(eGorev.VergiLevhasiIndir)]
        [InlineData(eGorev.SGKIseGiris)]
        public void IslemeBasla_TarayiciAcilamazsaBeklemeBiter(eGorev islem)
        {
            // IE's driver is not here, so no driver is made; the wait for the worker must end.
            ProgramTanimlar.Tarayici = browserSecenekleri.Ie;
            ProgramTanimlar.Islem = islem;
            // Keeps existing settings if there are any and creates empty ones only when none
            // exist.
            ProgramTanimlar.AlanTanimlar = ProgramTanimlar.AlanTanimlar ?? new Alan_Tanimlari();
            try
            {
                EkrandaCalistir(() =>
                {
                    // SGKIseGiris starts from the SGK form's private Shown handler, invoked
                    // directly with a null sender; the other task starts from IslemeBasla.
                    if (islem == eGorev.SGKIseGiris)
                        typeof(eSGKIslemleri).GetMethod("eSGKIslemleri_Shown", Gizli).Invoke(new eSGKIslemleri(new Form()), new object[] { null, EventArgs.Empty });
                    else
                        MaliyeFormu().IslemeBasla();
                });
            }
            catch
            {
                // Releases a wait that never ended, so the test run can still finish.
                ProgramTanimlar.ProgramKapat = true;
                // Gives the released wait a second to see ProgramKapat before the failure is
                // rethrown.
                Thread.Sleep(1000);
                throw;
            }
            finally
            {
                // ProgramKapat is cleared and the browser reset to Chrome whether the test passed
                // or failed.
                ProgramTanimlar.ProgramKapat = false;
                ProgramTanimlar.Tarayici = browserSecenekleri.Chrome;
            }
        }
    }
}
