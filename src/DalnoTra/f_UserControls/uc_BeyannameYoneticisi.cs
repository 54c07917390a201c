/*
 * Lists the beyanname PDFs stored under the selected SMMM's folder in a filterable grid, and runs
 * bulk actions on them: download, view, print, mail, copy, delete, Excel export and a database
 * check. When the control becomes visible it opens the database, fills the firm and SMMM lists and
 * applies start-up filters read from the program INI file. Only then does IlkAcilis turn false and
 * let the disk scan in BeyannameleriArastir run. The scan fills dtBeyannameler from file names,
 * and BeyannameleriFiltrele binds that table to the grid and narrows it with a DataView RowFilter
 * built from the date, type, firm and search controls. The actions work on the rows ticked in the
 * isaret column, or on the current row when at most one row is ticked.
 */
namespace DalnoTra.f_UserControls
{
    using OfficeOpenXml;
    using OfficeOpenXml.Style;
    using DalnoTra.Class;
    using DalnoTra.Dialogs;
    using DalnoTra.Forms;
    using DalnoTra.Properties;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Diagnostics;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Net.Mail;
    using System.Threading;
    using System.Windows.Forms;

    /// <summary>
    /// User control hosted by a parent form. It keeps one table of scanned files, one database
    /// helper and the login details passed in at construction. The download button works only when
    /// the parent is a frmMaliyeIslemleri, because it casts the parent to that type.
    /// </summary>
    public class uc_BeyannameYoneticisi : UserControl
    {
        private ComboBox cb_beyannameTuru;
        private ComboBox cb_donemsecimi;
        private ComboBox cb_smmm;
        private CheckBox ch_arsiv;
        private CheckBox ch_firmasec;
        private IContainer components;
        /// <summary>
        /// Set at the end of the constructor, after the combos are filled, so the period handler
        /// ignores the selection changes that EnumDoldur raises while filling cb_donemsecimi.
        /// </summary>
        private bool Yuklendi;
        /// <summary>
        /// Parent form passed in; the download button casts it to frmMaliyeIslemleri and calls
        /// IslemeBasla on it.
        /// </summary>
        private Form GonderenForm;
        private Label label1;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label label5;
        private Label lbl_ara;
        private Label lbl_beyanturu;
        private Label lbl_genelara;
        private ToolStripStatusLabel lbl_sayi;
        private ToolStripStatusLabel lbl_toplam;
        private ToolStripStatusLabel lblts_islem;
        private Panel panel1;
        private Panel panel2;
        private Panel panel3;
        private Panel panel4;
        private Panel panel5;
        private Panel panel_ic;
        private Panel panel_sol_firma;
        private Panel paneust;
        private ToolStripProgressBar ts_processbar;
        private ToolStripMenuItem mailGönderToolStripMenuItem;
        private ToolStripMenuItem mükellefDizininiGösterToolStripMenuItem;
        /// <summary>
        /// Database helper, created anew each time the control becomes visible under the matching
        /// caller program and null until then. The check, view, mail and SMMM-change paths all call
        /// through it.
        /// </summary>
        private clsSQLDb Db;
        private ToolStripButton toolStripButton1;
        private ToolStripMenuItem menu_dosyasil;
        private ToolStripMenuItem menu_kopyala;
        private ToolStripSeparator toolStripSeparator5;
        private DataGridView grid_firmalar;
        private DataGridViewTextBoxColumn tcvergi;
        private DataGridViewTextBoxColumn eposta;
        private DataGridViewTextBoxColumn tckimliknr;
        private DataGridViewTextBoxColumn unvan;
        private DateTimePicker date_bitis;
        private DateTimePicker date_baslangic;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_beyannameIndir;
        private ToolStripButton btnFiltreUygula;
        private ContextMenuStrip menu_liste;
        private ToolStripMenuItem tümünüİşaretleToolStripMenuItem;
        private ToolStripMenuItem işaretleriKaldırToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem yazdırToolStripMenuItem;
        private ToolStripMenuItem görüntüleToolStripMenuItem;
        private StatusStrip statusStrip1;
        /// <summary>
        /// Login details given by the caller. Its KullaniciKodu preselects the SMMM combo, and
        /// cb_smmm's handler overwrites its code, parola and sifre from the chosen SMMM record.
        /// </summary>
        private VergiDaireKullaniciBilgileri VDKullanici;
        private TextBox txt_unvan;
        private TextBox txt_griddeara;
        private DataGridView grid_beyannameler;
        private DataGridViewCheckBoxColumn isaret;
        private DataGridViewTextBoxColumn vergidonemi;
        private DataGridViewTextBoxColumn verilmetarihi;
        private DataGridViewComboBoxColumn firmaunvani;
        private DataGridViewTextBoxColumn vergitc;
        private DataGridViewComboBoxColumn beyannametip;
        private DataGridViewTextBoxColumn beyan_img;
        private DataGridViewTextBoxColumn tahakkuk_img;
        private DataGridViewTextBoxColumn beyan_dosyayolu;
        private DataGridViewTextBoxColumn tahakkukyol;
        private DataGridViewTextBoxColumn smmm;
        /// <summary>
        /// Table of every file found under the current SMMM folder, rebuilt on each scan. The grid
        /// shows its DefaultView, so filters hide rows without removing them from the table.
        /// </summary>
        private DataTable dtBeyannameler;
        private ToolStripMenuItem seçiliMükellefinBeyannameleriToolStripMenuItem;
        private ToolStripMenuItem exceleGönderToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripSeparator toolStripSeparator6;
        private Splitter splitter1;

        /// <summary>
        /// F7 moves focus to the search box, and F3 flips the firm-selection check box. Setting
        /// Checked from code raises no Click, so the click handler is called by hand to show or
        /// hide the firm panel and refilter. Returning true marks the key as handled, and every
        /// other key goes to the base class. An exception is logged and the key is reported as not
        /// handled.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            try
            {
                if (keyData == Keys.F7)
                {
                    txt_griddeara.Focus();
                }
                else if (keyData == Keys.F3)
                {
                    ch_firmasec.Checked = !ch_firmasec.Checked;
                    ch_firmasec_Click(null, null);
                }
                else
                    return base.ProcessCmdKey(ref msg, keyData);

                {
                    return true;
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
                return false;
            }
        }

        #region Constructor

        /// <summary>
        /// Blocks BeyannameleriArastir and BeyannameleriFiltrele until BaslangicFiltreleri has
        /// applied the INI start-up filters. This keeps the combo changes made during construction
        /// and Load from starting a disk scan.
        /// </summary>
        private bool IlkAcilis = true;

        /// <summary>
        /// Fills the period and type combos and the grid's type column from their enums, keeps the
        /// parent form and login details, and double-buffers both grids so large redraws flicker
        /// less. No data is loaded here; loading waits until the control becomes visible.
        /// </summary>
        public uc_BeyannameYoneticisi(Form G, VergiDaireKullaniciBilgileri V)
        {
            this.InitializeComponent();
            eMetods.EnumDoldur<eBeyanYonetici_TarihTipleri>(cb_donemsecimi, eBeyanYonetici_TarihTipleri.VergilendirmeDonemi);
            eMetods.EnumDoldur<GIB_Beyanname_Turleri>(cb_beyannameTuru, GIB_Beyanname_Turleri.Tumu);
            // The grid's type column is filled from the same enum, so the integer beyannametip
            // values stored in the table are shown as enum names.
            eMetods.EnumDoldur<GIB_Beyanname_Turleri>(beyannametip, GIB_Beyanname_Turleri.Tumu);
            this.GonderenForm = G;
            this.VDKullanici = V;
            this.Yuklendi = true;
            eMetods.DoubleBuffer(grid_beyannameler);
            eMetods.DoubleBuffer(grid_firmalar);

            // Balloon tip on the general search label that explains the ! prefix for exact search.
            // The text typed in the box is passed unchanged to GriddeArama.
            ToolTip tt = new ToolTip();
            tt.ToolTipIcon = ToolTipIcon.Info;
            tt.IsBalloon = true;
            tt.ShowAlways = true;
            tt.ToolTipTitle = "Arama yaparken";
            tt.SetToolTip(lbl_genelara, "! karakteri ile, eşit arama yapabilirsiniz");

            this.DoubleBuffered = true;

        }

        #endregion Constructor

        /// <summary>
        /// In VergilendirmeDonemi mode both pickers show month and year, since the filter compares
        /// them with month-start period dates. In the other mode they show the short date format.
        /// The handler is wired to both SelectedIndexChanged and SelectedValueChanged, so it can
        /// run twice per change; each run only sets formats.
        /// </summary>
        private void cb_donemsecimi_SelectedValueChanged(object sender, EventArgs e)
        {
            // Returns while the constructor is still filling the combo.
            if (!this.Yuklendi)
                return;

            if ((int)cb_donemsecimi.SelectedValue == (int)eBeyanYonetici_TarihTipleri.VergilendirmeDonemi)
            {
                date_baslangic.CustomFormat = "MMMM yyyy";
                date_baslangic.Format = DateTimePickerFormat.Custom;
                date_bitis.CustomFormat = "MMMM yyyy";
                date_bitis.Format = DateTimePickerFormat.Custom;

            }
            else
            {
                date_baslangic.Format = DateTimePickerFormat.Short;
                date_bitis.Format = DateTimePickerFormat.Short;
            }

        }

