/*
 * Lists downloaded tax-return PDFs found on disk under the folder of the selected SMMM, and lets
 * the user filter, view, print, mail, copy, delete and export them. BeyannameleriArastir scans the
 * folder into dtBeyannameler, and BeyannameleriFiltrele binds that table to grid_beyannameler and
 * narrows its DefaultView with a RowFilter built from the period mode, the date pickers, the
 * return type and the selected firm. IlkAcilis keeps both methods idle until BaslangicFiltreleri
 * has applied the ini defaults, and that only happens at the end of VisibleChanged, after the SQL
 * connection and the firm and SMMM lists are loaded. Most context-menu actions share one rule:
 * with at most one marked row they act on the current row, otherwise on every marked row after a
 * confirmation.
 */
using Ralvaro.Classes;
using Ralvaro.Dialogs;
using Ralvaro.Forms;
using Ralvaro.Properties;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Ralvaro.UserControls içerisinde kontrol sınıfına sahiptir
/// </summary>
namespace Ralvaro.UserControls
{
    /// <summary>
    /// Ralvaro.UserControls içerisinde uygulamanın kontrol sınıfına sahiptir
    /// </summary>
    public partial class uc_BeyannameYoneticisi : UserControl
    {
        /// <summary>
        /// ESKİ SİSTEMDE KULLANILIYOR, YENİ SİSTEMİN TEST EDİLMESİ NEDENİYLE DURUYOR
        /// </summary>
        private readonly Form GonderenForm;

        /// <summary>
        /// Yuklendi = true değeri, yalnızca en başta çalıştırılır, bundan sonra bo değer hiç bir zaman değiştir
        /// </summary>
        private readonly Boolean Yuklendi;

        /// <summary>
        /// ORKASQL veri bağlantı sınıfı
        /// </summary>
        private clsSQLDb Db;

        /// <summary>
        /// Giriş esnasında gelen VergiDaireKullanıcıBilgileri değerini barındırır, Kullanıcı değiştirildiğinde muhakak bu değerler de güncellenir!
        /// </summary>
        private readonly VergiDaireKullaniciBilgileri VDKullanici;

        /// <summary>
        /// Kayıtlı olarak bulunan beyannameler
        /// </summary>
        private DataTable dtBeyannameler;

        #region "Yardımcı Fonksiyonlar"

        /// <summary>
        /// ucBeyannameYöneticisi kullanıcı kontrolünde kestirme tuş çalışması sağlanabilmesi amacıyla bir kontrol sağlanmaktadır. 
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // The whole handler is wrapped so that an exception in a shortcut action is logged and
            // the key is reported as not handled.
            try
            {
                // F7 moves focus to the general search box above the returns grid.
                if (keyData == Keys.F7)
                {
                    txt_griddeara.Focus();
                }
                else if (keyData == Keys.F3)
                {
                    // Setting Checked in code raises CheckedChanged but not Click, so the Click
                    // handler is called by hand to show or hide the firm panel and re-filter.
                    ch_firmasec.Checked = !ch_firmasec.Checked;
                    ch_firmasec_Click(null, null);
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);

                // Returning true marks F7 and F3 as consumed so the focused child control never
                // sees them; every other key goes to the base implementation.
                return true;
            }
            catch (Exception E)
            {
                E.Message.Logla();
                return false;
            }
        }

        /// <summary>
        /// Bu sınıf ilk defa piyasaya sürüldüğü esnada filtrelemelerin sırsyasında yapılması gereken kontroller var mı çerçevesinde yazılmıştır, Process Baglangic:= Begin (bu kontroller veritabanına bakılmadan) 
        /// Program İlk Açılışta beyanname kayıtlarını veritabanından çekmesinden dolayı önce beyanname bulma işlemleri sonra açılış ayarları kodlanmıştır.
        /// </summary>
        private Boolean IlkAcilis = true;
        #endregion

        /// <summary>
        /// G is later cast to frmMaliyeIslemleri when downloading, so a form of any other type
        /// makes that step fail into the logged catch. V is kept by reference and its credentials
        /// are overwritten when another SMMM is chosen.
        /// </summary>
        public uc_BeyannameYoneticisi(Form G, VergiDaireKullaniciBilgileri V)
        {
            // Must run first, because every line below reaches a designer-created control.
            this.InitializeComponent();

            // EnumDoldur fills the combos while Yuklendi is still false, so any
            // SelectedValueChanged raised here is ignored by cb_donemsecimi_SelectedValueChanged.
            this.cb_donemsecimi.EnumDoldur<eBeyanYonetici_TarihTipleri>(eBeyanYonetici_TarihTipleri.VergilendirmeDonemi);
            this.cb_beyannameTuru.EnumDoldur<GIB_Beyanname_Turleri>(GIB_Beyanname_Turleri.Tumu);
            // The grid's beyannametip combo column gets the same enum items, so the int stored in
            // each row is shown as the enum's display text.
            this.beyannametip.EnumDoldur<GIB_Beyanname_Turleri>(GIB_Beyanname_Turleri.Tumu);

            this.GonderenForm = G;
            this.VDKullanici = V;

            // From here on, period-mode changes reformat the date pickers; the readonly field
            // cannot be set again after construction.
            this.Yuklendi = true;

            this.grid_beyannameler.DoubleBuffer();
            this.grid_firmalar.DoubleBuffer();

            // The ToolTip is not stored in a field; it stays attached to lbl_genelara and explains
            // the ! search syntax that the user can type into txt_griddeara.
            new ToolTip()
            {
                ToolTipIcon = ToolTipIcon.Info,
                IsBalloon = true,
                ShowAlways = true,
                ToolTipTitle = "Arama yaparken"
            }.SetToolTip(this.lbl_genelara,
                "! karakteri ile, eşit arama yapabilirsiniz");

            this.DoubleBuffered = true;
        }

        /// <summary>
        /// Handles both SelectedIndexChanged and SelectedValueChanged of cb_donemsecimi, so one
        /// user choice can run it twice; it only switches the display format, so running it twice
        /// does no harm.
        /// </summary>
        private void cb_donemsecimi_SelectedValueChanged(object sender, EventArgs e)
        {
            // Yuklendi is false only while the constructor is still running, so events raised by
            // EnumDoldur are skipped.
            if (!this.Yuklendi)
            {
                return;
            }

            // A mode value of 2 shows both pickers as month and year, for example "Mart 2024";
            // every other mode shows the short date so a day can be picked.
            if ((int)this.cb_donemsecimi.SelectedValue == 2)
            {
                this.date_baslangic.CustomFormat = "MMMM yyyy";
                this.date_baslangic.Format = DateTimePickerFormat.Custom;

                this.date_bitis.CustomFormat = "MMMM yyyy";
                this.date_bitis.Format = DateTimePickerFormat.Custom;
            }
            else
            {
                this.date_baslangic.Format = DateTimePickerFormat.Short;
                this.date_bitis.Format = DateTimePickerFormat.Short;
            }
        }

