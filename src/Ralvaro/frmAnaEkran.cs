/*
 * Runs the main window that starts, configures and hosts one automation task for each run of the
 * program. When the form is first shown, BaslangicAyarlari builds every path from the executable's
 * folder and a terminal number. It then reads optional settings from a per-terminal settings file
 * and creates the declaration folders. If the per-terminal program file exists, it loads the task
 * from it, and IslemSecimi either docks a matching child form into panel_orta or runs a service
 * and ends the process. State is shared through the static ProgramTanimlar, and most settings-menu
 * handlers write the settings file, which is read only at the next start.
 */
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ralvaro.UserControls;
using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Ralvaro
{
    public partial class frmAnaEkran : Form
    {
        private string[] AlanListesi;
        /// <summary>
        /// Set only in BaslangicAyarlari, when the per-terminal program file exists, and read by
        /// IslemSecimi for the TopluVizite task, so IslemSecimi must run after that assignment.
        /// </summary>
        private INIFile iniDosya;

        /// <summary>
        /// Only builds the controls; all startup work waits for the Shown event.
        /// </summary>
        public frmAnaEkran()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the company list modally and copies its selection into the shared
        /// ProgramTanimlar.FirmaBilgileri only when IsNull reports false, so closing the list
        /// without a choice keeps the previous company.
        /// </summary>
        public void FirmaSec()
        {
            using (frmKayitlistesi frm = new frmKayitlistesi())
            {
                frm.ShowDialog();
                if (!frm.Firmabilgileri.IsNull())
                    ProgramTanimlar.FirmaBilgileri = frm.Firmabilgileri;
            }
        }

        /// <summary>
        /// The order of steps matters: paths are built first, the terminal number is then chosen
        /// because file names embed it, and the settings are read before the declaration folders
        /// because BeyannameSurucu prefixes those folders. Dispatch runs last. Any exception is
        /// logged by the outer catch, and the remaining steps are skipped.
        /// </summary>
        public void BaslangicAyarlari()
        {
            try
            {
                // Index 0 of GetCommandLineArgs is the program itself, so args[1] is the first
                // real argument; for example, starting with "Ralvaro.exe 002" selects terminal
                // "002".
                var args = Environment.GetCommandLineArgs();
                ProgramTanimlar.ProgramDizin = Path.GetDirectoryName(Application.ExecutablePath) + "\\";
                ProgramTanimlar.ProgramDizini_Exe = Application.ExecutablePath;
                ProgramTanimlar.Program_Temp_Dizini = ProgramTanimlar.ProgramDizin + @"TEMP\";
                ProgramTanimlar.Program_Calisma_Dizini = ProgramTanimlar.ProgramDizin;
                Directory.CreateDirectory(ProgramTanimlar.Program_Temp_Dizini);
                if (args.Length > 1)
                {
                    // A command-line terminal number takes precedence over both environment
                    // variables.
                    ProgramTanimlar.TerminalNo = args[1];
                }
                else
                {
                    try
                    {
                        // The machine-level variable is tried first and the user-level one only
                        // when that is null or empty. Exceptions from these lookups are swallowed,
                        // and the default check below still runs.
                        ProgramTanimlar.TerminalNo = Environment.GetEnvironmentVariable("RALVARO", EnvironmentVariableTarget.Machine);
                        if (eMetods.IsNull(ProgramTanimlar.TerminalNo) || ProgramTanimlar.TerminalNo == string.Empty)
                        {
                            ProgramTanimlar.TerminalNo = Environment.GetEnvironmentVariable("RALVARO", EnvironmentVariableTarget.User);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                // An empty terminal number, or a null left by both environment-variable lookups,
                // gets the "001" default.
                if (string.IsNullOrEmpty(ProgramTanimlar.TerminalNo))
                {
                    // The default is written at machine level so that a later start finds it
                    // through the lookup above; if this write throws, the outer catch logs it and
                    // the rest of startup, including the label below, is skipped.
                    Environment.SetEnvironmentVariable("RALVARO", "001", EnvironmentVariableTarget.Machine);
                    ProgramTanimlar.TerminalNo = "001";
                }
                lbl_terminalno.Text = ProgramTanimlar.TerminalNo;
                // The terminal number is the file extension, so several terminals can share one
                // program folder. For example, terminal "001" reads "DalnoTra.001" and
                // "DalnoTraAyarlar.001". ProgramDizin already ends in a backslash, so the joined
                // paths contain a double backslash, which Windows accepts.
                ProgramTanimlar.program_ini = ProgramTanimlar.ProgramDizin + @"\" + $"DalnoTra.{ProgramTanimlar.TerminalNo}";
                ProgramTanimlar.program_tanimlari = ProgramTanimlar.ProgramDizin + @"\" + $"DalnoTraAyarlar.{ProgramTanimlar.TerminalNo}";
                // Unlike the two files above, the DLL and browser ini files and the database carry
                // no terminal suffix, so all terminals share them.
                ProgramTanimlar.dll_ini = ProgramTanimlar.ProgramDizin + @"\" + string.Format($"DalnoTra_DLL.ini");
                ProgramTanimlar.browser_ini = ProgramTanimlar.ProgramDizin + @"\" + string.Format($"DalnoTra_Browser.ini");
                ProgramTanimlar.SQLiteDbDosyasi = ProgramTanimlar.ProgramDizin + @"\" + string.Format("Db.Db");
                try
                {
                    // The TEMP folder is passed to eMetods.Temizle before the watcher is pointed
                    // at it; a failure in either call is only logged, and startup goes on.
                    eMetods.Temizle(new DirectoryInfo(ProgramTanimlar.Program_Temp_Dizini));
                    watcher.Path = ProgramTanimlar.Program_Temp_Dizini;
                }
                catch (Exception ex)
                {
                    eMetods.Logla(ex.Message, "Error//Temizle", false);
                }
                // The settings file is optional, and each key is applied only when its text is
                // non-empty, so a missing key leaves the ProgramTanimlar value unchanged.
                if (File.Exists(ProgramTanimlar.program_tanimlari))
                {
                    var ini = new INIFile(ProgramTanimlar.program_tanimlari);
                    if (!ini.OkuString("Ayarlar", "Tarayici").Equals(string.Empty))
                    {
                        // The stored text is turned into a browserSecenekleri value through
                        // eMethods.EnumValueGetir.
                        ProgramTanimlar.Tarayici = (browserSecenekleri)eMethods.EnumValueGetir(typeof(browserSecenekleri), ini.OkuString("Ayarlar", "Tarayici")).Value;
                    }
                    if (!ini.OkuString("Ayarlar", "GuvenlikKoduOtoGir").Equals(string.Empty))
                    {
                        ProgramTanimlar.GuvenlikKoduOtoGir = ini.OkuBool("Ayarlar", "GuvenlikKoduOtoGir");
                    }
                    if (!ini.OkuString("Ayarlar", "Tarayici_ExeAdi").Equals(string.Empty))
                        ProgramTanimlar.Tarayici_ExeAdi = ini.OkuString("Ayarlar", "Tarayici_ExeAdi");
                    if (!ini.OkuString("Ayarlar", "TarayiciYolu").Equals(string.Empty))
                        ProgramTanimlar.TarayiciYolu = ini.OkuString("Ayarlar", "TarayiciYolu");
                    if (!ini.OkuString("Ayarlar", "SQLConstr").Equals(string.Empty))
                        ProgramTanimlar.SQLConstr = ini.OkuString("Ayarlar", "SQLConstr");
                    if (!ini.OkuString("Ayarlar", "BeyannameSurucu").Equals(string.Empty))
                    {
                        ProgramTanimlar.BeyannameSurucu = ini.OkuString("Ayarlar", "BeyannameSurucu");
                        // The status label shows the drive only when one is configured; otherwise
                        // it keeps its designer text.
                        lbl_surucu.Text = ProgramTanimlar.BeyannameSurucu;
                    }
                }
                // BeyannameSurucu is concatenated as it stands, so it must end in a separator. For
                // example, "D:\" gives "D:\Ralvaro_Beyannameler\SGK\". If it is empty, these
                // paths are relative to the current working directory.
                ProgramTanimlar.SGKDizin = ProgramTanimlar.BeyannameSurucu + @"Ralvaro_Beyannameler\SGK\";
                ProgramTanimlar.VDDizin = ProgramTanimlar.BeyannameSurucu + @"Ralvaro_Beyannameler\";
                ProgramTanimlar.TopluBeyannameDizin = ProgramTanimlar.BeyannameSurucu + @"Ralvaro_Beyannameler\TopluBeyan";
                // CreateDirectory builds any missing parents and does nothing for existing
                // folders, so this first call also creates Ralvaro_Beyannameler, and repeated
                // starts are harmless.
                Directory.CreateDirectory(ProgramTanimlar.SGKDizin);
                Directory.CreateDirectory(ProgramTanimlar.VDDizin);
                Directory.CreateDirectory(ProgramTanimlar.TopluBeyannameDizin);
                eMetods.Logla(string.Format("Program Dizini : {0}\nExe Dizini:{1}\nProgram İni:{2}\nTEMP Dizin:{3}\nBeyanname Sürücü:{4}\nSGK Dizin:{5}\nVD Dizin:{6}",
                    ProgramTanimlar.ProgramDizin, ProgramTanimlar.ProgramDizini_Exe, ProgramTanimlar.program_ini, ProgramTanimlar.Program_Temp_Dizini,
                    ProgramTanimlar.BeyannameSurucu, ProgramTanimlar.SGKDizin, ProgramTanimlar.VDDizin), "", false);
                // The object is not kept, so its constructor does all of its work.
                new Guncelleyici();
                // On XP or Server 2003 with Chrome selected and no driver exe name set, this
                // clicks the XP menu item, whose handler ends the process with
                // Environment.Exit(0), so startup never reaches the lines below.
                if (eMethods.IsletimSistemiVer().In(eMethods.OS.XP, eMethods.OS.Server2003) &&
                    ((ProgramTanimlar.Tarayici == browserSecenekleri.Chrome)) &&
                    ProgramTanimlar.Tarayici_ExeAdi == "")
                    menuitem_xp.PerformClick();
                lbl_tarayici.Text = eMetods.AciklamaGetir(ProgramTanimlar.Tarayici);
                // There are three outcomes. With the program file, the task is loaded and
                // dispatched. Without it but with the database, the form opens in definitions mode
                // with CagiranProgram.Disardan and nothing is dispatched. With neither, a warning
                // is shown and the method returns, leaving the centre panel empty.
                if (!File.Exists(ProgramTanimlar.program_ini))
                {
                    if (!File.Exists(ProgramTanimlar.SQLiteDbDosyasi))
                    {
                        oDialog.Goster(string.Format("Program Dosyası yok!\n {0}", ProgramTanimlar.program_ini), "Dikkat");
                        return;
                    }
                    else
                    {
                        ProgramTanimlar.CagiranProgram = CagiranProgram.Disardan;
                        oDialog.Goster("Tanımlama moduna giriş yaptınız, Otomasyon işlemleri yürütülmez.", "Destek");
                    }
                }
                else
                {
                    iniDosya = new INIFile(ProgramTanimlar.program_ini);
                    // The program file supplies the period year and month, the task and the
                    // calling program.
                    ProgramTanimlar.AlanTanimlar = Alan_Tanimlari.Yukle(ProgramTanimlar.program_ini);
                    ProgramTanimlar.Yil = ProgramTanimlar.AlanTanimlar.DonemYil;
                    ProgramTanimlar.Ay = ProgramTanimlar.AlanTanimlar.DonemAy;
                    // The text in BaslikAdi is mapped to an eGorev value, and that value drives
                    // the switch in IslemSecimi.
                    ProgramTanimlar.Islem = (eGorev)eMethods.EnumValueGetir(typeof(eGorev), ProgramTanimlar.AlanTanimlar.BaslikAdi).Value;
                    ProgramTanimlar.CagiranProgram = (CagiranProgram)ProgramTanimlar.AlanTanimlar.Program;
                    // Reading .Result blocks this thread until the Chrome version check and
                    // download finish, so dispatch starts only after that. Path.Combine with a
                    // single argument returns it unchanged.
                    _ = Task.Run(async () =>
                      {

                          return await ChromeBrowserHelper.ChromeVersionCheckAndDownload(Path.Combine(ProgramTanimlar.Program_Calisma_Dizini), false);
                      }).Result;
                    
                    IslemSecimi();
                    
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        /// <summary>
        /// Logs the task, then routes groups of eGorev values to one handler each; a task not
        /// listed falls to default and leaves the panel empty. Exceptions are logged with the last
        /// argument set to true.
        /// </summary>
        public void IslemSecimi()
        {
            try
            {
                eMetods.Logla(string.Format("İşlem : {0}\n", eMetods.AciklamaGetir(ProgramTanimlar.Islem)), "", false);
                switch (ProgramTanimlar.Islem)
                {
                    case eGorev.TopluVizite:
                        // A stored value of -1 leaves EviziteStandartTanimlar.eViziteDurumu as it
                        // was; any other number is cast to eViziteDurumlari and is then used for
                        // the query.
                        int vizite_islem = iniDosya.OkuInteger(ProgramTanimlar.Islem.ToString(), "Islem");
                        if (!vizite_islem.Equals(-1))
                        {
                            EviziteStandartTanimlar.eViziteDurumu = (eViziteDurumlari)iniDosya.OkuInteger(ProgramTanimlar.Islem.ToString(), "Islem");
                        }
                        eViziteIstirahatSorgula(EviziteStandartTanimlar.eViziteDurumu);
                        break;
                    case eGorev.TopluViziteTC:
                    // Both tasks open the site directly with the Onaysiz state instead of hosting
                    // the query form.
                    case eGorev.TopluViziteSitesineGir:
                        eViziteSiteyeGir(eViziteDurumlari.Onaysiz);
                        break;
                    case eGorev.IsKurSitesineGir:
                    case eGorev.IsKurSitesineGonder:
                        IskurGonder();
                        break;
                    case eGorev.SGKGirisCikisSitesineGir:
                    case eGorev.SGKIseGiris:
                    case eGorev.SGKIstenCikis:
                    case eGorev.SGKEBildirge:
                    case eGorev.SGKEBildirgeIndir:
                    case eGorev.SGKEBildirgeSitesineGir:
                    case eGorev.SGKEBildirgeGonder:
                    case eGorev.TopluGiris:
                    case eGorev.TopluCikis:
                    case eGorev.TopluGirisCikis:
                    case eGorev.TopluGirisCikisSorgula:
                    case eGorev.SGKTesvikSitesineGir:
                    case eGorev.SGK687TesvikSorgula:
                    case eGorev.SGKBorcuYoktur:
                    case eGorev.SGKIsverenSistemi:
                        SGKIslemleri();
                        break;
                    case eGorev.YeniVergiDaireSitesineGir:
                    case eGorev.EskiVergiDaireSitesineGir:
                    case eGorev.YeniVergiDaireSGKVNEsle:
                    case eGorev.YeniVDBeyannameYoneticisi:
                    case eGorev.YeniVDBeyannameGONDER:
                    case eGorev.BDPGonder:
                    case eGorev.TopluBeyannameEkle:
                    case eGorev.TopluBeyannameGonder:
                    case eGorev.POSSorgula:
                    case eGorev.VergiLevhasiIndir:
                    case eGorev.BeyannameKontrolu:
                    case eGorev.EskiVDBeyannameGONDER:
                    case eGorev.EskiEBeyanSitesineGir:
                    case eGorev.InteraktifVD:
                    case eGorev.YeniVergiDairesiSMMM:
                    case eGorev.YeniVergiDairesiFIRMA:
                    case eGorev.InteraktifVDSMMM:
                    case eGorev.InteraktifVDFIRMA:
                    case eGorev.EArsivEBelge:
                        VDIslemleri();
                        // Only the declaration manager maximises the window, after its form has
                        // been added.
                        if (ProgramTanimlar.Islem == eGorev.YeniVDBeyannameYoneticisi)
                            WindowState = FormWindowState.Maximized;
                        break;
                    case eGorev.DefterBeyanGonder:
                    {
                        DefterBeyanIslemleri();
                        break;
                    }
                    case eGorev.DefterBeyanBeyanname:
                    {
                        DefterBeyannameIslemleri();
                        break;
                    }
                    case eGorev.DefterBeyanApiKey:
                    {
                        // This task hosts no form. It runs the integration-code step and then ends
                        // the process: Environment.Exit(1) ends it at once with exit code 1, so
                        // the break below is never reached.
                        clsDefterBeyan _DB = new clsDefterBeyan(this);
                        _DB.Defter_Beyan_Entegrasyon_Kodu_Al();
                        ProgramTanimlar.ProgramKapat = true;
                        Application.Exit();
                        Environment.Exit(1);
                        break;
                    }
                    case eGorev.TicaretSicileGir:
                        TicaretSicil();
                        break;
                    case eGorev.EsmmmMakbuz:
                        {
                            // The window is hidden while the receipt service runs. Entegrator_Kodu
                            // 50 selects EdmESMMMService, 60 selects dtpESMMMService, and any
                            // other value only shows an error. The process then exits with code 1
                            // in every case.
                            Hide();
                            Classes.ESMMM.Core.ISMMMBase servis = null;
                            if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 50)
                            {
                                servis = new Classes.ESMMM.EdmESMMMService();
                            }
                            else if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 60)
                            {
                                servis = new Classes.ESMMM.dtpESMMMService();
                            }
                            if (servis != null)
                            {
                                servis.MakbuzGonder();
                            }
                            else
                            {
                                oDialog.Goster("Ralvaro Entegrator kodu hatalı", "Dikkat");
                            }
                            ProgramTanimlar.ProgramKapat = true;
                            Application.Exit();
                            Environment.Exit(1);
                            break;
                        }
                    case eGorev.EsmmmMakbuzKontrol:
                        {
                            // Same selection by Entegrator_Kodu as the case above, but it calls
                            // MakbuzKontrolEt.
                            Hide();
                            Classes.ESMMM.Core.ISMMMBase servis = null;
                            if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 50)
                            {
                                servis = new Classes.ESMMM.EdmESMMMService();
                            }
                            else if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 60)
                            {
                                servis = new Classes.ESMMM.dtpESMMMService();
                            }
                            if (servis != null)
                            {
                                servis.MakbuzKontrolEt();
                            }
                            else
                            {
                                oDialog.Goster("Ralvaro Entegrator kodu hatalı", "Dikkat");
                            }
                            ProgramTanimlar.ProgramKapat = true;
                            Application.Exit();
                            Environment.Exit(1);
                            break;
                        }
                    case eGorev.EsmmmMakbuzGoruntule:
                        {
                            // Same selection by Entegrator_Kodu again, this time calling
                            // MakbuzGoruntule.
                            Hide();
                            Classes.ESMMM.Core.ISMMMBase servis = null;
                            if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 50)
                            {
                                servis = new Classes.ESMMM.EdmESMMMService();
                            }
                            else if (ProgramTanimlar.AlanTanimlar.Entegrator_Kodu == 60)
                            {
                                servis = new Classes.ESMMM.dtpESMMMService();
                            }
                            if (servis != null)
                            {
                                servis.MakbuzGoruntule();
                            }
                            else
                            {
                                oDialog.Goster("Ralvaro Entegrator kodu hatalı", "Dikkat");
                            }
                            ProgramTanimlar.ProgramKapat = true;
                            Application.Exit();
                            Environment.Exit(1);
                            break;
                        }
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "İşlem Seçilemedi!", true);
            }
        }
        /// <summary>
        /// A Form can be added to another control's Controls only after TopLevel is set to false,
        /// or WinForms throws. With no border and Dock Fill, the form looks like part of
        /// panel_orta. Each call adds a new instance, and nothing here removes earlier ones.
        /// </summary>
        public void eViziteIstirahatSorgula(eViziteDurumlari V = eViziteDurumlari.Onaysiz)
        {
            var frm = new frmeVizite(this, V)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        public void eViziteSiteyeGir(eViziteDurumlari V = eViziteDurumlari.Onaysiz)
        {
            // The form is created but never shown or docked; only its DirektSiteyeGir is called.
            var frm = new frmeVizite(this, V);
            frm.DirektSiteyeGir();
        }
        /// <summary>
        /// Hosts the İŞKUR form in panel_orta the same way as eViziteIstirahatSorgula.
        /// </summary>
        public void IskurGonder()
        {
            var frm = new frmIskurIslemleri(this)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        /// <summary>
        /// Hosts the SGK form for all the SGK task values grouped in IslemSecimi.
        /// </summary>
        public void SGKIslemleri()
        {
            var frm = new eSGKIslemleri(this)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        /// <summary>
        /// Hosts the trade-registry form in panel_orta.
        /// </summary>
        public void TicaretSicil()
        {
            var frm = new frmTicaretSicil(this)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        /// <summary>
        /// Hosts the tax-office form for every VD task value; IslemSecimi may maximise the window
        /// afterwards.
        /// </summary>
        public void VDIslemleri()
        {
            var frm = new frmMaliyeIslemleri(this)
            {
                TopLevel = false,
                FormBorderStyle = FormBorderStyle.None,
                Dock = DockStyle.Fill
            };
            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        public void DefterBeyanIslemleri()
        {
            // User controls are never top-level, so unlike the forms above only Dock has to be
            // set.
            var frm = new uc_DefterBeyan(this)
            {
                Dock = DockStyle.Fill
            };

            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        public void DefterBeyannameIslemleri()
        {
            var frm = new uc_DefterBeyanBeyanname(this)
            {
                Dock = DockStyle.Fill
            };

            panel_orta.Controls.Add(frm);
            frm.Show();
        }
        /// <summary>
        /// Shown fires after the window is first displayed, so startup dialogs appear over the main
        /// window. The version label is set first, so it is filled even when startup fails.
        /// </summary>
        private void frmAnaEkran_Shown(object sender, EventArgs e)
        {
            lbl_version.Text = ProgramTanimlar.strProgramVersionu;
            BaslangicAyarlari();
        }

        private void pic_ayarlar_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens at the release point, in coordinates relative to the gear picture.
            contextMenuStrip1.Show(pic_ayarlar, e.X, e.Y);
        }
        private void btnClickBrowserDegistir(object sender, EventArgs e)
        {
            TarayiciSec();
        }
        /// <summary>
        /// Sets ProgramKapat and closes the browser processes. For the declaration manager only
        /// Application.Exit is called; every other task also calls Environment.Exit(1), which ends
        /// the process at once with code 1.
        /// </summary>
        private void frmAnaEkran_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                ProgramTanimlar.ProgramKapat = true;
                eMethods.TarayiciProcessKapat();
                if (ProgramTanimlar.Islem == eGorev.YeniVDBeyannameYoneticisi)
                    Application.Exit();
                else
                {
                    ProgramTanimlar.ProgramKapat = true;
                    Application.Exit();
                    Environment.Exit(1);
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error - FormClose");
            }
        }
        /// <summary>
        /// Shows the browser picker, passes the choice to eMethods.browserDegistir and puts its
        /// description in the header. Firefox on XP or Server 2003 triggers a warning and a new
        /// pick, repeated until another browser is chosen. On an exception it logs and returns Ie;
        /// the menu and F2 callers ignore the returned value.
        /// </summary>
        public browserSecenekleri TarayiciSec()
        {
            try
            {
                browserSecenekleri _tarayici = frmBrowserSec.BrowserSec();
                string acTarayici = eMetods.AciklamaGetir(eMethods.browserDegistir(_tarayici));
                eMetods.Icerik(lbl_tarayici, acTarayici);
                oDialog.Goster(string.Format("Varsayılan Tarayıcınız: {0} olarak değiştirildi", eMetods.TirnakEkle(acTarayici)), "Bilgi");
                ProgramTanimlar.Tarayici = _tarayici;
                if (_tarayici == browserSecenekleri.Firefox && eMethods.IsletimSistemiVer().In(eMethods.OS.XP, eMethods.OS.Server2003))
                {
                    oDialog.Goster("FireFox ile Windows XP'de Çalışılamamaktadır.", "Dikkat");
                    return TarayiciSec();
                }
                else
                    return _tarayici;
            }
            catch (Exception k)
            {
                eMetods.Logla("TarayiciSec() ->" + k.Message, "", true);
                return browserSecenekleri.Ie;
            }
        }
        /// <summary>
        /// Lets the user pick the browser driver exe; a cancelled dialog leaves FileName empty, so
        /// nothing is changed.
        /// </summary>
        private void btnSurucuAdiTanimla(object sender, EventArgs e)
        {
            try
            {
                using (var openFileDialog1 = new OpenFileDialog())
                {
                    openFileDialog1.InitialDirectory = ProgramTanimlar.ProgramDizin;
                    openFileDialog1.DefaultExt = ".exe";
                    openFileDialog1.Filter = "Uygulama Dosyası(.exe) |*.exe";
                    openFileDialog1.ShowDialog();
                    if (openFileDialog1.FileName != "")
                        eMethods.TarayiciDriverExeAdiniDegistir(openFileDialog1.FileName);
                    openFileDialog1.Dispose();
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }
        private void menuitem_xp_Click(object sender, EventArgs e)
        {
            // The update object is created for the XP setting and not kept. Chrome is then set as
            // the browser, and the process exits with code 0. This handler is also reached from
            // startup through PerformClick.
            var gnc = new clsGuncelleme(clsGuncelleme.GuncellemeYontemi.XPAyar);
            oDialog.Goster(eMetods.AciklamaGetir(eMethods.browserDegistir(browserSecenekleri.Chrome)) + " Tarayıcınız belirlendi. \nProgram kapatılıyor!", "Dikkat");

            Environment.Exit(0);
        }
        /// <summary>
        /// Lets the user pick the current browser's exe, whose name appears in the dialog title; a
        /// cancelled dialog changes nothing.
        /// </summary>
        private void tarayıcıYoluTanımlaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (var openFileDialog1 = new OpenFileDialog())
            {
                openFileDialog1.InitialDirectory = ProgramTanimlar.ProgramDizin;
                openFileDialog1.DefaultExt = ".exe";
                openFileDialog1.Filter = "Uygulama Dosyası(.exe) |*.exe";
                openFileDialog1.Title = eMetods.TirnakEkle(eMetods.AciklamaGetir(ProgramTanimlar.Tarayici)) + " Tarayıcısının yolunu tanımlayınız!";
                openFileDialog1.ShowDialog();
                if (openFileDialog1.FileName != "")
                    eMethods.TarayiciYolunuTanimla(openFileDialog1.FileName);
                openFileDialog1.Dispose();
            }
        }
        /// <summary>
        /// The watcher only follows *.pdf in the TEMP folder, and SynchronizingObject makes this
        /// run on the form's thread, so the one-second wait freezes the window. A renamed PDF is
        /// moved to FileWatcherParametreleri.DosyaAdi and DosyaBulundu is set. A rename whose path
        /// already equals that target is skipped. Any exception is swallowed, which leaves the flag
        /// unset.
        /// </summary>
        private void watcher_Renamed(object sender, RenamedEventArgs e)
        {
            try
            {
                if (e.FullPath != FileWatcherParametreleri.DosyaAdi
                    && File.Exists(e.FullPath))
                {
                    Thread.Sleep(1000);
                    File.Move(e.FullPath, FileWatcherParametreleri.DosyaAdi);
                    FileWatcherParametreleri.DosyaBulundu = true;
                }
            }
            catch (Exception) { }
        }
        private void pic_islemler_MouseUp(object sender, MouseEventArgs e)
        {
            menu_islemler.Show(pic_islemler, e.X, e.Y);
        }
        /// <summary>
        /// All three links share this handler, and each opens its own displayed text, so that text
        /// must stay a valid target.
        /// </summary>
        private void lnkorka_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            System.Diagnostics.Process.Start((sender as LinkLabel).Text);
        }
        private void yeniFirmaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the company entry form modally in new-record mode.
            frmKayit frm = new frmKayit(KayitYontemleri.Yeni);
            frm.ShowDialog();
        }
        private void firmalistesibtn_Click(object sender, EventArgs e)
        {
            FirmaSec();
        }
        private void güncelleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets ProgramTanimlar.ProgramVersion to 1 and does nothing more here.
            ProgramTanimlar.ProgramVersion = 1;
        }
        private void frmAnaEkran_KeyDown(object sender, KeyEventArgs e)
        {
            // The form has KeyPreview set, so F2 opens the browser picker even when a hosted child
            // control has focus.
            if (e.KeyCode == Keys.F2)
            {
                TarayiciSec();
            }
        }
        private void btn_ayarsifirla_Click(object sender, EventArgs e)
        {
            try
            {
                // After confirmation, deletes only the per-terminal settings file. If that file is
                // missing, nothing happens and no message appears. Values already loaded stay in
                // effect until the next start.
                if (oDialog.Goster("Program ayarlarınız sıfırlanacak! [Tarayıcı tanımları, XP Dizin Ayarları]\n ONAYLIYOR MUSUNUZ?", "Dikkat", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    if (File.Exists(ProgramTanimlar.program_tanimlari))
                    {
                        File.Delete(ProgramTanimlar.program_tanimlari);
                        oDialog.Goster("Ayarlar sıfırlanmıştır!", "Dikkat");
                    }
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }
        private void gİBSGKSürücüSeçToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // DriveInfo names are roots such as "C:\", which end in a backslash as BeyannameSurucu
            // needs. The choice is written to the settings file, but the declaration folders
            // change only at the next start, which is why the message asks for a restart.
            var drives = DriveInfo.GetDrives().Select(s => s.Name).Cast<string>().ToArray();
            string disk_harfi = Dialogs.dialogSecim.Goster("Sürücü Seçimi yapınız", drives);
            try
            {
                INIFile ini = new INIFile(ProgramTanimlar.program_tanimlari);
                ini.Yaz("Ayarlar", "BeyannameSurucu", disk_harfi);
                oDialog.Goster("Beyanname İndirme sürücüsü " + eMetods.TirnakEkle(disk_harfi) + "olarak tanımlandı!\nProgramdan çıkıp, Tekrardan giriniz!", "Bilgi");
                lbl_surucu.Text = disk_harfi;
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        private void güvenlikKoduGirişiPasifleştirToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Writes false for automatic security-code entry and exits at once with code 0;
                // BaslangicAyarlari reads the new value at the next start.
                INIFile ini = new INIFile(ProgramTanimlar.program_tanimlari);
                ini.Yaz("Ayarlar", "GuvenlikKoduOtoGir", "false");
                Environment.Exit(0);
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error");
            }
        }

        private void borcuYokturGitToolStripMenuItem_Click(object sender, EventArgs e)
        {
         
        }
    }
}