        /// <summary>
        /// Builds a BeyannameIndirmeTanimlari from the filter controls and passes it to the parent
        /// form's IslemeBasla. It then rescans the folder and offers the database check. The start
        /// and end years must match: a range from January 2023 to March 2024 is refused before any
        /// question is asked.
        /// </summary>
        private void btn_beyannameIndir_Click(object sender, EventArgs e)
        {            
            if (date_baslangic.Value.Year != date_bitis.Value.Year)
            {
                oDialog.Goster("İndirme işlemlerinde; \n--------------\n\t      Başlangıç Yılı\n\t      Bitiş Yılı\n--------------\ndeğerleri aynı olmak zorundadır.", "Dikkat", MessageBoxButtons.OK, false);
                return;
            }

            try
            {
                // Nothing is built or sent unless the user confirms.
                if (oDialog.Goster("Gelir İdaresinin Sitesine bağlanarak Beyannameleriniz indirilecek, Onaylıyor musunuz?", "Beyanname İndir", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {

                    // ArsivGelsin follows the archive check box.
                    BeyannameIndirmeTanimlari Tanimlar = new BeyannameIndirmeTanimlari();
                    Tanimlar.ArsivGelsin = ch_arsiv.Checked;


                    // The single-firm restriction is offered only when firm selection is on and a
                    // firm row is current. If the user declines, the download covers all firms.
                    if (ch_firmasec.Checked && !eMetods.IsNull(grid_firmalar.CurrentRow))
                    {

                        // Reads the current firm row's number and name by grid column name for the
                        // confirmation prompt.
                        string vergiTC = grid_firmalar.CurrentRow.Cells["tcvergi"].Value.ToString();
                        string unvan = grid_firmalar.CurrentRow.Cells["unvan"].Value.ToString();
                        if (oDialog.Goster(string.Format("Sadece Seçilen Firmanın Beyannamelerini mi İndireceksiniz?\n\nFirma Ünvanı: {0}\nTC/Vergi No: {1}", unvan, vergiTC), "Seçim", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                        {
                            // The length of the number decides its kind. Exactly 10 characters
                            // sets VergiNo, 11 sets TCNo, fewer than 10 stops with an error, and
                            // more than 11 sets neither flag, so no firm restriction is sent.
                            if (vergiTC.Length >= 10)
                            {
                                Tanimlar.Kullan_VergiNo = vergiTC.Length == 10;
                                Tanimlar.Kullan_TCNo = vergiTC.Length == 11;
                                if (Tanimlar.Kullan_VergiNo)
                                    Tanimlar.VergiNo = vergiTC;
                                if (Tanimlar.Kullan_TCNo)
                                    Tanimlar.TCNo = vergiTC;
                            }
                            else
                            {
                                oDialog.Goster("Hatalı VergiNo veya TC Kimlik Nr", "Dikkat", MessageBoxButtons.OK, false);
                                return;
                            }
                        }
                    }

                    // Month and year strings are filled only in VergilendirmeDonemi mode. For 1
                    // March 2023 to 30 June 2023 they are "3", "2023", "6" and "2023", with no
                    // leading zero. The full picker dates are copied to the YuklemeTarihi fields
                    // whatever the mode.
                    Tanimlar.Kullan_VergilendirmeDonemi = (int)cb_donemsecimi.SelectedValue == (int)eBeyanYonetici_TarihTipleri.VergilendirmeDonemi;
                    if (Tanimlar.Kullan_VergilendirmeDonemi)
                    {
                        
                        Tanimlar.VergilendirmeDonemi_Baslangic_Ay = date_baslangic.Value.Month.ToString();
                        Tanimlar.VergilendirmeDonemi_Baslangic_Yil = date_baslangic.Value.Year.ToString();
                        Tanimlar.VergilendirmeDonemi_Bitis_Ay = date_bitis.Value.Month.ToString();
                        Tanimlar.VergilendirmeDonemi_Bitis_Yil = date_bitis.Value.Year.ToString();
                    }

                    Tanimlar.YuklemeTarihi_Baslangic = date_baslangic.Value;
                    Tanimlar.YuklemeTarihi_Bitis = date_bitis.Value;

                    // A nonzero type selection turns on the type restriction; zero leaves
                    // Kullan_BeyannameTuru unset.
                    if ((int)cb_beyannameTuru.SelectedValue != 0)
                    {
                        Tanimlar.Kullan_BeyannameTuru = true;
                        Tanimlar.BeyannameTuru = (GIB_Beyanname_Turleri)cb_beyannameTuru.SelectedValue;
                    }

                    // The period mode is reset to VergilendirmeDonemi only after the fields above
                    // have read it. For any other parent type the as cast yields null, and the
                    // resulting exception is caught and logged below.
                    cb_donemsecimi.SelectedValue = (int)eBeyanYonetici_TarihTipleri.VergilendirmeDonemi;
                    (this.GonderenForm as frmMaliyeIslemleri).IslemeBasla(Tanimlar);

                    // Rescans the SMMM folder so the grid lists the files present once IslemeBasla
                    // returns, then offers to mark them in the database.
                    BeyannameleriArastir();

                    BeyannameleriKontrolEt();
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// After confirmation, runs the sqlBeyannameKontrolu resource query once per grid row. Its
        /// three placeholders get the type's enum name, the TC/tax number with single quotes
        /// doubled, and the period cell's text. Only rows that pass the current filter are in
        /// grid_beyannameler.Rows, so hidden rows are not sent. Db must already have been created
        /// on the VisibleChanged path.
        /// </summary>
        private void BeyannameleriKontrolEt()
        {

            if (oDialog.Goster("İndirilen/Listelenilen Beyannameleri Ralvaro SQL Beyanname Listesinde\nGönderildi olarak işaretlemek istiyor musunuz?", "Beyannameleri Kontrol et", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
            {
                lblts_islem.Visible = true;
                ts_processbar.Visible = true;

                int i = 0;                

                foreach (DataGridViewRow dRow in grid_beyannameler.Rows)
                {
                    // The counter drives the i/total text in the status bar. DoEvents repaints it
                    // and keeps the window responsive while this loop runs on the UI thread.
                    i++;
                    // The beyannametip cell holds an int, which the cast turns back into the enum
                    // whose name goes into the query.
                    string btip = ((GIB_Beyanname_Turleri)dRow.Cells["beyannametip"].Value).ToString();
                    string vtc = dRow.Cells["vergitc"].Value.ToString().Replace("'", "''");
                    string donem = dRow.Cells["vergidonemi"].Value.ToString();

                    Db.SorguCalistir(string.Format(Properties.Resources.sqlBeyannameKontrolu, btip, vtc, donem),true);
                    lbl_sayi.Text = i.ToString() + "/" + grid_beyannameler.Rows.Count.ToString();
                    Application.DoEvents();
                }

                lblts_islem.Visible = false;
                ts_processbar.Visible = false;

                oDialog.Goster("Beyanname Kontrol İşlemi tamamlandı\n \n\"Ralvaro SQL Beyanname Listesinde\"\nListelenen Beyannameler Gönderildi olarak İşaretlendi."
                    , "Dikkat", MessageBoxButtons.OK, false);
            }
        }

        /// <summary>
        /// Marks every typed character as handled, so the combos wired to this handler (period,
        /// SMMM and type) change only when an item is picked from the list.
        /// </summary>
        private void cb_donemsecimi_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Applies the start-up filters FirmaVergiNo and BeyannameTipi from the first section of
        /// the program INI file. A non-empty number turns on firm selection and is written into the
        /// firm search box, whose TextChanged handler narrows the firm list. IlkAcilis is cleared
        /// only after that, so the filter calls along the way return early and the first scan
        /// happens once, at the end. If the file has no section, the indexing throws, the catch
        /// logs it, and IlkAcilis stays true.
        /// </summary>
        private void BaslangicFiltreleri()
        {
            try
            {
                INIFile Program = new INIFile(ProgramTanimlar.program_ini);
                string[] sectionKeys = Program.AlanlarListesi();
                BeyannameGoruntulemeBilgileri Bilgileri = new BeyannameGoruntulemeBilgileri();

                Bilgileri.VergiTCNo = Program.OkuString(sectionKeys[0], "FirmaVergiNo").Trim();
                try
                {
                    // A failed lookup of the stored type name, including a missing value, throws
                    // and falls back to Tumu.
                    Bilgileri.Beyanname = (GIB_Beyanname_Turleri)eMetods.EnumValueGetir(typeof(GIB_Beyanname_Turleri), Program.OkuString(sectionKeys[0], "BeyannameTipi")).Value;
                }
                catch (Exception)
                {
                    Bilgileri.Beyanname = GIB_Beyanname_Turleri.Tumu;
                }

                cb_beyannameTuru.SelectedValue = (int)Bilgileri.Beyanname;

                // An empty FirmaVergiNo leaves firm selection as it was.
                if (Bilgileri.VergiTCNo != string.Empty)
                {
                    ch_firmasec.Checked = Bilgileri.VergiTCNo != string.Empty;
                    ch_firmasec_Click(ch_firmasec, null);
                    txt_unvan.Text = Bilgileri.VergiTCNo;
                }

                this.IlkAcilis = false;
                BeyannameleriFiltrele();
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Sets the defaults shown before any data arrives. The firm panel follows the check box,
        /// the dates span the current calendar year from 1 January to 31 December, and both pickers
        /// show month and year to match the VergilendirmeDonemi mode. The type combo is set to
        /// Muhtasar and then to 0; while IlkAcilis is true, neither change starts a scan.
        /// </summary>
        private void uc_BeyannameYoneticisi_Load(object sender, EventArgs e)
        {

            try
            {                
                grid_firmalar.AutoGenerateColumns = false;
                panel_sol_firma.Visible = ch_firmasec.Checked;

                cb_beyannameTuru.SelectedValue = (int)GIB_Beyanname_Turleri.Muhtasar;
                date_baslangic.Value = new DateTime(DateTime.Now.Year, 1, 1);
                date_bitis.Value = new DateTime(DateTime.Now.Year, 12, 31);

                date_baslangic.CustomFormat = "MMMM yyyy";
                date_baslangic.Format = DateTimePickerFormat.Custom;
                date_bitis.CustomFormat = "MMMM yyyy";
                date_bitis.Format = DateTimePickerFormat.Custom;

                cb_beyannameTuru.SelectedValue = 0;

                // Clears the placeholder image of any image column so its empty cells draw blank.
                // The ✔ marks in beyan_img and tahakkuk_img sit in text columns and are not
                // affected.
                foreach (object bbb in grid_beyannameler.Columns)
                {
                    if (bbb is DataGridViewImageColumn)
                        (bbb as DataGridViewImageColumn).DefaultCellStyle.NullValue = null;
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// When firm selection is on, shows the firm list and focuses its search box; otherwise
        /// hides it. It then refilters so the firm condition is added or dropped. ProcessCmdKey and
        /// BaslangicFiltreleri call this directly after setting Checked.
        /// </summary>
        private void ch_firmasec_Click(object sender, EventArgs e)
        {
            if (ch_firmasec.Checked)
            {
                panel_sol_firma.Visible = true;
                txt_unvan.Focus();
            }
            else
                panel_sol_firma.Visible = false;

            BeyannameleriFiltrele();
        }

        private void btnFiltreUygula_Click(object sender, EventArgs e)
        {
            BeyannameleriFiltrele();
        }

        /// <summary>
        /// Creates the empty table the scan fills. Its column names are the grid columns'
        /// DataPropertyName values, not the grid column names: donem shows in vergidonemi,
        /// tcvergino in vergitc, and beyanyol in beyan_dosyayolu. So RowFilter expressions use
        /// table names, while cell lookups use grid names. beyannametip holds the enum as an int,
        /// and firmaunvani holds the TC/tax number, which the combo column shows as a firm name.
        /// </summary>
        private System.Data.DataTable DataTableHazirla()
        {
            try
            {
                System.Data.DataTable tablo = new DataTable()
                {
                    Columns ={
                        {"isaret" , typeof(bool)},
                        {"firmaunvani" , typeof(string)},
                        {"tcvergino" , typeof(string)},
                        {"beyannametip", typeof(int)},
                        {"donem", typeof(DateTime)},
                        {"verilmetarihi", typeof(DateTime)},
                        {"beyan_img", typeof(object)},
                        {"tahakkuk_img", typeof(object)},
                        {"beyanyol", typeof(string)},
                        {"tahakkukyol", typeof(string)},
                        {"smmm", typeof(bool)}
                    }
                };

                return tablo;
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
                return null;
            }
        }

        /// <summary>
        /// Rebuilds dtBeyannameler by scanning VDDizin plus the selected SMMM code for files ending
        /// in -B.PDF, then applies the filters. VDDizin is joined to the code with no separator
        /// added. If the folder is missing, the table is left empty and no filter pass runs here. A
        /// file whose name fails to parse is logged and skipped, so one odd name does not stop the
        /// scan.
        /// </summary>
        private void BeyannameleriArastir(string EkFiltre = "")
        {
            try
            {

                if (IlkAcilis)
                    return;

                // The table is rebuilt before the folder check, so a missing folder still leaves a
                // fresh, empty table.
                dtBeyannameler = DataTableHazirla();

                if (Directory.Exists(ProgramTanimlar.VDDizin + cb_smmm.SelectedValue.ToString()))
                {
                    // AllDirectories includes files in every subfolder, such as the per-taxpayer
                    // folders opened by the directory menu item.
                    string[] beyannameler = Directory.GetFiles(ProgramTanimlar.VDDizin + cb_smmm.SelectedValue.ToString(), "*-B.PDF", SearchOption.AllDirectories);
                    int bsayi = beyannameler.Length;
                    int i = 0;
                    foreach (string file in beyannameler)
                    {
                        try
                        {
                            // The progress label and marquee bar are shown inside the loop and
                            // hidden after it, so they appear only when at least one file is
                            // found.
                            lblts_islem.Visible = true;
                            ts_processbar.Visible = true;
                            i++;                            
                            lbl_sayi.Text = i.ToString() + "/" + (bsayi).ToString();

                            Application.DoEvents();

                            // The name is split on underscores into type, TC/tax number and
                            // period. For Muhtasar_1234567890_032023-032023-B.PDF the parts are
                            // Muhtasar, 1234567890 and 032023-032023-B.PDF. Splitting the last
                            // part on hyphens gives 032023 first: characters 0-1 are the month
                            // (03) and characters 2-5 the year (2023), so the period is 1 March
                            // 2023.
                            string[] DosyaParcala = Path.GetFileName(file).Split('_');
                            string[] Donem = DosyaParcala[2].Split('-');
                            DateTime BeyanDonem = new DateTime(Convert.ToInt32(Donem[0].Substring(2, 4)), Convert.ToInt32(Donem[0].Substring(0, 2)), 1);
                            DateTime BeyanDonemTo = new DateTime(Convert.ToInt32(Donem[1].Substring(2, 4)), Convert.ToInt32(Donem[1].Substring(0, 2)), 1);
                            DataRow dRow = dtBeyannameler.NewRow();

                            // Enum.Parse needs the first part to be a GIB_Beyanname_Turleri member
                            // name; otherwise it throws and the file is skipped. The TC/tax number
                            // goes into both tcvergino and firmaunvani, and the firm combo column
                            // displays the latter as a name.
                            dRow["beyannametip"] = Enum.Parse(typeof(GIB_Beyanname_Turleri), DosyaParcala[0]);
                            dRow["tcvergino"] = DosyaParcala[1];
                            dRow["firmaunvani"] = DosyaParcala[1];
                            dRow["donem"] = BeyanDonem;
                            // The file's creation time fills verilmetarihi, which the
                            // YuklemeAraligi filter compares.
                            dRow["verilmetarihi"] = File.GetCreationTime(file);
                            if (file.Contains("-B.PDF"))
                            {
                                dRow["beyanyol"] = file;
                                dRow["beyan_img"] = "✔";
                            }

                            // The tahakkuk file is the same path with -B.PDF replaced by -T.PDF.
                            // When that file is absent, its path and mark stay DBNull.
                            string TahakkukDosya = file.Replace("-B.PDF", "-T.PDF");
                            if (File.Exists(TahakkukDosya))
                            {
                                dRow["tahakkukyol"] = TahakkukDosya;
                                dRow["tahakkuk_img"] = "✔";
                            }

                            dtBeyannameler.Rows.Add(dRow);                            
                        }
                        catch (Exception E)
                        {
                            eMetods.Logla(E.Message, "error", false);
                        }
                    }

                    lblts_islem.Visible = false;
                    ts_processbar.Visible = false;

                    BeyannameleriFiltrele(EkFiltre);
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Binds dtBeyannameler to the grid and sets its RowFilter from the controls plus EkFiltre.
        /// EkFiltre is appended as it stands, so it has to start with " AND". While IlkAcilis is
        /// true, nothing happens.
        /// </summary>
        private void BeyannameleriFiltrele(string EkFiltre = "")
        {
            if (IlkAcilis)
                return;

            // With no table yet, this scans first. That scan calls back here once when the folder
            // exists, and this outer call then reapplies the same filter.
            if (eMetods.IsNull(dtBeyannameler))
            {
                BeyannameleriArastir(EkFiltre);
            }


            grid_beyannameler.DataSource = dtBeyannameler;
            grid_beyannameler.Focus();

            // Date literals go into the DataView expression as #MM/dd/yyyy HH:mm:ss#. In
            // VergilendirmeDonemi mode, donem must lie between the two picker values, both ends
            // included. In YuklemeAraligi mode, the end bound is midnight after the end date and
            // is excluded. So an end date of 31 December 2023 keeps files created at any time that
            // day, through verilmetarihi < #01/01/2024 00:00:00#.
            eBeyanYonetici_TarihTipleri TarihTuru = ((eBeyanYonetici_TarihTipleri)cb_donemsecimi.SelectedValue);
            string filtre = "";
            if (TarihTuru == eBeyanYonetici_TarihTipleri.VergilendirmeDonemi)
                filtre = string.Format("(donem >= #{0}#) and (donem <=  #{1}# )", date_baslangic.Value.ToString("MM/dd/yyyy HH:mm:ss"), date_bitis.Value.ToString("MM/dd/yyyy HH:mm:ss"));
            if (TarihTuru == eBeyanYonetici_TarihTipleri.YuklemeAraligi)
                filtre = string.Format("(verilmetarihi >= #{0}#) and (verilmetarihi <  #{1}# )", date_baslangic.Value.ToString("MM/dd/yyyy HH:mm:ss"), date_bitis.Value.Date.AddDays(1).ToString("MM/dd/yyyy HH:mm:ss"));

            // The type condition compares beyannametip with the selected value's integer text, for
            // example AND (beyannametip = '3') for a value of 3; Tumu adds no condition. The firm
            // condition takes tcvergi from the current firm row, and only when firm selection is
            // on.
            string Filtre2 = ((GIB_Beyanname_Turleri)cb_beyannameTuru.SelectedValue) != GIB_Beyanname_Turleri.Tumu ? string.Format(" AND (beyannametip = '{0}')", cb_beyannameTuru.SelectedValue.ToString()) : "";
            string Filtre3 = (ch_firmasec.Checked && !eMetods.IsNull(grid_firmalar.CurrentRow)) ? string.Format(" AND (tcvergino = '{0}')", grid_firmalar["tcvergi", grid_firmalar.CurrentCell.RowIndex].Value.ToString()) : "";
            dtBeyannameler.DefaultView.RowFilter = filtre + Filtre2 + Filtre3 + EkFiltre;

            // The count covers only the rows that pass the filter. AcceptChanges marks all current
            // values, including the isaret ticks, as unchanged.
            lbl_sayi.Text = grid_beyannameler.Rows.Count.ToString();
            dtBeyannameler.AcceptChanges();
        }

        /// <summary>
        /// Cancels grid data errors, such as a firmaunvani number with no match in the firm list,
        /// so the grid does not show its default error dialog for them.
        /// </summary>
        private void grid_beyannameler_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.Cancel = true;
        }

        /// <summary>
        /// Runs each time the control becomes visible, and only for one specific CagiranProgram
        /// value. It opens the connection, then fills the firm grid, the lookup list of the
        /// firmaunvani column (value tcvergino, text unvan) and the SMMM combo with VDKullanici's
        /// code preselected. Last, it applies the start-up filters.
        /// </summary>
        private void uc_BeyannameYoneticisi_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.Visible && !this.Disposing && ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                {

                    Db = new clsSQLDb(ProgramTanimlar.SQLConstr);
                    // The connection is opened on a worker thread while this loop pumps messages,
                    // so the window keeps painting. The fills below run only after the thread has
                    // ended.
                    Thread t = new Thread(() => Db.SQLBaglantiSagla(true));
                    t.Start();
                    while (t.IsAlive)
                    {
                        Application.DoEvents();
                    }

                    Db.GridViewDoldur_Sorgu(grid_firmalar, Properties.Resources.sql_firmalistesi, "");
                    Db.SQLComboboxDoldur((DataGridViewComboBoxColumn)grid_beyannameler.Columns["firmaunvani"], Properties.Resources.sql_firmalistesi, "tcvergino", "unvan");
                    Db.SQLComboboxDoldur(cb_smmm, Properties.Resources.sql_smmmlistesi, "kullanicikod", "kullaniciunvan", VDKullanici.KullaniciKodu);


                    Application.DoEvents();

                    BaslangicFiltreleri();                                       
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }

        }        

        /// <summary>
        /// After confirmation, ticks every table row, including rows the current filter hides.
        /// EndEdit runs even when the user declines.
        /// </summary>
        private void tümünüİşaretleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oDialog.Goster("Tüm kayıtlara İşaret koymak istiyor musunuz?", "İşaret koy", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    foreach (DataRow item in dtBeyannameler.Rows)
                    {
                        item["isaret"] = true;
                    }
                }
                grid_beyannameler.EndEdit();
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// After confirmation, clears isaret on every table row, hidden ones included.
        /// </summary>
        private void işaretleriKaldırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                if (oDialog.Goster("Tüm kayıtların İşaretlerini kaldırmak istiyor musunuz?", "İşaret kaldır", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {
                    foreach (DataRow item in dtBeyannameler.Rows)
                    {
                        item["isaret"] = false;
                    }
                }
                grid_beyannameler.EndEdit();
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// With at most one ticked row, the current row opens in a single viewer. With more, and
        /// after confirmation, each of the first 15 ticked rows gets a viewer embedded in a tab of
        /// dialogTabs. Above 15, the user must agree to see only the first 15: for 20 ticks, 15
        /// tabs open and 5 rows are left out.
        /// </summary>
        private void görüntüleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // EndEdit first commits a tick that is still being edited, so it is counted.
                grid_beyannameler.EndEdit();
                var Isaretliler = eMetods.IsaretliKayitlariGetir(grid_beyannameler, "isaret");
                if (Isaretliler.Count() <= 1)
                {
                    // With no tick this opens the current row; if there is no current row, the
                    // resulting exception is logged.
                    using (dialogBeyannameGoruntule f = new dialogBeyannameGoruntule(SatirBeyannameBilgileriHazirla(grid_beyannameler.CurrentRow), Db))
                        f.ShowDialog();
                }
                else
                {
                    int IsaretliSayisi = Isaretliler.Count();
                    if (oDialog.Goster(string.Format("İşaretlenmiş {0} kayıt mevcut, Görüntülemek istiyor musunuz", IsaretliSayisi.ToString()), "İşaretlileri Göster", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        if (IsaretliSayisi > 15 && oDialog.Goster("Dikkat, 15'dan fazla işaretlenmiş Beyanname mevcut, En fazla 15 işaretlemeye izin verilmektedir, İlk 15 Beyannameyi Görmek ister misiniz?", "UYARI", MessageBoxButtons.YesNo, false) != DialogResult.Yes)
                            return;

                        using (dialogTabs Tabs = new dialogTabs())
                        {

                            foreach (DataGridViewRow item in Isaretliler.Take(15))
                            {
                                // Unlike SatirBeyannameBilgileriHazirla, this also fills Donem,
                                // which appears in the tab title as type-period firm.
                                BeyannameGoruntulemeBilgileri Bilgiler = new BeyannameGoruntulemeBilgileri()
                                {
                                    BeyannameDosyaYolu = item.Cells["beyan_dosyayolu"].Value.ToString(),
                                    TahakkukDosyaYolu = item.Cells["tahakkukyol"].Value.ToString(),
                                    Beyanname = (GIB_Beyanname_Turleri)item.Cells["beyannametip"].Value,
                                    Unvan = item.Cells["firmaunvani"].EditedFormattedValue.ToString(),
                                    VergiTCNo = item.Cells["vergitc"].EditedFormattedValue.ToString(),
                                    Donem = item.Cells["vergidonemi"].EditedFormattedValue.ToString()
                                };

                                dialogBeyannameGoruntule frm = new dialogBeyannameGoruntule(Bilgiler, Db);
                                // A form can be added to another control only when TopLevel is
                                // false. With no border and Fill docking, it fills its tab.
                                frm.TopLevel = false;
                                frm.Visible = true;
                                frm.FormBorderStyle = FormBorderStyle.None;
                                frm.Dock = DockStyle.Fill;                                
                                Tabs.TabEkle(frm, string.Format("{0}-{1} {2}", Bilgiler.Beyanname, Bilgiler.Donem, Bilgiler.Unvan));
                            }
                            Tabs.UstPanelGoruntulensin(false);
                            Tabs.ShowDialog();
                        }
                    }
                }

            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Asks which documents to print and which printer to use. With at most one tick it prints
        /// the current row; otherwise, after confirmation, it prints every ticked row. The Evrak
        /// choice decides whether the beyanname path, the tahakkuk path or both go to DosyaYazdir
        /// with the chosen printer settings.
        /// </summary>
        private void yazdırToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                grid_beyannameler.EndEdit();

                eBeyanYonetici_BeyanTahkukSec Evrak = dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Yazdırılacak Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);
                using (PrintDialog dPrint = new PrintDialog())
                {

                    if (dPrint.ShowDialog() == DialogResult.OK)
                    {
                        var Isaretliler = eMetods.IsaretliKayitlariGetir(grid_beyannameler, "isaret");
                        if (Isaretliler.Count() <= 1)
                        {
                            if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                eMetods.DosyaYazdir(dPrint, grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString());
                            if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                eMetods.DosyaYazdir(dPrint, grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString());
                        }
                        else
                        {
                            if (oDialog.Goster(string.Format("İşaretlenmiş {0} kayıt mevcut, Yazdırmak istiyor musunuz", Isaretliler.Count()), "İşaretlileri Göster", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                            {
                                foreach (DataGridViewRow item in Isaretliler)
                                {
                                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                        eMetods.DosyaYazdir(dPrint, item.Cells["beyan_dosyayolu"].Value.ToString());
                                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                        eMetods.DosyaYazdir(dPrint, item.Cells["tahakkukyol"].Value.ToString());
                                }
                            }

                        }
                    }

                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Clicking a firm cell's content refilters, so the firm condition follows the current firm
        /// row.
        /// </summary>
        private void grid_firmalar_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            BeyannameleriFiltrele();
        }

        /// <summary>
        /// Double-clicking a cell's content does the same as the Görüntüle menu item.
        /// </summary>
        private void grid_beyannameler_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            görüntüleToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// Appends the current grid row's TC/tax number as an extra condition, narrowing the list
        /// to that taxpayer within the current dates and type.
        /// </summary>
        private void seçiliMükellefinBeyannameleriToolStripMenuItem_Click(object sender, EventArgs e)
        {

            string Filtre3 = (!eMetods.IsNull(grid_beyannameler.CurrentRow)) ? string.Format(" AND (tcvergino = '{0}')", grid_beyannameler["vergitc", grid_beyannameler.CurrentCell.RowIndex].Value.ToString()) : "";
            BeyannameleriFiltrele(Filtre3);
        }

        private void grid_beyannameler_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (!eMetods.IsNull(grid_beyannameler.CurrentRow))
                {
                    string Filtre3 = (!eMetods.IsNull(grid_beyannameler.CurrentRow)) ? string.Format(" AND (tcvergino = '{0}')", grid_beyannameler["vergitc", grid_beyannameler.CurrentCell.RowIndex].Value.ToString()) : "";
                }
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "", false);
            }

        }

        /// <summary>
        /// Refilters on each type change; during start-up IlkAcilis blocks this.
        /// </summary>
        private void cb_beyannameTuru_SelectedIndexChanged(object sender, EventArgs e)
        {
            BeyannameleriFiltrele();
        }

        /// <summary>
        /// Filters the firm list to rows whose unvan, tcvergino or tckimliknr contains the typed
        /// text. The filter is reset first. Errors are ignored, so typing before the firm table is
        /// bound, or text that breaks the expression, leaves the list as it is.
        /// </summary>
        private void txt_unvan_TextChanged(object sender, EventArgs e)
        {
            try
            {
                ((DataTable)grid_firmalar.DataSource).DefaultView.RowFilter = "";
                ((DataTable)grid_firmalar.DataSource).DefaultView.RowFilter = string.Format("(unvan like '%{0}%') OR (tcvergino like '%{0}%') OR (tckimliknr like '%{0}%')", txt_unvan.Text);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Opens Explorer on VDDizin plus the SMMM code plus the current row's TC/tax number, with
        /// no separator added after VDDizin.
        /// </summary>
        private void mükellefDizininiGösterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string Yol = ProgramTanimlar.VDDizin + cb_smmm.SelectedValue.ToString() + @"\" + grid_beyannameler.CurrentRow.Cells["vergitc"].EditedFormattedValue.ToString() + @"\";
            System.Diagnostics.Process.Start("explorer", Yol);
        }

        /// <summary>
        /// Packs the row's file paths, type, displayed firm name and TC/tax number, together with
        /// the SMMM combo's text, into the object the viewer and mail dialogs take. Donem is not
        /// filled here.
        /// </summary>
        BeyannameGoruntulemeBilgileri SatirBeyannameBilgileriHazirla(DataGridViewRow D)
        {
            BeyannameGoruntulemeBilgileri Bilgiler = new BeyannameGoruntulemeBilgileri()
            {
                BeyannameDosyaYolu = D.Cells["beyan_dosyayolu"].Value.ToString(),
                TahakkukDosyaYolu = D.Cells["tahakkukyol"].Value.ToString(),
                Beyanname = (GIB_Beyanname_Turleri)D.Cells["beyannametip"].Value,
                Unvan = D.Cells["firmaunvani"].EditedFormattedValue.ToString(),
                VergiTCNo = D.Cells["vergitc"].EditedFormattedValue.ToString(),
                SMMMAdi = cb_smmm.SelectedText

            };
            return Bilgiler;
        }

        /// <summary>
        /// In single mode, one dialog opens for the current row with the chosen files. In bulk
        /// mode, one dialog collects the shared settings, then a message is prepared for each
        /// distinct TC/tax number among the ticked rows and passed to dialogIslemGrid.
        /// </summary>
        private void mailGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits a pending tick before the ticked rows are read.
            grid_beyannameler.EndEdit();

            eBeyanYonetici_BeyanTahkukSec Evrak = dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Gönderilecek dosyayı seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

            var Isaretliler = eMetods.IsaretliKayitlariGetir(grid_beyannameler, "isaret");
            if (Isaretliler.Count() <= 1)
            {
                // The chosen file paths are added to the dialog's file list already checked. The
                // subject text follows the Evrak choice.
                using (dialogMail f = new dialogMail(FormAcilisYontemi.TekIslem, Db, SatirBeyannameBilgileriHazirla(grid_beyannameler.CurrentRow)))
                {
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                        f.chb_dosyalar.Items.Add(grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value, true);
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                        f.chb_dosyalar.Items.Add(grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value, true);

                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                        f.txt_konu.Text = "Tahakkuklar";
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Beyanname))
                        f.txt_konu.Text = "Beyannameler";
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu))
                        f.txt_konu.Text = "Beyanname ve Tahakkuklar";

                    f.ShowDialog();
                }
            }
            else
            {
                if (oDialog.Goster(string.Format("İşaretlenmiş {0} kayıt mevcut, Mail Göndermek istiyor musunuz", Isaretliler.Count()), "İşaretlileri Göster", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                {

                    // The bulk dialog is built from the current row's details, as in single mode,
                    // and nothing below runs unless it closes with OK.
                    dialogMail Form = new dialogMail(FormAcilisYontemi.TopluIslem, Db, SatirBeyannameBilgileriHazirla(grid_beyannameler.CurrentRow));


                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                        Form.txt_konu.Text = "Tahakkuklar";
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Beyanname))
                        Form.txt_konu.Text = "Beyannameler";
                    if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu))
                        Form.txt_konu.Text = "Beyanname ve Tahakkuklar";



                    if (Form.ShowDialog() != DialogResult.OK)
                        return;

                    // EpostaGonder returns the shared settings; a null result ends the action.
                    MailGonderimParaMetreleri Parametreler = Form.EpostaGonder();

                    if (!eMetods.IsNull(Parametreler))
                    {
                        // Grouping by vergitc means a taxpayer with three ticked rows gets one
                        // message carrying all their files, and two taxpayers get two messages.
                        var MailEklenecekDosyalar = Isaretliler.GroupBy(Kayit => Kayit.Cells["vergitc"].Value)
                                                         .Select(KK => new f<object, List<DataGridViewRow>>(KK.Key, KK.ToList()));

                        // Status table for dialogIslemGrid, with one row per message: icon, firm
                        // name, status text, guid and address.
                        DataTable dt = new DataTable();
                        dt.Columns.Add("islemsonuc", typeof(Image));
                        dt.Columns.Add("aciklama", typeof(string));
                        dt.Columns.Add("sonuc_aciklama", typeof(string));
                        dt.Columns.Add("guid", typeof(string));
                        dt.Columns.Add("mailadresi", typeof(string));

                        List<MailGonderimParaMetreleri> MailPara = new List<MailGonderimParaMetreleri>();
                        foreach (var Satir in MailEklenecekDosyalar)
                        {
                            // A fresh guid ties each status row in dt to its parameter set in
                            // MailPara; both go to dialogIslemGrid.
                            string guid = Guid.NewGuid().ToString();

                            DataRow row = dt.NewRow();
                            row["aciklama"] = Satir.Kayitlar[0].Cells["firmaunvani"].EditedFormattedValue.ToString();
                            row["islemsonuc"] = Resources.mail_32;
                            row["guid"] = guid;
                            row["sonuc_aciklama"] = "e-Posta Gönderimine hazır.";
                            // Each message starts from Clone() of the shared settings, and its
                            // address list is emptied before this taxpayer's address is added.
                            MailGonderimParaMetreleri KParametreler = (MailGonderimParaMetreleri)Parametreler.Clone();
                            KParametreler.GonderilecekAdresler.Clear();

                            // The address comes from the first row MukellefBilgileriGetir returns
                            // for the number. An empty address, or one that fails the check,
                            // leaves the message with no recipient and marks its status row with
                            // the warning icon.
                            DataTable MukellefBilgileri = Form.MukellefBilgileriGetir(Satir.Kayitlar[0].Cells["vergitc"].Value.ToString());
                            string email = "";
                            if (MukellefBilgileri.Rows.Count > 0)
                                email = MukellefBilgileri.Rows[0]["eposta"].ToString();

                            row["mailadresi"] = email;
                            if (email != string.Empty && email.In(new[] { "@", "." }))
                                KParametreler.GonderilecekAdresler.Add(email);
                            else
                            {
                                row["sonuc_aciklama"] = "e-Posta Tanımlanmamış";
                                row["islemsonuc"] = Resources.mail_warning_32;
                            }

                            // The attachments come from every ticked row in the group, skipping
                            // null or empty paths. The Evrak choice decides which of each row's
                            // two files is added.
                            List<Attachment> MailEki = new List<Attachment>();
                            foreach (DataGridViewRow item in Satir.Kayitlar)
                            {
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                    if (!eMetods.IsNull(SatirBeyannameBilgileriHazirla(item).BeyannameDosyaYolu) && SatirBeyannameBilgileriHazirla(item).BeyannameDosyaYolu != string.Empty)
                                        MailEki.Add(new Attachment(SatirBeyannameBilgileriHazirla(item).BeyannameDosyaYolu));
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                {
                                    if (!eMetods.IsNull(SatirBeyannameBilgileriHazirla(item).TahakkukDosyaYolu) && SatirBeyannameBilgileriHazirla(item).TahakkukDosyaYolu != string.Empty)
                                        MailEki.Add(new Attachment(SatirBeyannameBilgileriHazirla(item).TahakkukDosyaYolu));
                                }
                            }

                            KParametreler.MailEkleri = MailEki;
                            KParametreler.Guid = guid;

                            // The {SMMMAdi} and {unvan} placeholders in the body become the SMMM
                            // combo's text and the group's displayed firm name.
                            KParametreler.MailGonderimIcerigi = KParametreler.MailGonderimIcerigi.Replace("{SMMMAdi}", cb_smmm.Text);
                            KParametreler.MailGonderimIcerigi = KParametreler.MailGonderimIcerigi.Replace("{unvan}", Satir.Kayitlar[0].Cells["firmaunvani"].EditedFormattedValue.ToString());

                            dt.Rows.Add(row);
                            MailPara.Add(KParametreler);
                        }

                        // The dialog gets the per-message parameters and the status table, which
                        // is also bound to its grid.
                        using (dialogIslemGrid Form2 = new dialogIslemGrid(null, MailPara, dt, gridIslemler.TopluBeyannameMail, null, null))
                        {
                            Form2.grid_islemler.DataSource = dt;
                            Form2.ShowDialog();
                        }
                    }
                }
            }
        }

        private void copyAlltoClipboard()
        {
            grid_beyannameler.SelectAll();
            DataObject dataObj = grid_beyannameler.GetClipboardContent();

            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        /// <summary>
        /// Exports the grid as shown to an .xlsx file, with a merged title row, a bold header row
        /// and one row per listed record, then opens the file. Errors are logged with the flag set
        /// to true.
        /// </summary>
        private void exceleGönderToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (SaveFileDialog dSave = new SaveFileDialog())
                {
                    dSave.OverwritePrompt = true;
                    dSave.Filter = "Excel Dosyası|*.xlsx";
                    if (dSave.ShowDialog() == DialogResult.OK)
                    {
                        // An existing file is deleted first, so ExcelPackage starts from an empty
                        // workbook instead of loading the old file, where adding a sheet with the
                        // same name would fail.
                        if (File.Exists(dSave.FileName))
                            File.Delete(dSave.FileName);

                        FileInfo newFile = new FileInfo(dSave.FileName);
                        ExcelPackage pck = new ExcelPackage(newFile);
                        ExcelWorksheet ws = pck.Workbook.Worksheets.Add("Beyanname Listesi");
                        ws.View.ShowGridLines = true;

                        // Row 1 holds the title, merged across one more column than the grid has;
                        // with the grid's 11 columns that is A1:L1.
                        int Satir = 1, Sutun = grid_beyannameler.Columns.Count;

                        ws.Cells[Satir, 1, 1, Sutun + 1].Merge = true;
                        ws.Cells[Satir, 1, 1, Sutun + 1].Value = "Beyanname Listesi";
                        ws.Cells[Satir, 1, 1, Sutun + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                        ws.Cells[Satir, 1, 1, Sutun + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                        ws.Cells[Satir, 1, 1, Sutun + 1].Style.Font.Bold = true;
                        ws.Cells[Satir, 1, 1, Sutun + 1].Style.Font.Size = 20;

                        Satir++;

                        // Headers and cells are placed by DisplayIndex, so the sheet follows the
                        // order the user dragged the columns into. Hidden columns, such as the
                        // file paths, are exported too.
                        foreach (DataGridViewColumn item in grid_beyannameler.Columns)
                        {
                            ws.Cells[Satir, item.DisplayIndex + 1].Value = item.HeaderText;
                            ws.Cells[Satir, item.DisplayIndex + 1].Style.Font.Bold = true;
                            ws.Cells[Satir, item.DisplayIndex + 1].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center;
                            ws.Cells[Satir, item.DisplayIndex + 1].Style.VerticalAlignment = ExcelVerticalAlignment.Center;
                            ws.Cells[Satir, item.DisplayIndex + 1].AutoFitColumns();
                        }


                        foreach (DataGridViewRow _row in grid_beyannameler.Rows)
                        {
                            Satir++;
                            foreach (DataGridViewColumn _column in grid_beyannameler.Columns)
                            {
                                // Check-box values are written as Ok for True and left empty for
                                // False. Every other cell gets its formatted text, so a period
                                // appears in the column's MMMM yyyy format.
                                ws.Cells[Satir, _column.DisplayIndex + 1].Value = _row.Cells[_column.Index].FormattedValue.ToString().In("True", "False") ? _row.Cells[_column.Index].FormattedValue.ToString() == "True" ? "Ok" : "" : _row.Cells[_column.Index].FormattedValue.ToString();
                                ws.Cells[Satir, _column.DisplayIndex + 1].AutoFitColumns();
                            }
                        }



                        pck.Save();
                        // Opens the saved file with the program Windows associates with .xlsx.
                        Process.Start(newFile.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                eMetods.Logla(ex.Message, "Error", true);
            }
        }

        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        /// <summary>
        /// Runs the database check on the rows currently listed.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            BeyannameleriKontrolEt();
        }

        /// <summary>
        /// Deletes the chosen files for the current row, or for every ticked row after
        /// confirmation, then rescans so the list drops the removed files. In single mode, a
        /// failure on the beyanname file skips that row's tahakkuk file. In bulk mode, each row's
        /// failure is logged and the loop moves on. The rescan runs even when the user declines.
        /// </summary>
        private void menu_dosyasil_Click(object sender, EventArgs e)
        {
            try
            {

                grid_beyannameler.EndEdit();
                eBeyanYonetici_BeyanTahkukSec Evrak = dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Silinecek Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);
                var Isaretliler = eMetods.IsaretliKayitlariGetir(grid_beyannameler, "isaret");
                if (Isaretliler.Count() <= 1)
                {

                    if (oDialog.Goster("Dosyayı Silmek istiyor musunuz", "Silinecek", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        try
                        {
                            if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                File.Delete(grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString());
                            if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                File.Delete(grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString());
                            oDialog.Goster("Seçili Beyanname ve/veya Tahakkuk silindi", "Dikkat", MessageBoxButtons.OK, false);
                        }
                        catch (Exception EE)
                        {
                            eMetods.Logla(EE.Message, "Dosya Silme Hatası", false);
                        }
                    }
                }
                else
                {
                    if (oDialog.Goster(string.Format("İşaretlenmiş {0} kayıt mevcut, Silmek istiyor musunuz", Isaretliler.Count()), "İşaretlileri Göster", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                    {
                        foreach (DataGridViewRow drow in Isaretliler)
                        {
                            try
                            {
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                    File.Delete(drow.Cells["beyan_dosyayolu"].Value.ToString());
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                    File.Delete(drow.Cells["tahakkukyol"].Value.ToString());
                            }
                            catch (Exception EE)
                            {
                                eMetods.Logla(EE.Message, "Dosya Silme Hatası", false);
                            }
                        }
                        oDialog.Goster("Seçili Beyannameler ve/veya Tahakkuklar Silindi.", "Dikkat", MessageBoxButtons.OK, false);
                    }
                }
                BeyannameleriArastir();
            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Copies the chosen files into the selected folder under their own names. The single-row
        /// copy does not overwrite, so an existing target makes it fail and be logged; the bulk
        /// copy overwrites.
        /// </summary>
        private void menu_kopyala_Click(object sender, EventArgs e)
        {
            try
            {
                grid_beyannameler.EndEdit();
                eBeyanYonetici_BeyanTahkukSec Evrak = dialogSecim.GosterE<eBeyanYonetici_BeyanTahkukSec>("Kopyalanacak Evrak türünü seçiniz...", eBeyanYonetici_BeyanTahkukSec.Tumu);

                using (FolderBrowserDialog fbd = new FolderBrowserDialog())
                {
                    if (fbd.ShowDialog() == DialogResult.OK)
                    {
                        // Yol ends in a backslash so the file name can be appended directly.
                        string Yol = fbd.SelectedPath + "\\";
                        var Isaretliler = eMetods.IsaretliKayitlariGetir(grid_beyannameler, "isaret");
                        if (Isaretliler.Count() <= 1)
                        {
                            try
                            {
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                    File.Copy(grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString(), Yol + Path.GetFileName(grid_beyannameler.CurrentRow.Cells["beyan_dosyayolu"].Value.ToString()));
                                if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                    File.Copy(grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString(), Yol + Path.GetFileName(grid_beyannameler.CurrentRow.Cells["tahakkukyol"].Value.ToString()));

                                oDialog.Goster("Seçili Beyanname ve/veya Tahakkuk Kopyalandı", "Dikkat", MessageBoxButtons.OK, false);
                            }
                            catch (Exception EE)
                            {
                                eMetods.Logla(EE.Message, "Dosya Kopyalama Hatası", false);
                            }
                        }
                        else
                        {
                            if (oDialog.Goster(string.Format("İşaretlenmiş {0} kayıt mevcut, Kopyalamak istiyor musunuz", Isaretliler.Count()), "İşaretlileri Göster", MessageBoxButtons.YesNo, false) == DialogResult.Yes)
                            {
                                foreach (DataGridViewRow drow in Isaretliler)
                                {
                                    try
                                    {
                                        if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Beyanname))
                                            File.Copy(drow.Cells["beyan_dosyayolu"].Value.ToString(), Yol + Path.GetFileName(drow.Cells["beyan_dosyayolu"].Value.ToString()), true);
                                        if (Evrak.In(eBeyanYonetici_BeyanTahkukSec.Tumu, eBeyanYonetici_BeyanTahkukSec.Tahakkuk))
                                            File.Copy(drow.Cells["tahakkukyol"].Value.ToString(), Yol + Path.GetFileName(drow.Cells["tahakkukyol"].Value.ToString()), true);
                                    }
                                    catch (Exception EE)
                                    {
                                        eMetods.Logla(EE.Message, "Dosya Kopyalama Hatası", false);
                                    }
                                }
                                oDialog.Goster("Seçili Beyannameler ve/veya Tahakkuklar Kopyalandı", "Dikkat", MessageBoxButtons.OK, false);
                            }
                        }
                    }
                }

            }
            catch (Exception E)
            {
                eMetods.Logla(E.Message, "Error", false);
            }
        }

        /// <summary>
        /// Returns on a cleared selection (-1) and refuses an empty code. Otherwise it loads that
        /// SMMM's record with template type 2, doubling any single quotes in the code, and copies
        /// its kullanicikod, parola and sifre into VDKullanici. With no matching record, the
        /// previous login details stay while the list still switches to the new SMMM's folder.
        /// </summary>
        private void cb_smmm_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_smmm.SelectedIndex == -1)
                return;

            string paro = cb_smmm.SelectedValue.ToString();
            if (paro == string.Empty)
            {
                oDialog.Goster("Kullanıcı Kodu tanımsız!\ne-Beyanname Yöneticisinde Kullanılamaz!", "Dikkat", MessageBoxButtons.OK, false);
                return;
            }

            DataTable dt = Db.DataSourceDondurwithDataReader(string.Format("SELECT * FROM ORKAGENELTANIM.dbo.GNL_SMMMBILGI WITH(NOLOCK)   WHERE sablontip = 2 and kullanicikod = '{0}'", paro.Replace("'", "''")));
            if (!eMetods.IsNull(dt) && !eMetods.IsNull(dt.Rows) && dt.Rows.Count > 0)
            {
                VDKullanici.KullaniciKodu = dt.Rows[0]["kullanicikod"].ToString();
                VDKullanici.Parola = dt.Rows[0]["parola"].ToString();
                VDKullanici.Sifre = dt.Rows[0]["sifre"].ToString();
            }
            // When the folder exists, the scan already ends in a filter pass. When it is missing,
            // the second call binds the fresh empty table, which would otherwise not reach the
            // grid.
            BeyannameleriArastir();
            BeyannameleriFiltrele();
        }

        private void txt_griddeara_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On Enter, the base filter is applied first, and an empty box leaves it at that.
        /// Otherwise GriddeArama gets the grid, the isaret column and the text, and the list is
        /// then narrowed to rows whose isaret is true.
        /// </summary>
        private void txt_griddeara_KeyDown(object sender, KeyEventArgs e)
        {



            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    BeyannameleriFiltrele();
                    string AranacakKarkater = txt_griddeara.Text;
                    if (AranacakKarkater == string.Empty)
                        BeyannameleriFiltrele();
                    else
                    {
                        eMetods.GriddeArama(grid_beyannameler, "isaret", AranacakKarkater);
                        BeyannameleriFiltrele(" AND (isaret = 'true')");
                    }
                }
                catch (Exception E)
                {
                    eMetods.Logla(E.Message, "Error", false);
                }
            }
        }

        /// <summary>
        /// Disposes the components container, which owns the context menu, before the base
        /// disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. At the top are the SMMM, type, firm-selection and date controls over
        /// a toolbar with the download, list and check buttons. Below are the hideable firm panel
        /// with its search box, a splitter, and the right side holding the search box, the
        /// beyanname grid with its context menu, and the status strip. It also maps grid columns to
        /// table columns through DataPropertyName and wires every handler above, with
        /// cb_donemsecimi's handler on both its index and value change events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            this.paneust = new Panel();
            this.label5 = new Label();
            this.label2 = new Label();
            this.date_baslangic = new DateTimePicker();
            this.cb_donemsecimi = new ComboBox();
            this.cb_smmm = new ComboBox();
            this.label4 = new Label();
            this.ch_firmasec = new CheckBox();
            this.lbl_beyanturu = new Label();
            this.cb_beyannameTuru = new ComboBox();
            this.ch_arsiv = new CheckBox();
            this.date_bitis = new DateTimePicker();
            this.toolStrip1 = new ToolStrip();
            this.btn_beyannameIndir = new ToolStripButton();
            this.btnFiltreUygula = new ToolStripButton();
            this.toolStripButton1 = new ToolStripButton();
            this.menu_liste = new ContextMenuStrip(this.components);
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.tümünüİşaretleToolStripMenuItem = new ToolStripMenuItem();
            this.işaretleriKaldırToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator5 = new ToolStripSeparator();
            this.mükellefDizininiGösterToolStripMenuItem = new ToolStripMenuItem();
            this.seçiliMükellefinBeyannameleriToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.toolStripSeparator4 = new ToolStripSeparator();
            this.mailGönderToolStripMenuItem = new ToolStripMenuItem();
            this.yazdırToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator6 = new ToolStripSeparator();
            this.menu_dosyasil = new ToolStripMenuItem();
            this.menu_kopyala = new ToolStripMenuItem();
            this.toolStripSeparator3 = new ToolStripSeparator();
            this.görüntüleToolStripMenuItem = new ToolStripMenuItem();
            this.exceleGönderToolStripMenuItem = new ToolStripMenuItem();
            this.panel1 = new Panel();
            this.panel_ic = new Panel();
            this.splitter1 = new Splitter();
            this.panel2 = new Panel();
            this.panel5 = new Panel();
            this.lbl_genelara = new Label();
            this.label3 = new Label();
            this.txt_griddeara = new TextBox();
            this.panel4 = new Panel();
            this.grid_beyannameler = new DataGridView();
            this.isaret = new DataGridViewCheckBoxColumn();
            this.vergidonemi = new DataGridViewTextBoxColumn();
            this.verilmetarihi = new DataGridViewTextBoxColumn();
            this.firmaunvani = new DataGridViewComboBoxColumn();
            this.vergitc = new DataGridViewTextBoxColumn();
            this.beyannametip = new DataGridViewComboBoxColumn();
            this.beyan_img = new DataGridViewTextBoxColumn();
            this.tahakkuk_img = new DataGridViewTextBoxColumn();
            this.beyan_dosyayolu = new DataGridViewTextBoxColumn();
            this.tahakkukyol = new DataGridViewTextBoxColumn();
            this.smmm = new DataGridViewTextBoxColumn();
            this.statusStrip1 = new StatusStrip();
            this.lbl_toplam = new ToolStripStatusLabel();
            this.lbl_sayi = new ToolStripStatusLabel();
            this.lblts_islem = new ToolStripStatusLabel();
            this.ts_processbar = new ToolStripProgressBar();
            this.panel_sol_firma = new Panel();
            this.grid_firmalar = new DataGridView();
            this.tcvergi = new DataGridViewTextBoxColumn();
            this.eposta = new DataGridViewTextBoxColumn();
            this.tckimliknr = new DataGridViewTextBoxColumn();
            this.unvan = new DataGridViewTextBoxColumn();
            this.panel3 = new Panel();
            this.lbl_ara = new Label();
            this.txt_unvan = new TextBox();
            this.label1 = new Label();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menu_liste.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel4.SuspendLayout();
            ((ISupportInitialize)(this.grid_beyannameler)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.panel_sol_firma.SuspendLayout();
            ((ISupportInitialize)(this.grid_firmalar)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.label5);
            this.paneust.Controls.Add(this.label2);
            this.paneust.Controls.Add(this.date_baslangic);
            this.paneust.Controls.Add(this.cb_donemsecimi);
            this.paneust.Controls.Add(this.cb_smmm);
            this.paneust.Controls.Add(this.label4);
            this.paneust.Controls.Add(this.ch_firmasec);
            this.paneust.Controls.Add(this.lbl_beyanturu);
            this.paneust.Controls.Add(this.cb_beyannameTuru);
            this.paneust.Controls.Add(this.ch_arsiv);
            this.paneust.Controls.Add(this.date_bitis);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = DockStyle.Top;
            this.paneust.Location = new Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new Size(1255, 86);
            this.paneust.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.BackColor = Color.LightSteelBlue;
            this.label5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label5.ForeColor = Color.GhostWhite;
            this.label5.Location = new Point(456, 58);
            this.label5.Name = "label5";
            this.label5.Size = new Size(74, 16);
            this.label5.TabIndex = 24;
            this.label5.Text = "Bitiş Tarihi";
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.LightSteelBlue;
            this.label2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label2.ForeColor = Color.GhostWhite;
            this.label2.Location = new Point(456, 38);
            this.label2.Name = "label2";
            this.label2.Size = new Size(68, 16);
            this.label2.TabIndex = 23;
            this.label2.Text = "Başlangıç";
            // 
            // date_baslangic
            // 
            this.date_baslangic.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.date_baslangic.CustomFormat = "MMMM yyyy";
            this.date_baslangic.Format = DateTimePickerFormat.Short;
            this.date_baslangic.Location = new Point(550, 34);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new Size(145, 20);
            this.date_baslangic.TabIndex = 7;
            // 
            // cb_donemsecimi
            // 
            this.cb_donemsecimi.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_donemsecimi.BackColor = Color.Yellow;
            this.cb_donemsecimi.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cb_donemsecimi.ForeColor = Color.Maroon;
            this.cb_donemsecimi.FormattingEnabled = true;
            this.cb_donemsecimi.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            this.cb_donemsecimi.Location = new Point(459, 7);
            this.cb_donemsecimi.Name = "cb_donemsecimi";
            this.cb_donemsecimi.Size = new Size(236, 21);
            this.cb_donemsecimi.TabIndex = 14;
            this.cb_donemsecimi.SelectedIndexChanged += new EventHandler(this.cb_donemsecimi_SelectedValueChanged);
            this.cb_donemsecimi.SelectedValueChanged += new EventHandler(this.cb_donemsecimi_SelectedValueChanged);
            this.cb_donemsecimi.KeyPress += new KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // cb_smmm
            // 
            this.cb_smmm.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_smmm.BackColor = Color.Beige;
            this.cb_smmm.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cb_smmm.ForeColor = Color.Black;
            this.cb_smmm.FormattingEnabled = true;
            this.cb_smmm.Location = new Point(95, 4);
            this.cb_smmm.Name = "cb_smmm";
            this.cb_smmm.Size = new Size(345, 21);
            this.cb_smmm.TabIndex = 22;
            this.cb_smmm.SelectedIndexChanged += new EventHandler(this.cb_smmm_SelectedIndexChanged);
            this.cb_smmm.KeyPress += new KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.LightSteelBlue;
            this.label4.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label4.ForeColor = Color.GhostWhite;
            this.label4.Location = new Point(40, 9);
            this.label4.Name = "label4";
            this.label4.Size = new Size(49, 16);
            this.label4.TabIndex = 21;
            this.label4.Text = "SMMM";
            // 
            // ch_firmasec
            // 
            this.ch_firmasec.BackColor = Color.LightSteelBlue;
            this.ch_firmasec.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ch_firmasec.FlatAppearance.BorderSize = 5;
            this.ch_firmasec.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.ch_firmasec.ForeColor = Color.Maroon;
            this.ch_firmasec.Image = Resources.selection_view_16;
            this.ch_firmasec.Location = new Point(95, 53);
            this.ch_firmasec.Name = "ch_firmasec";
            this.ch_firmasec.Size = new Size(345, 26);
            this.ch_firmasec.TabIndex = 20;
            this.ch_firmasec.Text = "Mükellef Seç veya Tüm Firmalar (Filtrele) [F3]";
            this.ch_firmasec.TextAlign = ContentAlignment.MiddleCenter;
            this.ch_firmasec.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.ch_firmasec.UseVisualStyleBackColor = false;
            this.ch_firmasec.Click += new EventHandler(this.ch_firmasec_Click);
            // 
            // lbl_beyanturu
            // 
            this.lbl_beyanturu.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.lbl_beyanturu.AutoSize = true;
            this.lbl_beyanturu.BackColor = Color.LightSteelBlue;
            this.lbl_beyanturu.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_beyanturu.ForeColor = Color.GhostWhite;
            this.lbl_beyanturu.Location = new Point(7, 34);
            this.lbl_beyanturu.Name = "lbl_beyanturu";
            this.lbl_beyanturu.Size = new Size(83, 16);
            this.lbl_beyanturu.TabIndex = 17;
            this.lbl_beyanturu.Text = "Beyanname";
            // 
            // cb_beyannameTuru
            // 
            this.cb_beyannameTuru.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.cb_beyannameTuru.BackColor = Color.Beige;
            this.cb_beyannameTuru.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.cb_beyannameTuru.ForeColor = Color.Black;
            this.cb_beyannameTuru.FormattingEnabled = true;
            this.cb_beyannameTuru.Location = new Point(95, 31);
            this.cb_beyannameTuru.Name = "cb_beyannameTuru";
            this.cb_beyannameTuru.Size = new Size(345, 21);
            this.cb_beyannameTuru.TabIndex = 16;
            this.cb_beyannameTuru.SelectedIndexChanged += new EventHandler(this.cb_beyannameTuru_SelectedIndexChanged);
            this.cb_beyannameTuru.KeyPress += new KeyPressEventHandler(this.cb_donemsecimi_KeyPress);
            // 
            // ch_arsiv
            // 
            this.ch_arsiv.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.ch_arsiv.BackColor = Color.LightSteelBlue;
            this.ch_arsiv.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.ch_arsiv.ForeColor = Color.GhostWhite;
            this.ch_arsiv.Location = new Point(1129, 0);
            this.ch_arsiv.Name = "ch_arsiv";
            this.ch_arsiv.Size = new Size(127, 22);
            this.ch_arsiv.TabIndex = 15;
            this.ch_arsiv.Text = "Arşivden İndir";
            this.ch_arsiv.UseVisualStyleBackColor = false;
            // 
            // date_bitis
            // 
            this.date_bitis.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.date_bitis.CustomFormat = "MMMM yyyy";
            this.date_bitis.Format = DateTimePickerFormat.Short;
            this.date_bitis.Location = new Point(550, 58);
            this.date_bitis.Name = "date_bitis";
            this.date_bitis.Size = new Size(145, 20);
            this.date_bitis.TabIndex = 10;
            // 
            // toolStrip1
            // 
            this.toolStrip1.AutoSize = false;
            this.toolStrip1.BackColor = Color.LightSteelBlue;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.Font = new Font("Segoe UI", 9F);
            this.toolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_beyannameIndir,
            this.btnFiltreUygula,
            this.toolStripButton1});
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new Size(1255, 86);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            this.toolStrip1.ItemClicked += new ToolStripItemClickedEventHandler(this.toolStrip1_ItemClicked);
            // 
            // btn_beyannameIndir
            // 
            this.btn_beyannameIndir.Alignment = ToolStripItemAlignment.Right;
            this.btn_beyannameIndir.AutoSize = false;
            this.btn_beyannameIndir.BackColor = Color.Transparent;
            this.btn_beyannameIndir.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btn_beyannameIndir.ForeColor = Color.White;
            this.btn_beyannameIndir.Image = Resources.download;
            this.btn_beyannameIndir.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_beyannameIndir.ImageTransparentColor = Color.Magenta;
            this.btn_beyannameIndir.Name = "btn_beyannameIndir";
            this.btn_beyannameIndir.Overflow = ToolStripItemOverflow.Never;
            this.btn_beyannameIndir.Size = new Size(140, 80);
            this.btn_beyannameIndir.Text = "Beyannameleri İndir";
            this.btn_beyannameIndir.TextAlign = ContentAlignment.BottomCenter;
            this.btn_beyannameIndir.TextImageRelation = TextImageRelation.Overlay;
            this.btn_beyannameIndir.Click += new EventHandler(this.btn_beyannameIndir_Click);
            // 
            // btnFiltreUygula
            // 
            this.btnFiltreUygula.Alignment = ToolStripItemAlignment.Right;
            this.btnFiltreUygula.AutoSize = false;
            this.btnFiltreUygula.BackColor = Color.LightSteelBlue;
            this.btnFiltreUygula.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnFiltreUygula.ForeColor = Color.White;
            this.btnFiltreUygula.Image = Resources.view_32;
            this.btnFiltreUygula.ImageScaling = ToolStripItemImageScaling.None;
            this.btnFiltreUygula.ImageTransparentColor = Color.Magenta;
            this.btnFiltreUygula.Margin = new Padding(0, 1, 10, 2);
            this.btnFiltreUygula.Name = "btnFiltreUygula";
            this.btnFiltreUygula.Size = new Size(150, 80);
            this.btnFiltreUygula.Text = "Beyannameleri Listele";
            this.btnFiltreUygula.TextAlign = ContentAlignment.BottomCenter;
            this.btnFiltreUygula.TextImageRelation = TextImageRelation.Overlay;
            this.btnFiltreUygula.Click += new EventHandler(this.btnFiltreUygula_Click);
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Alignment = ToolStripItemAlignment.Right;
            this.toolStripButton1.AutoSize = false;
            this.toolStripButton1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold);
            this.toolStripButton1.ForeColor = Color.White;
            this.toolStripButton1.Image = Resources.checks_32;
            this.toolStripButton1.ImageScaling = ToolStripItemImageScaling.None;
            this.toolStripButton1.ImageTransparentColor = Color.Magenta;
            this.toolStripButton1.Margin = new Padding(0, 1, 10, 2);
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new Size(140, 80);
            this.toolStripButton1.Text = "Beyanname Kontrolü";
            this.toolStripButton1.TextAlign = ContentAlignment.BottomCenter;
            this.toolStripButton1.TextImageRelation = TextImageRelation.Overlay;
            this.toolStripButton1.Click += new EventHandler(this.toolStripButton1_Click);
            // 
            // menu_liste
            // 
            this.menu_liste.ImageScalingSize = new Size(32, 32);
            this.menu_liste.Items.AddRange(new ToolStripItem[] {
            this.toolStripSeparator2,
            this.tümünüİşaretleToolStripMenuItem,
            this.işaretleriKaldırToolStripMenuItem,
            this.toolStripSeparator5,
            this.mükellefDizininiGösterToolStripMenuItem,
            this.seçiliMükellefinBeyannameleriToolStripMenuItem,
            this.toolStripSeparator1,
            this.toolStripSeparator4,
            this.mailGönderToolStripMenuItem,
            this.yazdırToolStripMenuItem,
            this.toolStripSeparator6,
            this.menu_dosyasil,
            this.menu_kopyala,
            this.toolStripSeparator3,
            this.görüntüleToolStripMenuItem,
            this.exceleGönderToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new Size(258, 420);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(254, 6);
            // 
            // tümünüİşaretleToolStripMenuItem
            // 
            this.tümünüİşaretleToolStripMenuItem.Image = Resources.checks_32;
            this.tümünüİşaretleToolStripMenuItem.Name = "tümünüİşaretleToolStripMenuItem";
            this.tümünüİşaretleToolStripMenuItem.Size = new Size(257, 38);
            this.tümünüİşaretleToolStripMenuItem.Text = "Tümünü İşaretle";
            this.tümünüİşaretleToolStripMenuItem.Click += new EventHandler(this.tümünüİşaretleToolStripMenuItem_Click);
            // 
            // işaretleriKaldırToolStripMenuItem
            // 
            this.işaretleriKaldırToolStripMenuItem.Image = Resources.checkbox_unchecked_32;
            this.işaretleriKaldırToolStripMenuItem.Name = "işaretleriKaldırToolStripMenuItem";
            this.işaretleriKaldırToolStripMenuItem.Size = new Size(257, 38);
            this.işaretleriKaldırToolStripMenuItem.Text = "İşaretleri Kaldır";
            this.işaretleriKaldırToolStripMenuItem.Click += new EventHandler(this.işaretleriKaldırToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new Size(254, 6);
            // 
            // mükellefDizininiGösterToolStripMenuItem
            // 
            this.mükellefDizininiGösterToolStripMenuItem.Image = Resources.folder_information_32;
            this.mükellefDizininiGösterToolStripMenuItem.Name = "mükellefDizininiGösterToolStripMenuItem";
            this.mükellefDizininiGösterToolStripMenuItem.Size = new Size(257, 38);
            this.mükellefDizininiGösterToolStripMenuItem.Text = "Mükellef Dizinini Göster";
            this.mükellefDizininiGösterToolStripMenuItem.Click += new EventHandler(this.mükellefDizininiGösterToolStripMenuItem_Click);
            // 
            // seçiliMükellefinBeyannameleriToolStripMenuItem
            // 
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Image = Resources.selection_view;
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Name = "seçiliMükellefinBeyannameleriToolStripMenuItem";
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Size = new Size(257, 38);
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Text = "Seçili Mükellefin Beyannameleri";
            this.seçiliMükellefinBeyannameleriToolStripMenuItem.Click += new EventHandler(this.seçiliMükellefinBeyannameleriToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(254, 6);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new Size(254, 6);
            // 
            // mailGönderToolStripMenuItem
            // 
            this.mailGönderToolStripMenuItem.Image = Resources.mail_32;
            this.mailGönderToolStripMenuItem.Name = "mailGönderToolStripMenuItem";
            this.mailGönderToolStripMenuItem.Size = new Size(257, 38);
            this.mailGönderToolStripMenuItem.Text = "Mail Gönder";
            this.mailGönderToolStripMenuItem.Click += new EventHandler(this.mailGönderToolStripMenuItem_Click);
            // 
            // yazdırToolStripMenuItem
            // 
            this.yazdırToolStripMenuItem.Image = Resources.printer_32;
            this.yazdırToolStripMenuItem.Name = "yazdırToolStripMenuItem";
            this.yazdırToolStripMenuItem.Size = new Size(257, 38);
            this.yazdırToolStripMenuItem.Text = "Yazdır";
            this.yazdırToolStripMenuItem.Click += new EventHandler(this.yazdırToolStripMenuItem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new Size(254, 6);
            // 
            // menu_dosyasil
            // 
            this.menu_dosyasil.Image = Resources.cancel;
            this.menu_dosyasil.Name = "menu_dosyasil";
            this.menu_dosyasil.Size = new Size(257, 38);
            this.menu_dosyasil.Text = "Dosyaları Sil";
            this.menu_dosyasil.Click += new EventHandler(this.menu_dosyasil_Click);
            // 
            // menu_kopyala
            // 
            this.menu_kopyala.Image = Resources.copy_32;
            this.menu_kopyala.Name = "menu_kopyala";
            this.menu_kopyala.Size = new Size(257, 38);
            this.menu_kopyala.Text = "Dosyaları Klasöre Kopyala";
            this.menu_kopyala.Click += new EventHandler(this.menu_kopyala_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new Size(254, 6);
            // 
            // görüntüleToolStripMenuItem
            // 
            this.görüntüleToolStripMenuItem.Image = Resources.view_32;
            this.görüntüleToolStripMenuItem.Name = "görüntüleToolStripMenuItem";
            this.görüntüleToolStripMenuItem.Size = new Size(257, 38);
            this.görüntüleToolStripMenuItem.Text = "Görüntüle";
            this.görüntüleToolStripMenuItem.Click += new EventHandler(this.görüntüleToolStripMenuItem_Click);
            // 
            // exceleGönderToolStripMenuItem
            // 
            this.exceleGönderToolStripMenuItem.Image = Resources.table_ok;
            this.exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
            this.exceleGönderToolStripMenuItem.Size = new Size(257, 38);
            this.exceleGönderToolStripMenuItem.Text = "Excel'e Gönder";
            this.exceleGönderToolStripMenuItem.Click += new EventHandler(this.exceleGönderToolStripMenuItem_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_ic);
            this.panel1.Controls.Add(this.paneust);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1255, 676);
            this.panel1.TabIndex = 1;
            // 
            // panel_ic
            // 
            this.panel_ic.BackColor = Color.White;
            this.panel_ic.Controls.Add(this.splitter1);
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Controls.Add(this.panel_sol_firma);
            this.panel_ic.Dock = DockStyle.Fill;
            this.panel_ic.Location = new Point(0, 86);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new Size(1255, 590);
            this.panel_ic.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = SystemColors.ActiveCaption;
            this.splitter1.Location = new Point(433, 0);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(7, 590);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.statusStrip1);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(433, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(822, 590);
            this.panel2.TabIndex = 8;
            // 
            // panel5
            // 
            this.panel5.BackgroundImageLayout = ImageLayout.None;
            this.panel5.Controls.Add(this.lbl_genelara);
            this.panel5.Controls.Add(this.label3);
            this.panel5.Controls.Add(this.txt_griddeara);
            this.panel5.Dock = DockStyle.Top;
            this.panel5.Location = new Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new Size(822, 35);
            this.panel5.TabIndex = 13;
            // 
            // lbl_genelara
            // 
            this.lbl_genelara.BackColor = Color.LightSteelBlue;
            this.lbl_genelara.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_genelara.ForeColor = Color.GhostWhite;
            this.lbl_genelara.Location = new Point(76, 7);
            this.lbl_genelara.Name = "lbl_genelara";
            this.lbl_genelara.Size = new Size(137, 24);
            this.lbl_genelara.TabIndex = 25;
            this.lbl_genelara.Text = "Genel Arama [F7]";
            this.lbl_genelara.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = Color.Transparent;
            this.label3.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.label3.ForeColor = Color.GhostWhite;
            this.label3.Image = Resources.selection_view;
            this.label3.Location = new Point(13, 5);
            this.label3.Name = "label3";
            this.label3.Size = new Size(42, 30);
            this.label3.TabIndex = 24;
            this.label3.Text = "ARA";
            // 
            // txt_griddeara
            // 
            this.txt_griddeara.BackColor = Color.Azure;
            this.txt_griddeara.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txt_griddeara.Location = new Point(217, 7);
            this.txt_griddeara.Name = "txt_griddeara";
            this.txt_griddeara.Size = new Size(395, 24);
            this.txt_griddeara.TabIndex = 10;
            this.txt_griddeara.KeyDown += new KeyEventHandler(this.txt_griddeara_KeyDown);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.grid_beyannameler);
            this.panel4.Dock = DockStyle.Fill;
            this.panel4.Location = new Point(0, 0);
            this.panel4.Name = "panel4";
            this.panel4.Padding = new Padding(10, 37, 5, 5);
            this.panel4.Size = new Size(822, 565);
            this.panel4.TabIndex = 9;
            // 
            // grid_beyannameler
            // 
            this.grid_beyannameler.AllowUserToAddRows = false;
            this.grid_beyannameler.AllowUserToDeleteRows = false;
            this.grid_beyannameler.AllowUserToOrderColumns = true;
            this.grid_beyannameler.AllowUserToResizeRows = false;
            this.grid_beyannameler.BackgroundColor = Color.White;
            this.grid_beyannameler.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Consolas", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid_beyannameler.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_beyannameler.ColumnHeadersHeight = 25;
            this.grid_beyannameler.Columns.AddRange(new DataGridViewColumn[] {
            this.isaret,
            this.vergidonemi,
            this.verilmetarihi,
            this.firmaunvani,
            this.vergitc,
            this.beyannametip,
            this.beyan_img,
            this.tahakkuk_img,
            this.beyan_dosyayolu,
            this.tahakkukyol,
            this.smmm});
            this.grid_beyannameler.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid_beyannameler.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid_beyannameler.Dock = DockStyle.Fill;
            this.grid_beyannameler.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid_beyannameler.Location = new Point(10, 37);
            this.grid_beyannameler.Margin = new Padding(0);
            this.grid_beyannameler.MultiSelect = false;
            this.grid_beyannameler.Name = "grid_beyannameler";
            this.grid_beyannameler.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid_beyannameler.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_beyannameler.RowHeadersVisible = false;
            this.grid_beyannameler.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid_beyannameler.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_beyannameler.ShowRowErrors = false;
            this.grid_beyannameler.Size = new Size(807, 523);
            this.grid_beyannameler.TabIndex = 5;
            this.grid_beyannameler.VirtualMode = true;
            this.grid_beyannameler.CellContentDoubleClick += new DataGridViewCellEventHandler(this.grid_beyannameler_CellContentDoubleClick);
            this.grid_beyannameler.DataError += new DataGridViewDataErrorEventHandler(this.grid_beyannameler_DataError);
            this.grid_beyannameler.SelectionChanged += new EventHandler(this.grid_beyannameler_SelectionChanged);
            // 
            // isaret
            // 
            this.isaret.DataPropertyName = "isaret";
            this.isaret.Frozen = true;
            this.isaret.HeaderText = "✓";
            this.isaret.Name = "isaret";
            this.isaret.Width = 50;
            // 
            // vergidonemi
            // 
            this.vergidonemi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.vergidonemi.DataPropertyName = "donem";
            dataGridViewCellStyle4.Format = "MMMM yyyy";
            dataGridViewCellStyle4.NullValue = null;
            this.vergidonemi.DefaultCellStyle = dataGridViewCellStyle4;
            this.vergidonemi.HeaderText = "Dönem";
            this.vergidonemi.Name = "vergidonemi";
            this.vergidonemi.ReadOnly = true;
            this.vergidonemi.ToolTipText = "Vergilendirme Dönemi";
            // 
            // verilmetarihi
            // 
            this.verilmetarihi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.verilmetarihi.DataPropertyName = "verilmetarihi";
            dataGridViewCellStyle5.Format = "dd/MM/yyyy";
            dataGridViewCellStyle5.NullValue = null;
            this.verilmetarihi.DefaultCellStyle = dataGridViewCellStyle5;
            this.verilmetarihi.HeaderText = "Beyan Tar.";
            this.verilmetarihi.Name = "verilmetarihi";
            this.verilmetarihi.ReadOnly = true;
            this.verilmetarihi.ToolTipText = "Beyan Verilme Tarihi";
            // 
            // firmaunvani
            // 
            this.firmaunvani.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.firmaunvani.DataPropertyName = "firmaunvani";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleLeft;
            this.firmaunvani.DefaultCellStyle = dataGridViewCellStyle6;
            this.firmaunvani.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.firmaunvani.FlatStyle = FlatStyle.Flat;
            this.firmaunvani.HeaderText = "Firma Ünvanı";
            this.firmaunvani.Name = "firmaunvani";
            this.firmaunvani.ReadOnly = true;
            this.firmaunvani.Resizable = DataGridViewTriState.True;
            this.firmaunvani.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // vergitc
            // 
            this.vergitc.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.vergitc.DataPropertyName = "tcvergino";
            this.vergitc.HeaderText = "TC/Vergi";
            this.vergitc.Name = "vergitc";
            this.vergitc.ReadOnly = true;
            this.vergitc.Width = 150;
            // 
            // beyannametip
            // 
            this.beyannametip.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCellsExceptHeader;
            this.beyannametip.DataPropertyName = "beyannametip";
            this.beyannametip.DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing;
            this.beyannametip.HeaderText = "Beyanname";
            this.beyannametip.Name = "beyannametip";
            this.beyannametip.ReadOnly = true;
            this.beyannametip.Resizable = DataGridViewTriState.True;
            this.beyannametip.SortMode = DataGridViewColumnSortMode.Automatic;
            this.beyannametip.ToolTipText = "Beyanname Tipi";
            this.beyannametip.Width = 5;
            // 
            // beyan_img
            // 
            this.beyan_img.DataPropertyName = "beyan_img";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.beyan_img.DefaultCellStyle = dataGridViewCellStyle7;
            this.beyan_img.HeaderText = "BEY";
            this.beyan_img.Name = "beyan_img";
            this.beyan_img.ReadOnly = true;
            this.beyan_img.Resizable = DataGridViewTriState.True;
            this.beyan_img.ToolTipText = "Beyanname";
            this.beyan_img.Width = 40;
            // 
            // tahakkuk_img
            // 
            this.tahakkuk_img.DataPropertyName = "tahakkuk_img";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Font = new Font("Microsoft Sans Serif", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.tahakkuk_img.DefaultCellStyle = dataGridViewCellStyle8;
            this.tahakkuk_img.HeaderText = "TAH";
            this.tahakkuk_img.Name = "tahakkuk_img";
            this.tahakkuk_img.ReadOnly = true;
            this.tahakkuk_img.Resizable = DataGridViewTriState.True;
            this.tahakkuk_img.ToolTipText = "Tahakkuk";
            this.tahakkuk_img.Width = 50;
            // 
            // beyan_dosyayolu
            // 
            this.beyan_dosyayolu.DataPropertyName = "beyanyol";
            this.beyan_dosyayolu.HeaderText = "Beyan Yol";
            this.beyan_dosyayolu.Name = "beyan_dosyayolu";
            this.beyan_dosyayolu.Visible = false;
            // 
            // tahakkukyol
            // 
            this.tahakkukyol.DataPropertyName = "tahakkukyol";
            this.tahakkukyol.HeaderText = "Tahakkuk Yol";
            this.tahakkukyol.Name = "tahakkukyol";
            this.tahakkukyol.Visible = false;
            // 
            // smmm
            // 
            this.smmm.DataPropertyName = "smmm";
            this.smmm.HeaderText = "SMMM";
            this.smmm.Name = "smmm";
            this.smmm.Visible = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new ToolStripItem[] {
            this.lbl_toplam,
            this.lbl_sayi,
            this.lblts_islem,
            this.ts_processbar});
            this.statusStrip1.Location = new Point(0, 565);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(822, 25);
            this.statusStrip1.TabIndex = 6;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // lbl_toplam
            // 
            this.lbl_toplam.BackColor = Color.Transparent;
            this.lbl_toplam.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.lbl_toplam.Name = "lbl_toplam";
            this.lbl_toplam.Size = new Size(138, 20);
            this.lbl_toplam.Text = "          Beyanname Sayısı:";
            // 
            // lbl_sayi
            // 
            this.lbl_sayi.BackColor = Color.Transparent;
            this.lbl_sayi.BorderSides = ToolStripStatusLabelBorderSides.Left;
            this.lbl_sayi.BorderStyle = Border3DStyle.Raised;
            this.lbl_sayi.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.lbl_sayi.ForeColor = Color.Red;
            this.lbl_sayi.Name = "lbl_sayi";
            this.lbl_sayi.Size = new Size(20, 20);
            this.lbl_sayi.Text = "0";
            // 
            // lblts_islem
            // 
            this.lblts_islem.BackColor = Color.Maroon;
            this.lblts_islem.ForeColor = Color.Snow;
            this.lblts_islem.Name = "lblts_islem";
            this.lblts_islem.Size = new Size(169, 20);
            this.lblts_islem.Text = "Beyannameler Kontrol Ediliyor!";
            this.lblts_islem.Visible = false;
            // 
            // ts_processbar
            // 
            this.ts_processbar.BackColor = Color.DarkRed;
            this.ts_processbar.ForeColor = SystemColors.ControlLightLight;
            this.ts_processbar.MarqueeAnimationSpeed = 20;
            this.ts_processbar.Name = "ts_processbar";
            this.ts_processbar.Size = new Size(150, 19);
            this.ts_processbar.Step = 20;
            this.ts_processbar.Style = ProgressBarStyle.Marquee;
            this.ts_processbar.Visible = false;
            // 
            // panel_sol_firma
            // 
            this.panel_sol_firma.Controls.Add(this.grid_firmalar);
            this.panel_sol_firma.Controls.Add(this.panel3);
            this.panel_sol_firma.Controls.Add(this.label1);
            this.panel_sol_firma.Dock = DockStyle.Left;
            this.panel_sol_firma.Location = new Point(0, 0);
            this.panel_sol_firma.Name = "panel_sol_firma";
            this.panel_sol_firma.Size = new Size(433, 590);
            this.panel_sol_firma.TabIndex = 4;
            // 
            // grid_firmalar
            // 
            this.grid_firmalar.AllowUserToAddRows = false;
            this.grid_firmalar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_firmalar.BackgroundColor = Color.White;
            this.grid_firmalar.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;
            this.grid_firmalar.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = SystemColors.Control;
            dataGridViewCellStyle9.Font = new Font("Consolas", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle9.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = DataGridViewTriState.True;
            this.grid_firmalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grid_firmalar.ColumnHeadersHeight = 25;
            this.grid_firmalar.Columns.AddRange(new DataGridViewColumn[] {
            this.tcvergi,
            this.eposta,
            this.tckimliknr,
            this.unvan});
            this.grid_firmalar.Dock = DockStyle.Fill;
            this.grid_firmalar.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid_firmalar.Location = new Point(0, 72);
            this.grid_firmalar.Name = "grid_firmalar";
            this.grid_firmalar.RowHeadersVisible = false;
            this.grid_firmalar.RowTemplate.Resizable = DataGridViewTriState.True;
            this.grid_firmalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_firmalar.Size = new Size(433, 518);
            this.grid_firmalar.TabIndex = 7;
            this.grid_firmalar.CellContentClick += new DataGridViewCellEventHandler(this.grid_firmalar_CellContentClick);
            // 
            // tcvergi
            // 
            this.tcvergi.DataPropertyName = "tcvergino";
            this.tcvergi.HeaderText = "TC/Vergi";
            this.tcvergi.Name = "tcvergi";
            this.tcvergi.ReadOnly = true;
            this.tcvergi.Resizable = DataGridViewTriState.True;
            // 
            // eposta
            // 
            this.eposta.DataPropertyName = "eposta";
            this.eposta.HeaderText = "Mail Adresi";
            this.eposta.Name = "eposta";
            this.eposta.Visible = false;
            // 
            // tckimliknr
            // 
            this.tckimliknr.DataPropertyName = "smmmtckimliknr";
            this.tckimliknr.HeaderText = "SMMM Kimlik";
            this.tckimliknr.Name = "tckimliknr";
            this.tckimliknr.Visible = false;
            // 
            // unvan
            // 
            this.unvan.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unvan.DataPropertyName = "unvan";
            this.unvan.HeaderText = "Firma Ünvan";
            this.unvan.Name = "unvan";
            this.unvan.ReadOnly = true;
            this.unvan.Resizable = DataGridViewTriState.True;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.lbl_ara);
            this.panel3.Controls.Add(this.txt_unvan);
            this.panel3.Dock = DockStyle.Top;
            this.panel3.Location = new Point(0, 41);
            this.panel3.Name = "panel3";
            this.panel3.Size = new Size(433, 31);
            this.panel3.TabIndex = 8;
            // 
            // lbl_ara
            // 
            this.lbl_ara.AutoSize = true;
            this.lbl_ara.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_ara.ForeColor = Color.Crimson;
            this.lbl_ara.Location = new Point(15, 11);
            this.lbl_ara.Name = "lbl_ara";
            this.lbl_ara.Size = new Size(32, 13);
            this.lbl_ara.TabIndex = 2;
            this.lbl_ara.Text = "ARA";
            // 
            // txt_unvan
            // 
            this.txt_unvan.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.txt_unvan.Location = new Point(51, 4);
            this.txt_unvan.Name = "txt_unvan";
            this.txt_unvan.Size = new Size(376, 24);
            this.txt_unvan.TabIndex = 0;
            this.txt_unvan.TextChanged += new EventHandler(this.txt_unvan_TextChanged);
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Image = Resources.checks;
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(433, 41);
            this.label1.TabIndex = 6;
            this.label1.Text = "FİRMALAR";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // uc_BeyannameYoneticisi
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "uc_BeyannameYoneticisi";
            this.Size = new Size(1255, 676);
            this.Load += new EventHandler(this.uc_BeyannameYoneticisi_Load);
            this.VisibleChanged += new EventHandler(this.uc_BeyannameYoneticisi_VisibleChanged);
            this.paneust.ResumeLayout(false);
            this.paneust.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menu_liste.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((ISupportInitialize)(this.grid_beyannameler)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.panel_sol_firma.ResumeLayout(false);
            ((ISupportInitialize)(this.grid_firmalar)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