        /// <summary>
        /// Beyannameleri İndirme Formatlarını hazırlıyor ve İndirme Formunu çağırıyor
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_beyannameIndir_Click(object sender, EventArgs e)
        {
            // A download must stay inside one calendar year, for example start January 2024 and
            // end March 2025 is refused here before any question is asked.
            if (this.date_baslangic.Value.Year != this.date_bitis.Value.Year)
            {
                oDialog.Goster("İndirme işlemlerinde; \n--------------\n\t      Başlangıç Yılı\n\t      Bitiş Yılı\n--------------\ndeğerleri aynı olmak zorundadır.", "Dikkat");
                return;
            }
            try
            {
                if (oDialog.Goster("Gelir İdaresinin Sitesine bağlanarak Beyannameleriniz indirilecek, Onaylıyor musunuz?", "Beyanname İndir", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Collects all download options in one BeyannameIndirmeTanimlari object, which
                    // is handed to the calling form's IslemeBasla.
                    BeyannameIndirmeTanimlari BT = new BeyannameIndirmeTanimlari();
                    BT.ArsivGelsin = this.ch_arsiv.Checked;

                    // The download is narrowed to one taxpayer only when the firm panel is on, a
                    // firm row is current, and the user confirms; answering No leaves the download
                    // unrestricted.
                    if (this.ch_firmasec.Checked && !this.grid_firmalar.CurrentRow.IsNull())
                    {
                        string tcvergino = this.grid_firmalar.CurrentRow.Cells["tcvergi"].Value.ToString();
                        string ünvan = this.grid_firmalar.CurrentRow.Cells["unvan"].Value.ToString();

                        if (oDialog.Goster($"Sadece Seçilen Firmanın Beyannamelerini mi İndireceksiniz?\n\nFirma Ünvanı: {ünvan}\nTC/Vergi No: {tcvergino}", "Seçim", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            // The length of the number chooses the kind: 10 digits sets VergiNo,
                            // 11 digits sets TCNo, and anything shorter than 10 is refused with a
                            // message and no download.
                            if (tcvergino.Length >= 10)
                            {
                                BT.Kullan_VergiNo = tcvergino.Length == 10;
                                BT.Kullan_TCNo = tcvergino.Length == 11;

                                if (BT.Kullan_VergiNo) BT.VergiNo = tcvergino;
                                if (BT.Kullan_TCNo) BT.TCNo = tcvergino;
                            }
                            else
                            {
                                oDialog.Goster("Hatalı VergiNo veya TC Kimlik Nr", "Dikkat");
                                return;
                            }
                        }
                    }

                    // Period-based download is used only in mode 2; in that mode the month and
                    // year of each picker are passed as text, for example "3" and "2024".
                    BT.Kullan_VergilendirmeDonemi = (int)this.cb_donemsecimi.SelectedValue == 2;
                    if (BT.Kullan_VergilendirmeDonemi)
                    {
                        BT.VergilendirmeDonemi_Baslangic_Ay = this.date_baslangic.Value.Month.ToString();
                        BT.VergilendirmeDonemi_Baslangic_Yil = this.date_baslangic.Value.Year.ToString();

                        BT.VergilendirmeDonemi_Bitis_Ay = this.date_bitis.Value.Month.ToString();
                        BT.VergilendirmeDonemi_Bitis_Yil = this.date_bitis.Value.Year.ToString();
                    }

                    // Upload dates are always passed as full picker values, whatever the mode.
                    BT.YuklemeTarihi_Baslangic = this.date_baslangic.Value;
                    BT.YuklemeTarihi_Bitis = this.date_bitis.Value;

                    // -999 in the type combo means no type restriction, so BeyannameTuru is sent
                    // only when a concrete type is chosen.
                    if ((int)cb_beyannameTuru.SelectedValue != -999)
                    {
                        BT.Kullan_BeyannameTuru = true;
                        BT.BeyannameTuru = (GIB_Beyanname_Turleri)this.cb_beyannameTuru.SelectedValue;
                    }

                    // The view switches to mode 2 after the options are built, so the list that
                    // follows the download is filtered by period, and the handler above reformats
                    // the pickers.
                    this.cb_donemsecimi.SelectedValue = 2;

                    ((frmMaliyeIslemleri)this.GonderenForm).IslemeBasla(BT);

                    // After IslemeBasla returns, the disk is scanned again so new PDFs appear, and
                    // the user is then offered the SQL marking step.
                    this.BeyannameleriArastir();
                    this.BeyannameleriKontrolEt();
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Sends one SQL statement per visible grid row, built from the sqlBeyannameKontrolu
        /// resource, after a Yes/No confirmation. Db is only created in VisibleChanged, so this
        /// relies on the control having been shown in the RalvaroSQL context.
        /// </summary>
        private void BeyannameleriKontrolEt()
        {
            // Bu yazdığım fonksiyonun amacı
            // indirilen/listelenen beyannameleri SQL Veritaabnındaki Gönderildi Kontrolünü yapmak

            if (oDialog.Goster("İndirilen/Listelenilen Beyannameleri Ralvaro SQL Beyanname Listesinde\nGönderildi olarak işaretlemek istiyor musunuz?", "Beyannameleri Kontrol et", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // The status label and marquee bar are shown only for the length of the loop.
                this.lblts_islem.Visible = true;
                this.ts_processbar.Visible = true;

                int sayac = 0;
                // Rows come from the grid, which is bound to the filtered DefaultView, so only
                // returns that pass the current filter are sent.
                foreach (DataGridViewRow satir in this.grid_beyannameler.Rows)
                {
                    sayac++;

                    // Each value has single quotes doubled before it is placed into the SQL text.
                    // The type is written as its enum name, and the period is the DateTime cell
                    // turned to text with ToString, so its shape follows the current culture.
                    string BeyannameTuru = ((GIB_Beyanname_Turleri)satir.Cells["beyannametip"].Value).ToString().Replace("'", "''");
                    string VergiTCNo = satir.Cells["vergitc"].Value.ToString().Replace("'", "''");
                    string DonemBaslangicTarihi = satir.Cells["vergidonemi"].Value.ToString().Replace("'", "''");

                    string sql_explicit_string = string.Format(Resources.sqlBeyannameKontrolu, BeyannameTuru, VergiTCNo, DonemBaslangicTarihi);

                    Db.SorguCalistir(sql_explicit_string, true);

                    // The progress text reads like "3/40", and DoEvents lets the label repaint
                    // while the loop blocks the UI thread.
                    this.lbl_sayi.Text = sayac.ToString() + "/" + this.grid_beyannameler.Rows.Count.ToString();
                    Application.DoEvents();
                }

                this.lblts_islem.Visible = false;
                this.ts_processbar.Visible = false;

                oDialog.Goster("Beyanname Kontrol İşlemi tamamlandı" + "\n" + " " + "\n" + "\"Ralvaro SQL Beyanname Listesinde\"" +
                    "\n" + "Listelenen Beyannameler Gönderildi olarak İşaretlendi.", "Dikkat");
            }
        }

        /// <summary>
        /// Shared by the three filter combos; swallowing every key press means a value can only be
        /// chosen from the list, never typed.
        /// </summary>
        private void cb_donemsecimi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies the startup defaults from the program ini file, then opens the list for the
        /// first time. Only the first section listed by AlanlarListesi is read; an ini with no
        /// sections throws here, the outer catch logs it, and IlkAcilis stays true so the list
        /// remains empty.
        /// </summary>
        private void BaslangicFiltreleri()
        {
            try
            {
                INIFile ini = new INIFile(ProgramTanimlar.program_ini);

                string[] Bolumler = ini.AlanlarListesi;

                BeyannameGoruntulemeBilgileri BGB = new BeyannameGoruntulemeBilgileri();
                BGB.VergiTCNo = ini.OkuString(Bolumler[0], "FirmaVergiNo").Trim();

                // A missing or unknown BeyannameTipi, or any exception while converting it, falls
                // back to Tumu.
                try
                {
                    BGB.Beyanname = (GIB_Beyanname_Turleri)Classes.eMethods.EnumValueGetir(typeof(GIB_Beyanname_Turleri),
                        ini.OkuString(Bolumler[0], "BeyannameTipi")).Value;
                }
                catch (Exception)
                {
                    BGB.Beyanname = GIB_Beyanname_Turleri.Tumu;
                }
                
                cb_beyannameTuru.SelectedValue = (int)BGB.Beyanname;
                
                // A stored firm number turns the firm panel on. Typing the number into txt_unvan
                // narrows the firm grid through its TextChanged filter. The Click call here still
                // hits the IlkAcilis guard, so it only toggles the panel.
                if(BGB.VergiTCNo != string.Empty)
                {
                    ch_firmasec.Checked = BGB.VergiTCNo != string.Empty;
                    ch_firmasec_Click(ch_firmasec, null);
                    txt_unvan.Text = BGB.VergiTCNo;
                }

                // Clearing IlkAcilis before filtering is required: with it still true,
                // BeyannameleriFiltrele would return at once and no scan would ever happen.
                // Because dtBeyannameler is still null, this call triggers the first folder scan.
                this.IlkAcilis = false;
                this.BeyannameleriFiltrele();
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Runs before VisibleChanged loads SQL data, so these settings are the base that
        /// BaslangicFiltreleri later overrides from the ini.
        /// </summary>
        private void uc_BeyannameYoneticisi_Load(object sender, EventArgs e)
        {
            try
            {
                // Without this, binding the firm table would add a grid column for every SQL
                // column next to the four designer columns.
                this.grid_firmalar.AutoGenerateColumns = false;
                this.panel_sol_firma.Visible = this.ch_firmasec.Checked;
                this.cb_beyannameTuru.SelectedValue = 2;
                // The default range is the whole current year, for example 01.01.2025 00:00 to
                // 31.12.2025 00:00, and both pickers show month and year.
                this.date_baslangic.Value = new DateTime(DateTime.Now.Year, 1, 1);
                this.date_bitis.Value = new DateTime(DateTime.Now.Year, 12, 31);

                this.date_baslangic.CustomFormat = "MMMM yyyy";
                this.date_baslangic.Format = DateTimePickerFormat.Custom;

                this.date_bitis.CustomFormat = "MMMM yyyy";
                this.date_bitis.Format = DateTimePickerFormat.Custom;

                // -999 is the value that btn_beyannameIndir treats as "no type restriction".
                this.cb_beyannameTuru.SelectedValue = -999;

                // Only DataGridViewImageColumn columns are touched; the BEY and TAH columns are
                // text columns that hold a ✔ character.
                foreach (DataGridViewColumn item in this.grid_beyannameler.Columns)
                {
                    if (item is DataGridViewImageColumn)
                    {
                        ((DataGridViewImageColumn)(item)).DefaultCellStyle.NullValue = null;
                    }
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Shows the firm panel and focuses its search box when checked, hides it otherwise, and
        /// re-filters in both cases. The firm part of the filter depends on this checkbox.
        /// </summary>
        private void ch_firmasec_Click(object sender, EventArgs e)
        {
            if (this.ch_firmasec.Checked)
            {
                this.panel_sol_firma.Visible = true;
                this.txt_unvan.Focus();
            }
            else
            {
                this.panel_sol_firma.Visible = false;
            }

            this.BeyannameleriFiltrele();
        }

        private void btnFiltreUygula_Click(object sender, EventArgs e)
        {
            this.BeyannameleriFiltrele();
        }

        /// <summary>
        /// Builds the empty table that BeyannameleriArastir fills. Each column name matches a grid
        /// column's DataPropertyName, so binding places the values without extra mapping. isaret is
        /// the mark flag, beyannametip holds the enum as int for the grid's combo column, and donem
        /// and verilmetarihi are DateTime so the RowFilter can compare them with #date# literals.
        /// </summary>
        private DataTable DataTableHazirla()
        {
            try
            {
                DataTable dt = new DataTable()
                {
                    Columns =
                {
                    { "isaret", typeof(Boolean) },
                    { "firmaunvani", typeof(String) },
                    { "tcvergino", typeof(String) },
                    { "beyannametip", typeof(int) },
                    { "donem", typeof(DateTime) },
                    { "verilmetarihi", typeof(DateTime) },
                    { "beyan_img", typeof(object) },
                    { "tahakkuk_img", typeof(object) },
                    { "beyanyol", typeof(string) },
                    { "tahakkukyol", typeof(String) },
                    { "smmm", typeof(Boolean) }
                }
                };
                return dt;
            }
            catch (Exception E)
            {
                E.Message.Logla();
                return null;
            }
        }

        /// <summary>
        /// Rebuilds dtBeyannameler from disk, then filters. Any marks set on the previous table are
        /// lost. EkFiltre is passed through to BeyannameleriFiltrele unchanged.
        /// </summary>
        private void BeyannameleriArastir(string EkFiltre = "")
        {
            try
            {
                // Scanning stays off until BaslangicFiltreleri has run, so selection events raised
                // during Load or while the combos are being filled do not walk the folder tree.
                if (this.IlkAcilis)
                {
                    return;
                }

                // The new empty table replaces the old one before the directory check, so if the
                // SMMM folder does not exist the grid later binds an empty list.
                this.dtBeyannameler = this.DataTableHazirla();

                // The root is VDDizin plus the selected SMMM code; every return PDF ending in
                // -B.PDF in any subfolder is read.
                if (Directory.Exists(ProgramTanimlar.VDDizin + this.cb_smmm.SelectedValue.ToString()))
                {
                    string[] BeyannameKayitlari = Directory.GetFiles(ProgramTanimlar.VDDizin + cb_smmm.SelectedValue.ToString(), "*-B.PDF", SearchOption.AllDirectories);
                    int sayac_toplam = BeyannameKayitlari.Length;

                    int sayac = 0;

                    foreach (string dosya in BeyannameKayitlari)
                    {
                        try
                        {
                            // Each file is handled in its own try, so one malformed file name is
                            // logged without a dialog and skipped, and the rest of the scan goes
                            // on.
                            this.lblts_islem.Visible = true;
                            this.ts_processbar.Visible = true;

                            sayac++;

                            this.lbl_sayi.Text = sayac.ToString() + "/" + sayac_toplam.ToString();
                            Application.DoEvents();

                            // The name is split on underscores into type, taxpayer number and a
                            // period part. For a period part of 032024-032024-B.PDF, the first
                            // piece gives month 03 and year 2024, so donem becomes 01.03.2024.
                            string[] parcalar = Path.GetFileName(dosya).Split('_');
                            string[] tarihparcalari = parcalar[2].Split('-');
                            DateTime VergilendirmeDonemi = new DateTime(Convert.ToInt32(tarihparcalari[0].Substring(2, 4)), Convert.ToInt32(tarihparcalari[0].Substring(0, 2)), 1);
                            // The second period piece is parsed the same way, so a malformed end
                            // period also throws and drops the file.
                            DateTime VergilendirmeBitisDonemi = new DateTime(Convert.ToInt32(tarihparcalari[1].Substring(2, 4)), Convert.ToInt32(tarihparcalari[1].Substring(0, 2)), 1);

                            DataRow newrow = this.dtBeyannameler.NewRow();
                            // The first part must be an exact enum member name, otherwise
                            // Enum.Parse throws and the file is skipped.
                            newrow["beyannametip"] = Enum.Parse(typeof(GIB_Beyanname_Turleri), parcalar[0]);
                            newrow["tcvergino"] = parcalar[1];
                            // firmaunvani also stores the number; the grid's combo column, filled
                            // from the firm list by tcvergino and unvan, shows it as the firm
                            // name. That is why other methods read EditedFormattedValue to get the
                            // name.
                            newrow["firmaunvani"] = parcalar[1];
                            newrow["donem"] = VergilendirmeDonemi;
                            // The file's creation time stands for the upload date, and the
                            // upload-range filter compares against it.
                            newrow["verilmetarihi"] = File.GetCreationTime(dosya);
                            if (dosya.Contains("-B.PDF"))
                            {
                                newrow["beyanyol"] = dosya;
                                newrow["beyan_img"] = "✔";
                            }
                            // The matching accrual PDF has the same name ending in -T.PDF. It is
                            // linked and ticked only if it exists; otherwise tahakkukyol stays
                            // DBNull.
                            String tahakkukyol = dosya.Replace("-B.PDF", "-T.PDF");
                            if (File.Exists(tahakkukyol))
                            {
                                newrow["tahakkukyol"] = tahakkukyol;
                                newrow["tahakkuk_img"] = "✔";
                            }
                            this.dtBeyannameler.Rows.Add(newrow);
                        }
                        catch (Exception E)
                        {
                            E.Message.Logla("error", false);
                        }
                    }

                    this.lblts_islem.Visible = false;
                    this.ts_processbar.Visible = false;

                    // Filters only when the folder existed. The caller BeyannameleriFiltrele also
                    // goes on filtering after this returns, so the filter is applied twice on the
                    // first load.
                    this.BeyannameleriFiltrele(EkFiltre);
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Binds the returns table to the grid and sets its RowFilter by joining, in order, a date
        /// clause, an optional type clause, an optional firm clause and EkFiltre. EkFiltre must
        /// therefore start with " AND".
        /// </summary>
        private void BeyannameleriFiltrele(string EkFiltre = "")
        {
            if (this.IlkAcilis)
            {
                return;
            }

            // The first call after startup has no table yet, so it scans the disk first.
            if (this.dtBeyannameler.IsNull())
            {
                this.BeyannameleriArastir(EkFiltre);
            }

            this.grid_beyannameler.DataSource = this.dtBeyannameler;
            this.grid_beyannameler.Focus();

            eBeyanYonetici_TarihTipleri tarihTip = (eBeyanYonetici_TarihTipleri)this.cb_donemsecimi.SelectedValue;

            string filtretarih = "";
            
            if (tarihTip == eBeyanYonetici_TarihTipleri.VergilendirmeDonemi)
            {
                // RowFilter date literals use month/day/year, so 15 March 2024 becomes #03/15/2024
                // 00:00:00#. Full picker values are compared: a start of 15.03.2024 excludes the
                // March row, because that row's donem is 01.03.2024.
                filtretarih = $"(donem >= #{this.date_baslangic.Value.ToString("MM/dd/yyyy HH:mm:ss")}#) and (donem <=  #{this.date_bitis.Value.ToString("MM/dd/yyyy HH:mm:ss")}# )";
            }

            if(tarihTip == eBeyanYonetici_TarihTipleri.YuklemeAraligi)
            { 
                // The upper bound is midnight after the end day with a strict <, so a return
                // uploaded at 23:59 on the end day is still included. For an end of 31.12.2025 the
                // bound is #01/01/2026 00:00:00#.
                filtretarih = $"(verilmetarihi >= #{this.date_baslangic.Value.ToString("MM/dd/yyyy HH:mm:ss")}#) and (verilmetarihi <  #{this.date_bitis.Value.Date.AddDays(1).ToString("MM/dd/yyyy HH:mm:ss")}# )";
            }

            // Tumu adds no type clause; any other type compares the int column with the selected
            // value's text.
            string filtrebeyannametur = (GIB_Beyanname_Turleri)cb_beyannameTuru.SelectedValue != GIB_Beyanname_Turleri.Tumu ?
                $" AND (beyannametip = '{this.cb_beyannameTuru.SelectedValue.ToString()}')" : "";

            // The firm clause uses the current row of the firm grid, and only while the firm panel
            // checkbox is on.
            string filtrefirma = this.ch_firmasec.Checked && !this.grid_firmalar.CurrentRow.IsNull() ?
                $" AND (tcvergino = '{this.grid_firmalar["tcvergi", this.grid_firmalar.CurrentCell.RowIndex].Value.ToString()}')" : "";

            // Commits a pending checkbox edit before the view is re-filtered, so a just-clicked
            // mark is kept.
            this.grid_beyannameler.EndEdit();
            this.dtBeyannameler.DefaultView.RowFilter = filtretarih + filtrebeyannametur + filtrefirma + EkFiltre;

            // Counts the rows that pass the filter, not all rows in the table.
            this.lbl_sayi.Text = this.grid_beyannameler.Rows.Count.ToString();

            // Marks all rows unchanged after the filter is applied.
            this.dtBeyannameler.AcceptChanges();
        }

        /// <summary>
        /// Cancelling stops the grid from raising its default error dialog, for example when a
        /// row's number or type has no matching item in a combo column.
        /// </summary>
        private void grid_beyannameler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs on every visibility change, but only does work when the control becomes visible in
        /// the RalvaroSQL context. Each time, it opens a new connection, reloads the firm and SMMM
        /// lists and applies the startup defaults again.
        /// </summary>
        private void uc_BeyannameYoneticisi_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible && !this.Disposing && ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                {
                    this.Db = new clsSQLDb(ProgramTanimlar.SQLConstr);

                    // The connection is opened on a worker thread while the UI thread spins on
                    // DoEvents, so the window keeps repainting; the code below runs only after the
                    // thread has finished.
                    Thread SQLProses = new Thread((ParameterizedThreadStart)delegate
                    {
                        Db.SQLBaglantiSagla(true);
                    });

                    SQLProses.Start();
                    while (SQLProses.IsAlive)
                    {
                        Application.DoEvents();
                    }
                    
                    // The firm list fills the left grid and also the firmaunvani combo column,
                    // which turns the stored taxpayer numbers into names.
                    this.Db.GridViewDoldur_Sorgu(this.grid_firmalar, Ralvaro.Properties.Resources.sql_firmalistesi);
                    
                    this.Db.SQLComboboxDoldur((DataGridViewComboBoxColumn)this.grid_beyannameler.Columns["firmaunvani"],
                                 Resources.sql_firmalistesi, "tcvergino", "unvan");

                    // The SMMM combo is filled with kullanicikod as value and is pre-selected with
                    // the logged-in user's code from VDKullanici.
                    this.Db.SQLComboboxDoldur(this.cb_smmm, Resources.sql_smmmlistesi, "kullanicikod", "kullaniciunvan", this.VDKullanici.KullaniciKodu);

                    Application.DoEvents();
                    // Runs last, so the ini defaults and the first scan see a filled SMMM combo
                    // and firm grid.
                    this.BaslangicFiltreleri();
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Tablodaki tüm kayıtları işaretler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tümünüİşaretleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Marks are written straight into the DataTable, so rows hidden by the current filter
            // are marked too.
            try
            {
                if (oDialog.Goster("Tüm kayıtlara İşaret koymak istiyor musunuz?", "İşaret koy", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataRow kayit in this.dtBeyannameler.Rows)
                        kayit["isaret"] = true;
                }
                // EndEdit runs even when the user answers No, committing any cell edit in
                // progress.
                this.grid_beyannameler.EndEdit();
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Tüm kayıtların işaretlerini kaldırır
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void işaretleriKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Mirrors the mark-all handler, clearing isaret on every table row, visible or not.
            try
            {
                if (oDialog.Goster("Tüm kayıtların İşaretlerini kaldırmak istiyor musunuz?", "İşaret kaldır", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    foreach (DataRow kayit in this.dtBeyannameler.Rows)
                        kayit["isaret"] = false;
                }
                this.grid_beyannameler.EndEdit();
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Seçili ya da işaretli kayıtları görüntüler
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void görüntüleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits the current checkbox edit first, so a mark clicked just before opening the
            // menu is counted.
            try
            {
                grid_beyannameler.EndEdit();

                var IsaretliKayitlar = grid_beyannameler.IsaretliKayitlariGetir();

                // With zero or one marked row, the current row is shown; a single marked row that
                // is not current is ignored.
                if (IsaretliKayitlar.Count() <= 1)
                {
                    using (dialogBeyannameGoruntule frm = new dialogBeyannameGoruntule(this.SatirBeyannameBilgileriHazirla(this.grid_beyannameler.CurrentRow), Db))
                    {
                        frm.ShowDialog();
                    }
                }
                else
                {
                    // More than one marked row opens all of them as tabs in one dialog.
                    var SonucKayitSayisi = IsaretliKayitlar.Count();
                    if (oDialog.Goster($"İşaretlenmiş {SonucKayitSayisi.ToString()} kayıt mevcut, Görüntülemek istiyor musunuz", "İşaretlileri Göster", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Gönderilecek en fazla kayıt sayısı sınırlalandırılmıştır. Çünkü kullanıcı cihazı için eğer fazla sayıda beyanname gösterilmesi talep edilirse sorun yaşanabilir.
                        // Bu nedenle eğer 15'den fazla beyanname gösterme talebi varsa sınırlama uygulanacaktır. Sadece ilk 15 Beyanname gösterilecektir.
                        if (SonucKayitSayisi > 15)
                        {
                            // For example, 20 marked rows show this warning, and answering Yes
                            // opens only the first 15 in the order IsaretliKayitlariGetir returns
                            // them.
                            if (oDialog.Goster("Dikkat, 15'dan fazla işaretlenmiş Beyanname mevcut, En fazla 15 işaretlemeye izin verilmektedir, İlk 15 Beyannameyi Görmek ister misiniz?", "UYARI", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
                        }

                        using (dialogTabs frm = new dialogTabs())
                        {
                            foreach (DataGridViewRow Satir in IsaretliKayitlar.Take(15))
                            {
                                BeyannameGoruntulemeBilgileri BGB = new BeyannameGoruntulemeBilgileri()
                                {
                                    BeyannameDosyaYolu = Satir.Cells["beyan_dosyayolu"].Value.ToString(),
                                    TahakkukDosyaYolu = Satir.Cells["tahakkukyol"].Value.ToString(),
                                    Beyanname = (GIB_Beyanname_Turleri)Satir.Cells["beyannametip"].Value,
                                    Unvan = Satir.Cells["firmaunvani"].EditedFormattedValue.ToString(),
                                    VergiTCNo = Satir.Cells["vergitc"].EditedFormattedValue.ToString(),
                                    Donem = Satir.Cells["vergidonemi"].EditedFormattedValue.ToString()
                                };

                                // Each viewer form is made a borderless, docked child so it can
                                // sit inside a tab page instead of opening its own window.
                                dialogBeyannameGoruntule g = new dialogBeyannameGoruntule(BGB, Db);

                                g.TopLevel = false;
                                g.Visible = true;
                                g.FormBorderStyle = FormBorderStyle.None;
                                g.Dock = DockStyle.Fill;

                                frm.TabEkle(g, $"{BGB.Beyanname}-{BGB.Donem} {BGB.Unvan}");
                            }

                            // Hides the tab dialog's top panel before the dialog is shown.
                            frm.UstPanelGoruntulensin(false);
                            frm.ShowDialog();
                        }
                    }
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// İşaretli kayıtlar yazdırılacaktır
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Asks for the document kind first: Tumu prints both PDFs of a row, Beyanname only the
            // return, and Tahakkuk only the accrual.
            try
            {
                this.grid_beyannameler.EndEdit();
                
                eBeyanYonetici_BeyanTahkukSec evraktipi = (eBeyanYonetici_BeyanTahkukSec)dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Yazdırılacak Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

                using (PrintDialog printDialog = new PrintDialog())
                {
                    if (printDialog.ShowDialog() == DialogResult.OK)
                    {
                        var IsaretliKayitlar = grid_beyannameler.IsaretliKayitlariGetir();
                        // The same zero-or-one rule as viewing: the current row is printed without
                        // a further question; more marked rows are confirmed once, then each is
                        // printed in turn.
                        if (IsaretliKayitlar.Count() <= 1)
                        {
                            if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                printDialog.DosyaYazdir(this.grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString());

                            if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                printDialog.DosyaYazdir(this.grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString());
                        }
                        else
                        {
                            var SonucKayitSayisi = IsaretliKayitlar.Count();
                            if (oDialog.Goster($"İşaretlenmiş {SonucKayitSayisi.ToString()} kayıt mevcut, Yazdırmak istiyor musunuz", "İşaretlileri Göster", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                foreach (DataGridViewRow Satir in IsaretliKayitlar)
                                {

                                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                        printDialog.DosyaYazdir(Satir.Cells["beyan_dosyayolu"].Value.ToString());

                                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                        printDialog.DosyaYazdir(Satir.Cells["tahakkukyol"].Value.ToString());
                                }
                            }
                        }
                    }
                }
                
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }
        /// <summary>
        /// Clicking a firm's cell content re-filters the returns to that firm, as long as the firm
        /// panel checkbox is on.
        /// </summary>
        private void grid_firmalar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            this.BeyannameleriFiltrele();
        }

        /// <summary>
        /// Çift tıklanan kayıt görüntülenir
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grid_beyannameler_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the view menu item, so it follows the same marked-row
            // rules as the menu.
            görüntüleToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Narrows the list to the taxpayer of the current return row by passing a tcvergino clause
        /// as EkFiltre. Date and type clauses still apply. With no current row the extra clause is
        /// empty.
        /// </summary>
        private void seçiliMükellefinBeyannameleriToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string filtrefirma = !this.grid_beyannameler.CurrentRow.IsNull() ? $" AND (tcvergino = '{this.grid_beyannameler["vergitc", this.grid_beyannameler.CurrentCell.RowIndex].Value.ToString()}')" : "";


            this.BeyannameleriFiltrele(filtrefirma);

        }

        private void grid_beyannameler_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.grid_beyannameler.CurrentRow.IsNull())
                {
                    string filtrefirma = $" AND (tcvergino = '{this.grid_beyannameler["vergitc", this.grid_beyannameler.CurrentCell.RowIndex].Value.ToString()}')";
                }
            }
            catch (Exception E)
            {
                E.Message.Logla("", false);
            }
        }

        /// <summary>
        /// Any change of return type re-filters at once; while IlkAcilis is true the call returns
        /// without doing anything.
        /// </summary>
        private void cb_beyannameTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.BeyannameleriFiltrele();
        }

        /// <summary>
        /// Filters the firm grid by the typed text against title, tax number and tckimliknr. The
        /// filter is cleared first, so if the second assignment throws, for example on text that
        /// breaks the LIKE expression, all firms stay visible and the exception is ignored.
        /// </summary>
        private void txt_unvan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)grid_firmalar.DataSource).DefaultView.RowFilter = "";
                ((DataTable)grid_firmalar.DataSource).DefaultView.RowFilter = $"(unvan like '%{this.txt_unvan.Text}%') OR (tcvergino like '%{this.txt_unvan.Text}%') OR (tckimliknr like '%{this.txt_unvan.Text}%')";
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens Explorer on the current taxpayer's folder: VDDizin plus the SMMM code plus the
        /// number, for example VDDizin + "K1\1234567890\".
        /// </summary>
        private void mükellefDizininiGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Yol = ProgramTanimlar.VDDizin + this.cb_smmm.SelectedValue.ToString() + "\\" + this.grid_beyannameler.CurrentRow.Cells["vergitc"].EditedFormattedValue.ToString() + "\\";

            System.Diagnostics.Process.Start("explorer", Yol);
        }

        /// <summary>
        /// Satırdaki beyanname verileri, beyanname görüntüleme sınıfına aktarılır
        /// </summary>
        /// <param name="D"></param>
        /// <returns></returns>
        private BeyannameGoruntulemeBilgileri SatirBeyannameBilgileriHazirla(DataGridViewRow D)
        {
            // Packs a grid row into the object the viewer and mail dialogs use. A path cell
            // holding DBNull turns into an empty string through ToString, which is what the mail
            // code checks before adding an attachment. Unvan is read through EditedFormattedValue
            // to get the name the combo column shows.
            return new BeyannameGoruntulemeBilgileri()
            {
                BeyannameDosyaYolu = D.Cells["beyan_dosyayolu"].Value.ToString(),
                TahakkukDosyaYolu = D.Cells["tahakkukyol"].Value.ToString(),
                Beyanname = (GIB_Beyanname_Turleri)D.Cells["beyannametip"].Value,
                Unvan = D.Cells["firmaunvani"].EditedFormattedValue.ToString(),
                VergiTCNo = D.Cells["vergitc"].EditedFormattedValue.ToString(),
                SMMMAdi = this.cb_smmm.SelectedText
            };
        }

        /// <summary>
        /// Sends mail for the chosen document kind. For zero or one marked row, a single-mail
        /// dialog opens with the current row's files pre-ticked and a subject set from the kind.
        /// For more marked rows, a bulk dialog supplies common settings, and one mail per taxpayer
        /// is prepared and handed to dialogIslemGrid.
        /// </summary>
        private void mailGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            grid_beyannameler.EndEdit();
            eBeyanYonetici_BeyanTahkukSec evraktipi = (eBeyanYonetici_BeyanTahkukSec)dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Gönderilecek dosyayı seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

            var IsaretliKayitlar = grid_beyannameler.IsaretliKayitlariGetir();

            if (IsaretliKayitlar.Count() <= 1)
            {
                using (dialogMail D = new dialogMail(FormAcilisYontemi.TekIslem, Db, SatirBeyannameBilgileriHazirla(grid_beyannameler.CurrentRow)))
                {

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                        D.chb_dosyalar.Items.Add(this.grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value, true);

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                        D.chb_dosyalar.Items.Add(this.grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value, true);

                    // The subject follows the chosen kind, for example Tahakkuk gives
                    // "Tahakkuklar".
                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                        D.txt_konu.Text = "Tahakkuklar";

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                        D.txt_konu.Text = "Beyannameler";

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu }))
                        D.txt_konu.Text = "Beyanname ve Tahakkuklar";


                    D.ShowDialog();
                }
            }
            else
            {
                int SonucKayitSayisi = IsaretliKayitlar.Count();
                if (oDialog.Goster($"İşaretlenmiş {SonucKayitSayisi.ToString()} kayıt mevcut, Mail Göndermek istiyor musunuz", "İşaretlileri Göster", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // The bulk dialog is built from the current row's data. Per-taxpayer address,
                    // attachments and title are filled in below for every group.
                    dialogMail frmMail = new dialogMail(FormAcilisYontemi.TopluIslem, Db, SatirBeyannameBilgileriHazirla(grid_beyannameler.CurrentRow));

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                        frmMail.txt_konu.Text = "Tahakkuklar";

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                        frmMail.txt_konu.Text = "Beyannameler";

                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu }))
                        frmMail.txt_konu.Text = "Beyanname ve Tahakkuklar";

                    // Nothing is sent unless the bulk dialog is closed with OK and EpostaGonder
                    // returns settings.
                    if (frmMail.ShowDialog() == DialogResult.OK)
                    {
                        MailGonderimParaMetreleri gondericiparametreleri = frmMail.EpostaGonder();

                        if (!gondericiparametreleri.IsNull())
                        {
                            // Groups marked rows by taxpayer number, so each taxpayer gets one
                            // mail with all their files. For example, 5 marked rows for 2 numbers
                            // give 2 mails.
                            var grup = IsaretliKayitlar.GroupBy(kayit => kayit.Cells["vergitc"].Value)
                                       .Select(KK => new { Key = KK.Key, Kayitlar = KK.ToList() }).ToList();

                            // Result table shown in the progress grid: one row per mail with
                            // status icon, firm name, status text, the linking guid and the
                            // address.
                            DataTable islemSonuclari = new DataTable();
                            islemSonuclari.Columns.Add("islemsonuc", typeof(Image));
                            islemSonuclari.Columns.Add("aciklama", typeof(string));
                            islemSonuclari.Columns.Add("sonuc_aciklama", typeof(string));
                            islemSonuclari.Columns.Add("guid", typeof(string));
                            islemSonuclari.Columns.Add("mailadresi", typeof(string));

                            List<Classes.MailGonderimParaMetreleri> liste_GPM = new List<Classes.MailGonderimParaMetreleri>();
                            

                            foreach (var satir in grup)
                            {
                                // The same guid goes into the result row and into the mail
                                // settings, so the sender can update the right row's status.
                                string gg = Guid.NewGuid().ToString();
                                DataRow yeniRow = islemSonuclari.NewRow();
                                yeniRow["aciklama"] = satir.Kayitlar[0].Cells["firmaunvani"].EditedFormattedValue.ToString();
                                yeniRow["islemsonuc"] = Resources.mail_32;
                                yeniRow["guid"] = gg;
                                yeniRow["sonuc_aciklama"] = "e-Posta Gönderimine hazır.";

                                // Each mail works on its own clone of the shared settings, with
                                // the recipient list cleared, so addresses and attachments do not
                                // leak between taxpayers.
                                var GPM = (Classes.MailGonderimParaMetreleri)gondericiparametreleri.Clone();

                                GPM.GonderilecekAdresler.Clear();

                                // EposAdresi

                                DataTable mukellefBilgileri = frmMail.MukellefBilgileriGetir(satir.Kayitlar[0].Cells["vergitc"].Value.ToString());
                                var eposta_adres = "";
                                // The address comes from the first row of the taxpayer lookup; no
                                // row means an empty address.
                                if (mukellefBilgileri.Rows.Count > 0)
                                {
                                    eposta_adres = mukellefBilgileri.Rows[0]["eposta"].ToString();
                                }
                                yeniRow["mailadresi"] = eposta_adres;

                                // Only a non-empty address that passes the In check against "@"
                                // and "." is added; otherwise the row is flagged with a warning
                                // icon and "e-Posta Tanımlanmamış", and the mail has no recipient.
                                if (eposta_adres != string.Empty && eposta_adres.In(new string[] { "@", "." }))
                                {
                                    GPM.GonderilecekAdresler.Add(eposta_adres);
                                }
                                else
                                {
                                    yeniRow["sonuc_aciklama"] = "e-Posta Tanımlanmamış";
                                    yeniRow["islemsonuc"] = Resources.mail_warning_32;
                                }

                                List<Attachment> ATA = new List<Attachment>();

                                // Collects the PDFs of all this taxpayer's marked rows, skipping
                                // any path that is null or empty, as a missing accrual is after
                                // SatirBeyannameBilgileriHazirla.
                                foreach (var dr in satir.Kayitlar)
                                {
                                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }) &&
                                        this.SatirBeyannameBilgileriHazirla(dr).BeyannameDosyaYolu != null &&
                                        this.SatirBeyannameBilgileriHazirla(dr).BeyannameDosyaYolu != string.Empty)
                                    {
                                        ATA.Add(new Attachment(this.SatirBeyannameBilgileriHazirla(dr).BeyannameDosyaYolu));
                                    }

                                    if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }) &&
                                        this.SatirBeyannameBilgileriHazirla(dr).TahakkukDosyaYolu != null &&
                                        this.SatirBeyannameBilgileriHazirla(dr).TahakkukDosyaYolu != string.Empty)
                                    {
                                        ATA.Add(new Attachment(this.SatirBeyannameBilgileriHazirla(dr).TahakkukDosyaYolu));
                                    }
                                }

                                GPM.MailEkleri = ATA;
                                GPM.Guid = gg;

                                // Fills the {SMMMAdi} and {unvan} placeholders in the body with
                                // the SMMM combo text and this taxpayer's displayed name.
                                GPM.MailGonderimIcerigi = GPM.MailGonderimIcerigi.Replace("{SMMMAdi}", this.cb_smmm.Text);
                                GPM.MailGonderimIcerigi = GPM.MailGonderimIcerigi.Replace("{unvan}", satir.Kayitlar[0].Cells["firmaunvani"].EditedFormattedValue.ToString());

                                islemSonuclari.Rows.Add(yeniRow);

                                liste_GPM.Add(GPM);
                            }

                            // The progress dialog gets the list of per-taxpayer settings and the
                            // matching result table, and the table is also bound to its grid.
                            new dialogIslemGrid(null, liste_GPM, islemSonuclari, gridIslemler.TopluBeyannameMail)
                            {
                                grid_islemler = { DataSource = islemSonuclari }
                            }.ShowDialog();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Selects every grid cell and puts them on the clipboard; GetClipboardContent returns null
        /// when nothing can be copied, and then the clipboard is left as it was.
        /// </summary>
        private void copyAlltoClipboard()
        {
            grid_beyannameler.SelectAll();
            DataObject dataObj = grid_beyannameler.GetClipboardContent();
            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Writes every grid row to a new .xlsx file with EPPlus and opens it with the program
        /// associated with .xlsx.
        /// </summary>
        private void exceleGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dlg = new SaveFileDialog())
                {
                    dlg.OverwritePrompt = true;
                    dlg.Filter = "Excel Dosyası|*.xlsx";

                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // An existing file is deleted first, so the package starts from an empty
                        // workbook instead of opening the old one.
                        if (File.Exists(dlg.FileName))
                            File.Delete(dlg.FileName);

                        FileInfo excelFilePath = new FileInfo(dlg.FileName);

                        ExcelPackage excel = new ExcelPackage(excelFilePath);
                        ExcelWorksheet ws = excel.Workbook.Worksheets.Add("Beyanname Listesi");
                        ws.View.ShowGridLines = true;

                        int satirsayisi = 1;
                        int sutunsayisi = this.grid_beyannameler.Columns.Count;

                        // Row 1 holds a merged title spanning the column count plus one. With the
                        // 11 designer columns, that is A1:L1.
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Merge = true;
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Value = "Beyanname Listesi";
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Style.Font.Bold = true;
                        ws.Cells[satirsayisi, 1, 1, sutunsayisi + 1].Style.Font.Size = 20;

                        satirsayisi++;

                        foreach (DataGridViewColumn kolon in this.grid_beyannameler.Columns)
                        {
                            // Cells are placed by DisplayIndex, so the sheet follows the column
                            // order the user dragged in the grid. Hidden columns such as the file
                            // paths are exported too.
                            ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Value = kolon.HeaderText;
                            ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Style.Font.Bold = true;
                            ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            ws.Cells[satirsayisi, kolon.DisplayIndex + 1].AutoFitColumns();
                        }


                        foreach (DataGridViewRow satir in this.grid_beyannameler.Rows)
                        {
                            satirsayisi++;

                            foreach (DataGridViewColumn kolon in this.grid_beyannameler.Columns)
                            {
                                ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Value = "";

                                // Check-box cells format as "True" or "False"; they become "Ok" or
                                // empty, and every other cell is written as its formatted grid
                                // text.
                                if (satir.Cells[kolon.Index].FormattedValue.ToString().In(new string[] { "True", "False" }))
                                {
                                    ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Value = satir.Cells[kolon.Index].FormattedValue.ToString() == "True" ? "Ok" : "";
                                }
                                else
                                {
                                    ws.Cells[satirsayisi, kolon.DisplayIndex + 1].Value = satir.Cells[kolon.Index].FormattedValue.ToString();
                                }

                                ws.Cells[satirsayisi, kolon.DisplayIndex + 1].AutoFitColumns();


                            }
                        }

                        excel.Save();

                        System.Diagnostics.Process.Start(excelFilePath.FullName);
                    }
                }
            }
            catch (Exception E)
            {
                E.Message.Logla("Error", true);
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The toolbar's check button runs the same confirm-and-mark SQL loop that follows a
            // download.
            this.BeyannameleriKontrolEt();
        }

        /// <summary>
        /// Deletes PDF files of the chosen kind from disk, for the current row or for every marked
        /// row, then rescans. With many rows, a failure on one row is logged and the loop goes on
        /// with the next.
        /// </summary>
        private void menu_dosyasil_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid_beyannameler.EndEdit();
                eBeyanYonetici_BeyanTahkukSec evraktipi = (eBeyanYonetici_BeyanTahkukSec)dialogSecim
                    .GosterE<eBeyanYonetici_BeyanTahkukSec>("Silinecek Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

                var IsaretliKayitlar = grid_beyannameler.IsaretliKayitlariGetir();
                if (IsaretliKayitlar.Count() <= 1)
                {
                    if (oDialog.Goster("Dosyayı Silmek istiyor musunuz", "Silinecek", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        try
                        {
                            // A missing path reads as an empty string, which File.Delete rejects;
                            // the exception skips the success message and is logged under "Dosya
                            // Silme Hatası".
                            if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                File.Delete(this.grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString());

                            if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                File.Delete(this.grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString());

                            oDialog.Goster("Seçili Beyanname ve/veya Tahakkuk silindi", "Dikkat");
                        }
                        catch (Exception E)
                        {
                            E.Message.Logla("Dosya Silme Hatası");
                        }
                    }
                }
                else
                {
                    int SonucKayitSayisi = IsaretliKayitlar.Count();
                    if (oDialog.Goster($"İşaretlenmiş {SonucKayitSayisi.ToString()} kayıt mevcut, Silmek istiyor musunuz", "İşaretlileri Göster", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow Satir in IsaretliKayitlar)
                        {
                            try
                            {
                                if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                    File.Delete(Satir.Cells["beyan_dosyayolu"].Value.ToString());

                                if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                    File.Delete(Satir.Cells["tahakkukyol"].Value.ToString());
                            }
                            catch (Exception E)
                            {
                                E.Message.Logla("Dosya Silme Hatası");
                            }
                        }
                        oDialog.Goster("Seçili Beyannameler ve/veya Tahakkuklar Silindi.", "Dikkat");
                    }
                }

                // Runs even if the user said No. The rescan rebuilds the table, so deleted files
                // disappear from the list and all marks are cleared.
                this.BeyannameleriArastir();
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }
        }

        /// <summary>
        /// Copies PDFs of the chosen kind into a folder the user picks, keeping their file names.
        /// </summary>
        private void menu_kopyala_Click(object sender, EventArgs e)
        {
            try
            {
                this.grid_beyannameler.EndEdit();
                eBeyanYonetici_BeyanTahkukSec evraktipi = (eBeyanYonetici_BeyanTahkukSec)dialogSecim
                    .GosterE<eBeyanYonetici_BeyanTahkukSec>("Kopyalanacak Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        string hedefyol = fbd.SelectedPath + "\\";
                        var IsaretliKayitlar = grid_beyannameler.IsaretliKayitlariGetir();
                        if (IsaretliKayitlar.Count() <= 1)
                        {
                            try
                            {
                                // The single-row copy does not overwrite, so an existing file of
                                // the same name in the target raises an exception that is logged;
                                // the multi-row loop below passes true and overwrites.
                                if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                    File.Copy(this.grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString(), hedefyol + Path.GetFileName(this.grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString()));

                                if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                    File.Copy(this.grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString(), hedefyol + Path.GetFileName(this.grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString()));

                                oDialog.Goster("Seçili Beyanname ve/veya Tahakkuk Kopyalandı", "Dikkat");
                            }
                            catch (Exception E)
                            {
                                E.Message.Logla("Dosya Kopyalama Hatası");
                            }
                        }
                        else
                        {
                            int SonucKayitSayisi = IsaretliKayitlar.Count();
                            if (oDialog.Goster($"İşaretlenmiş {SonucKayitSayisi.ToString()} kayıt mevcut, Kopyalamak istiyor musunuz", "İşaretlileri Göster", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                foreach (DataGridViewRow Satir in IsaretliKayitlar)
                                {

                                    try
                                    {
                                        if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname }))
                                            File.Copy(Satir.Cells["beyan_dosyayolu"].Value.ToString(), hedefyol + Path.GetFileName(Satir.Cells["beyan_dosyayolu"].Value.ToString()), true);

                                        if (evraktipi.In(new eBeyanYonetici_BeyanTahkukSec[] { eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk }))
                                            File.Copy(Satir.Cells["tahakkukyol"].Value.ToString(), hedefyol + Path.GetFileName(Satir.Cells["tahakkukyol"].Value.ToString()), true);
                                    }
                                    catch (Exception E)
                                    {
                                        E.Message.Logla("Dosya Kopyalama Hatası");
                                    }
                                }


                                oDialog.Goster("Seçili Beyannameler ve/veya Tahakkuklar Kopyalandı", "Dikkat");
                            }
                        }
                    }
                }
            }
            catch (Exception E)
            {
                E.Message.Logla();
            }

        }

        /// <summary>
        /// Switches the working SMMM: loads its portal credentials into VDKullanici and rescans
        /// that SMMM's folder.
        /// </summary>
        private void cb_smmm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 while the combo is being refilled or cleared, and nothing is
            // done then.
            if (this.cb_smmm.SelectedIndex == -1)
            {
                return;
            }

            string kullanicikod = this.cb_smmm.SelectedValue.ToString();

            if (kullanicikod == string.Empty)
            {
                oDialog.Goster("Kullanıcı Kodu tanımsız!" + "\n" + "e-Beyanname Yöneticisinde Kullanılamaz!", "Dikkat");
                return;
            }

            // The code has its single quotes doubled before it is placed in the query; only rows
            // with sablontip 2 are read.
            DataTable dt = this.Db.DataSourceDondurwithDataReader($"SELECT * FROM ORKAGENELTANIM.dbo.GNL_SMMMBILGI WITH(NOLOCK)   WHERE sablontip = 2 and kullanicikod = '{kullanicikod.Replace("'", "''")}'");

            // The object passed into the constructor is changed in place, so later downloads use
            // the new SMMM's code, parola and sifre. With no matching row, the previous
            // credentials stay.
            if (!dt.IsNull() && !dt.Rows.IsNull() && dt.Rows.Count > 0)
            {
                this.VDKullanici.KullaniciKodu = dt.Rows[0]["kullanicikod"].ToString();
                this.VDKullanici.Parola = dt.Rows[0]["parola"].ToString();
                this.VDKullanici.Sifre = dt.Rows[0]["sifre"].ToString();
            }

            // Rescans the new SMMM's folder, which also filters; the extra call filters the same
            // table again.
            this.BeyannameleriArastir();

            this.BeyannameleriFiltrele();
        }

        private void txt_griddeara_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only Enter starts a search: the list is first re-filtered normally, and an empty box
        /// leaves it that way.
        /// </summary>
        private void txt_griddeara_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                try
                {
                    this.BeyannameleriFiltrele();

                    string AranacakKarkater = txt_griddeara.Text;

                    if (AranacakKarkater == string.Empty)
                    {
                        this.BeyannameleriFiltrele();
                    }
                    else
                    {
                        // GriddeArama is given the isaret column and the text as typed, so any !
                        // prefix reaches it unchanged; the list is then narrowed to rows whose
                        // isaret is true.
                        grid_beyannameler.GriddeArama("isaret", AranacakKarkater);
                        this.BeyannameleriFiltrele(" AND (isaret = 'true')");
                    }
                }
                catch (Exception E)
                {
                    E.Message.Logla();
                }
            }
        }
    }
}
