/*
 * Lists companies read from the program INI file and their employees' hire and exit records, then
 * runs a bulk SGK check for them through the calling form and marks each record with the result.
 * BaslangicAyarlari builds the company and personnel tables, fills the company grid from the INI
 * sections and does a first load. btn_kontrolet_Click reloads the records for the chosen dates,
 * passes one query package per company to eSGKIslemleri.SGKTopluIslemlereBasla and matches the
 * returned rows by TC number, date and company code. In SQL mode each match is written back to the
 * company's yearly database by KayitGuncellevePdfEkle. In DOS mode the records are written back to
 * the INI path and the process exits. Almost every step branches on
 * ProgramTanimlar.CagiranProgram.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Forms;

namespace Ralvaro.UserControls
{
    public class uc_sgkTopluIslemler : UserControl
    { 
        /// <summary>
        /// Host form passed to the constructor. btn_kontrolet_Click casts it with 'as
        /// eSGKIslemleri' and calls it directly, so it must be an eSGKIslemleri or that call
        /// throws.
        /// </summary>
        private Form _CagiranForm;
        /// <summary>
        /// Progress screen passed to the bulk query. A new one is created on every check run.
        /// </summary>
        private cGecisScreen _gecisScreen;
        /// <summary>
        /// Only created in SQL mode. In DOS mode it stays null, so every path that uses it sits
        /// behind a SQL-mode check.
        /// </summary>
        private clsSQLDb Db;

        /// <summary>
        /// One row per company INI section, bound to grid_firmalar through the columns'
        /// DataPropertyName. Yontem has no grid column and is read only from the table.
        /// </summary>
        private DataTable Firmadt;
        /// <summary>
        /// Holds the records of every company in merged loads. btn_kontrolet_Click adds rows by
        /// position, so its column order must not change.
        /// </summary>
        private DataTable PersonelDT;

        private IContainer components;

        private Panel panel1;
        private Panel paneust;
        private ToolStrip toolStrip1;
        private ToolStripButton btn_kontrolet;
        private ToolStripSeparator toolStripSeparator1;
        private DateTimePicker date_bitis;
        private Label lbl_bitis;
        private Label lbl_baslangic;
        private DateTimePicker date_baslangic;
        private Label lbl_giriscikis;
        private ComboBox cb_giriscikis;
        private Panel panel_ic;
        private DataGridView grid_GirisCikis;
        private Panel panel_sol;
        private Label label1;
        private DataGridView grid_firmalar;
        private Button btnFiltre;
        private Label lbl_secilifirma;
        private Panel panel2;
        private ToolStripButton btnDOSGonder;
        private DataGridViewCheckBoxColumn chk;
        private DataGridViewTextBoxColumn kodu;
        private DataGridViewTextBoxColumn unvan;
        private DataGridViewTextBoxColumn IsyeriKullaniciAdi;
        private DataGridViewTextBoxColumn IsYeriKodu;
        private DataGridViewTextBoxColumn SistemSifre;
        private DataGridViewTextBoxColumn IsYeriSifre;
        private ContextMenuStrip menu_liste;
        private ToolStripMenuItem kişiyiKontrolEtToolStripMenuItem;
        private CheckBox chk_bildirgeIndir;
        private ToolStripMenuItem bildirgeyiGörüntüleToolStripMenuItem;
        private CheckBox chk_ozlukyaz;
        private Splitter splitter1;
        private DataGridViewTextBoxColumn firmakodu;
        private DataGridViewTextBoxColumn kayitdamga;
        private DataGridViewTextBoxColumn tckimliknr;
        private DataGridViewTextBoxColumn adi;
        private DataGridViewTextBoxColumn soyadi;
        private DataGridViewTextBoxColumn isegiristarihi;
        private DataGridViewTextBoxColumn isdencikistarihi;
        private DataGridViewTextBoxColumn islemtarihi;
        private DataGridViewComboBoxColumn sonuc;
        private DataGridViewTextBoxColumn pdfdosya;
        private DataGridViewCheckBoxColumn pdfvar;

        /// <summary>
        /// The host form must be stored before InitializeComponent and BaslangicAyarlari run,
        /// because later handlers depend on it.
        /// </summary>
        public uc_sgkTopluIslemler(Form CagiranForm)
        {
            _CagiranForm = CagiranForm;
            InitializeComponent();

            // SelectedValue is later cast both to int and to SGKTopluGirisCikisYontem, so the
            // combo must hold the enum's values. Cikis is the default until the INI overrides it.
            eMetods.EnumDoldur<SGKTopluGirisCikisYontem>(cb_giriscikis, SGKTopluGirisCikisYontem.Cikis);

            BaslangicAyarlari();
        }

        private void BaslangicAyarlari()
        {
            // Limits both pickers to the working year. For example, Yil "2020" allows 01/01/2020
            // to 31/12/2020. Setting Value outside this range makes DateTimePicker throw, so the
            // DOS dates read below must fall in that year.
            date_baslangic.MinDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 1, 1);
            date_baslangic.MaxDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 12, 31);
            date_bitis.MinDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 1, 1);
            date_bitis.MaxDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 12, 31);

            // Only the designer columns are shown, matched to table columns by DataPropertyName.
            grid_firmalar.AutoGenerateColumns = false;

            Firmadt = new DataTable();
            Firmadt.Columns.Add("isaret", typeof(bool));
            Firmadt.Columns.Add("kodu", typeof(string));
            Firmadt.Columns.Add("unvan", typeof(string));
            Firmadt.Columns.Add("IsyeriKullaniciAdi", typeof(string));
            Firmadt.Columns.Add("IsYeriKodu", typeof(string));
            Firmadt.Columns.Add("SistemSifre", typeof(string));
            Firmadt.Columns.Add("IsYeriSifre", typeof(string));
            Firmadt.Columns.Add("Yontem", typeof(int));

            PersonelDT = new DataTable();
            PersonelDT.Columns.Add("firmakodu", typeof(string));
            PersonelDT.Columns.Add("tckimliknr", typeof(string));
            PersonelDT.Columns.Add("adi", typeof(string));
            PersonelDT.Columns.Add("soyadi", typeof(string));
            PersonelDT.Columns.Add("isegiristarihi", typeof(DateTime));
            PersonelDT.Columns.Add("isdencikistarihi", typeof(DateTime));
            PersonelDT.Columns.Add("islemtarihi", typeof(string));
            PersonelDT.Columns.Add("sonuc", typeof(int));
            // Record stamp of the database row. KayitGuncellevePdfEkle uses it as the key for its
            // UPDATE and INSERT statements.
            PersonelDT.Columns.Add("kayitdamga", typeof(Guid));
            PersonelDT.Columns.Add("pdfdosya", typeof(string));
            PersonelDT.Columns.Add("pdfvar", typeof(bool));

            var Ini = new INIFile(ProgramTanimlar.program_ini);
            // The first INI section is the header that holds the DOS date range. The remaining
            // sections are companies. With no sections at all, GetRange receives a count of -1 and
            // throws.
            var AlanlarListesi = Ini.AlanlarListesi.ToList().GetRange(1, Ini.AlanlarListesi.Count() - 1).ToArray();

            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
            {
                // DOS mode reads the range from the header section. Convert.ToDateTime parses it
                // with the current culture.
                string Bolum = Ini.AlanlarListesi[0];
                var BaslangicTarih = Convert.ToDateTime(Ini.OkuString(Bolum, "BaslangicTarihi"));
                var BitisTarih = Convert.ToDateTime(Ini.OkuString(Bolum, "BitisTarihi"));
                date_baslangic.Value = BaslangicTarih;
                date_bitis.Value = BitisTarih;

            }

            foreach (var dt in AlanlarListesi)
            {
                // Every company starts marked true. The section name itself becomes the company
                // code.
                Firmadt.Rows.Add(true, dt, Ini.OkuString(dt, "FirmaUnvani"), Ini.OkuString(dt, "IsyeriKullaniciAdi"), Ini.OkuString(dt, "IsYeriKodu"), Ini.OkuString(dt, "SistemSifre"), Ini.OkuString(dt, "IsYeriSifre"), Ini.OkuInteger(dt, "Yontem"));
            }

            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
            {
                // Needs at least one company row. A Yontem of 0 or less keeps the Cikis default.
                if ((int)Firmadt.Rows[0]["Yontem"] > 0)
                    cb_giriscikis.SelectedValue = (int)Firmadt.Rows[0]["Yontem"];

                // DOS mode works on a single company: the company list and filter are hidden, the
                // mode is locked, and the send button is shown.
                cb_giriscikis.Enabled = false;
                panel_sol.Visible = false;
                btnFiltre.Visible = false;
                btnDOSGonder.Visible = true;
            }



            grid_firmalar.DataSource = Firmadt;

            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
            {
                // Must run before the first PersonelleriGetir call, because the SQL branch there
                // queries through Db.
                Db = new clsSQLDb(ProgramTanimlar.SQLConstr);
            }

            // Unfiltered, non-merged load. In SQL mode this loads the current company row. In DOS
            // mode no records are loaded and only the result column's choices are set.
            PersonelleriGetir(); //Tüm Giriş Çıkışları getir.
           
        }

       

        /// <summary>
        /// The order matters. The records are reloaded first, then all are set to 2, and then only
        /// the matched ones are raised to 1. Unmatched SGK rows are added at the end, and colours
        /// are applied last.
        /// </summary>
        private void btn_kontrolet_Click(object sender, EventArgs e)
        {

            // Without company rows there is nothing to send, so the method stops after the
            // warning.
            if (eMetods.IsNull(grid_firmalar.Rows))
            {
                oDialog.Goster("SGK Sorgulaması yapılabilicek Firma seçilmemiş, Tanımsız!!!", "ÖNEMLİ HATIRLATMA!!!");
                return;
            }

            oDialog.Goster("İşe Giriş/Çıkışta Tarih Sorgulaması; GİRİŞİN/ÇIKIŞIN (İŞLEM TARİHİDİR)!", "ÖNEMLİ HATIRLATMA!!!");



            string BaslangicTarihi, BitisTarihi;


            // The escaped slashes keep a literal '/' whatever the culture's date separator is. For
            // example, 5 March 2020 gives "05/03/2020", which SQL style 103 (dd/mm/yyyy) reads
            // back correctly.
            BaslangicTarihi = date_baslangic.Value.ToString("dd\\/MM\\/yyyy");
            BitisTarihi = date_bitis.Value.ToString("dd\\/MM\\/yyyy");

            //Filtre uygulayıp datagridviewi güncelliyoruz.
            string TarihNeUzerinden = (int)cb_giriscikis.SelectedValue == 2 ? "isdencikistarihi" : "isegiristarihi"; //1=Giriş, 2= Çıkış
            // A merged reload of every company, limited to the chosen entry or exit date range.
            // The filter is appended after the "konum =" condition, which is why it begins with
            // "and". In DOS mode this only clears PersonelDT.
            PersonelleriGetir($@" and ({TarihNeUzerinden} between CONVERT(DATETIME,{eMetods.TirnakEkle(BaslangicTarihi)},103) AND CONVERT(DATETIME,{eMetods.TirnakEkle(BitisTarihi)},103)) ", true);


            var Firmalar = new List<SGKTopluSorgulamaBilgileri>();
            foreach (DataGridViewRow row in grid_firmalar.Rows)
            {
                var Firma = new SGKTopluSorgulamaBilgileri();
                // The SGK window starts three days before the picked start date. For example, a
                // start of 10/03/2020 is sent as 07/03/2020. The end date is sent unchanged.
                Firma.BaslangicTarihi = date_baslangic.Value.AddDays(-3).ToString("dd\\/MM\\/yyyy");
                Firma.BitisTarihi = date_bitis.Value.ToString("dd\\/MM\\/yyyy");
                Firma.Yontem = (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue;
                Firma.BildirgeIndir = chk_bildirgeIndir.Checked;
                // The credentials come from the hidden grid columns, read by column name. Each
                // cell value is converted with ToString.
                Firma.KullaniciBilgileri = new SGKKullaniciBilgileri()
                {
                    FirmaAdi = row.Cells["unvan"].Value.ToString(),
                    FirmaKodu = row.Cells["kodu"].Value.ToString(),
                    KullaniciKodu = row.Cells["IsyeriKullaniciAdi"].Value.ToString(),
                    IsYeriKodu = row.Cells["IsyeriKodu"].Value.ToString(),
                    SistemSifresi = row.Cells["SistemSifre"].Value.ToString(),
                    IsYeriSifresi = row.Cells["IsYeriSifre"].Value.ToString()
                };

                Firmalar.Add(Firma);
            }

            // Every record starts as 2. Rows still at 2 after matching are painted red by
            // GridRenklendir.
            foreach (DataGridViewRow item in grid_GirisCikis.Rows)
            {
                item.Cells["sonuc"].Value = 2;
            }

            _gecisScreen = null;
            if (eMetods.IsNull(_gecisScreen))
            {
                _gecisScreen = new cGecisScreen(_CagiranForm, eGorev.TopluGirisCikisSorgula);
            }

            // The returned table is read below through the columns tckimliknr, tarih, firmakodu,
            // islemtarihi, pdfdosya, pdfvar and adsoyad. A null result skips all matching.
            var SGKSonuclari = (_CagiranForm as eSGKIslemleri).SGKTopluIslemlereBasla(_gecisScreen, Firmalar);
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
            {
                // This only changes the text on the progress screen. The screen object is the one
                // already passed to the query.
                _gecisScreen.IcerikDegistir("Bilgiler kontrol ediliyor!", "İŞLEM");
            }
            else if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
            {
                _gecisScreen.IcerikDegistir("Bilgiler hazırlanıyor!", "İŞLEM");
            }

            if (!eMetods.IsNull(SGKSonuclari))
            {
                // A linear scan per result row. A match needs the same TC number, the same day
                // (the entry date in Giris mode, otherwise the exit date) and the same company
                // code. The first match is updated and the scan stops.
                for (int i = 0; i < SGKSonuclari.Rows.Count; i++)
                {
                    var eslesti = false;
                    foreach (DataGridViewRow row in grid_GirisCikis.Rows)
                    {
                        if (row.Cells["tckimliknr"].Value.Equals(SGKSonuclari.Rows[i]["tckimliknr"]))
                        {
                            // Both dates are formatted to dd/MM/yyyy, so only the day is compared
                            // and times are ignored.
                            var kyttarih = Convert.ToDateTime(row.Cells[(SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Giris ? "isegiristarihi" : "isdencikistarihi"].Value).ToString("dd\\/MM\\/yyyy");
                            var sgkdenalinantarih = Convert.ToDateTime(SGKSonuclari.Rows[i]["tarih"]).ToString("dd\\/MM\\/yyyy");
                            if (kyttarih.Equals(sgkdenalinantarih) && row.Cells["firmakodu"].Value.Equals(SGKSonuclari.Rows[i]["firmakodu"]))
                            {
                                row.Cells["sonuc"].Value = 1;
                                row.Cells["islemtarihi"].Value = SGKSonuclari.Rows[i]["islemtarihi"];
                                row.Cells["pdfdosya"].Value = SGKSonuclari.Rows[i]["pdfdosya"];
                                row.Cells["pdfvar"].Value = SGKSonuclari.Rows[i]["pdfvar"];
                                // In DOS mode this returns at once, so matches there are only
                                // marked in the grid.
                                KayitGuncellevePdfEkle(row);
                                eslesti = true;
                                break;
                            }
                        }

                    }
                    // A result with no local record is still shown as a new row. It gets 98 in SQL
                    // mode (painted salmon) and 99 in DOS mode, and a null kayitdamga because no
                    // database row exists.
                    if (!eslesti)
                    {
                        DataTable kyntdt;

                        // New rows go into the table already bound to the grid, or into PersonelDT
                        // when nothing is bound.
                        if (!eMetods.IsNull(grid_GirisCikis.DataSource))
                        {
                            kyntdt = grid_GirisCikis.DataSource as DataTable;
                        }
                        else
                        {
                            kyntdt = PersonelDT;
                        }




                        // The last space-separated word is taken as the surname and the rest as
                        // the first name. For example, "A B C" gives soyad "C" and ad "A B".
                        string[] adsoyad = SGKSonuclari.Rows[i]["adsoyad"].ToString().Split(' ');

                        string soyad = adsoyad[adsoyad.Length - 1].Trim();
                        string ad = SGKSonuclari.Rows[i]["adsoyad"].ToString().Replace(soyad, "").Trim();

                        // The values follow PersonelDT's column order. The SGK date goes into the
                        // entry or exit column according to the mode, and the other date column
                        // stays null.
                        kyntdt.Rows.Add(
                            SGKSonuclari.Rows[i]["firmakodu"],
                            SGKSonuclari.Rows[i]["tckimliknr"],
                            ad,
                            soyad,
                            (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Giris ? SGKSonuclari.Rows[i]["tarih"] : null,
                            (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Cikis ? SGKSonuclari.Rows[i]["tarih"] : null,
                            Convert.ToDateTime(SGKSonuclari.Rows[i]["islemtarihi"]),
                            ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL ? 98 : 99,
                            null,
                            SGKSonuclari.Rows[i]["pdfdosya"],
                            SGKSonuclari.Rows[i]["pdfvar"]
                            );
                        grid_GirisCikis.DataSource = kyntdt;

                    }
                }
            }

            oDialog.Goster("SONUÇLAR İŞLEM TARİHİNE GÖRE GETİRİLMEKTEDİR\nGİRİŞ/ÇIKIŞ TARİHLERİ İLERİ(3GÜN)/GERİ (3GÜN) TARİHLİ YAPILDI İSE; BULUNAMAMIŞ OLABİLİR...!", "ÖNEMLİ HATIRLATMA!!!");


            // Must run after all sonuc values are final, because colours are chosen from them.
            GridRenklendir();
        }

        /// <summary>
        /// Runs only in SQL mode. It writes the check status to PUB_ISEGIRISCIKIS. When
        /// chk_ozlukyaz is checked and the PDF exists, it also fills the personnel-file entries,
        /// approves the one for this mode, and stores the PDF as metadata plus bytes. Any exception
        /// is shown in a dialog and swallowed, so the caller's loop continues with the next result.
        /// </summary>
        private void KayitGuncellevePdfEkle(DataGridViewRow row)
        {

            if (ProgramTanimlar.CagiranProgram.Equals(CagiranProgram.RalvaroDOS))
                return;

            try
            {
                // The status code is "1" or "2" for a found entry or exit and "-1" or "-2"
                // otherwise. btn_kontrolet_Click sets sonuc to 1 before calling, so the positive
                // codes are the ones written from there.
                string neye_gore = "-1";
                string ozlukid = "";
                if ((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Cikis)
                {
                    neye_gore = (int)row.Cells["sonuc"].Value == 1 ? "2" : "-2";
                    ozlukid = "8"; //İşten çıkış Özlük Dosyası Grupcodesi
                }
                else
                {
                    neye_gore = (int)row.Cells["sonuc"].Value == 1 ? "1" : "-1";
                    ozlukid = "5"; //İşe giriş Özlük Dosyası Akdinİspatı

                }


                // The company code has the form "firma-konum". For example, "123-4" with Yil 2020
                // gives the database RALVARO_123_2020, and index 1 gives konum 4. A code without
                // '-' fails at index 1.
                var firmakodu_konum = row.Cells["firmakodu"].Value.ToString().Split('-');
                var RalvaroVeritabanı = $"RALVARO_{firmakodu_konum[0]}_{ProgramTanimlar.Yil}";
                // READPAST skips rows locked by other transactions, so a locked record is left
                // unchanged without an error.
                var updateSql = $@"UPDATE {RalvaroVeritabanı}.dbo.PUB_ISEGIRISCIKIS WITH(READPAST) set sgkgiriscikisktrl = {eMetods.TirnakEkle(neye_gore)} where PUB_ISEGIRISCIKIS.kayitdamga = {eMetods.TirnakEkle(row.Cells["kayitdamga"].Value.ToString())} ";
                Db.SorguCalistir(updateSql, false);

                if (chk_ozlukyaz.Checked)
                {
                    string pdforg = row.Cells["pdfdosya"].Value.ToString();

                    if (File.Exists(pdforg))
                    {
                        // Copies every group/code pair from the general definitions into this
                        // record's personnel-file rows. The NOT EXISTS check skips pairs already
                        // present, so rerunning the check adds no duplicates.
                        var ozlukgrupekle = $@" INSERT INTO {RalvaroVeritabanı}.dbo.PUB_OZLUKDOSYASI (isegiriscikis_kayitdamga, grup, kod)  SELECT {eMetods.TirnakEkle(row.Cells["kayitdamga"].Value.ToString())}, grup, kod FROM ORKAGENELTANIM.dbo.GNL_OZLUKDOSYASI AS GNLOZLUKDOSYASI   WITH(NOLOCK)  WHERE NOT EXISTS(SELECT * FROM {RalvaroVeritabanı}.dbo.PUB_OZLUKDOSYASI AS OZLUKDOSYASI   WITH(NOLOCK)  WHERE OZLUKDOSYASI.isegiriscikis_kayitdamga = {eMetods.TirnakEkle(row.Cells["kayitdamga"].Value.ToString())}    and OZLUKDOSYASI.grup = GNLOZLUKDOSYASI.grup  and OZLUKDOSYASI.kod = GNLOZLUKDOSYASI.kod)";
                        Db.SorguCalistir(ozlukgrupekle, false);

                        string islemtarihi = row.Cells["islemtarihi"].Value.ToString();

                        // Marks only the entry for this mode's code as approved. The operation
                        // date is passed as text and parsed with style 103.
                        var ozlukbilgisiguncelle = $@"UPDATE {RalvaroVeritabanı}.dbo.PUB_OZLUKDOSYASI WITH(READPAST) set aciklama = '{"Tamam"}',tarih=CONVERT(DATETIME,@islemtarihi,103),onay = 1 where isegiriscikis_kayitdamga = {eMetods.TirnakEkle(row.Cells["kayitdamga"].Value.ToString())} and kod = {eMetods.TirnakEkle(ozlukid)} ";
                        List<System.Data.SqlClient.SqlParameter> tList = new List<System.Data.SqlClient.SqlParameter>
                        {
                            new System.Data.SqlClient.SqlParameter("@islemtarihi", SqlDbType.NVarChar){Value = islemtarihi},
                        };
                        Db.SorguCalistir(ozlukbilgisiguncelle, tList, false);

                        string OzlukId = "";
                        var SSGK = new clsSQLDb(ProgramTanimlar.SQLConstr);
                        // Looks up the ID of that approved entry. OzlukId stays empty when no row
                        // is found, and then nothing is stored for the PDF.
                        var OzlukIdBul = SSGK.DataSourceDondurwithDataReader($@"SELECT ID FROM  {RalvaroVeritabanı}.dbo.PUB_OZLUKDOSYASI WITH(NOLOCK) where isegiriscikis_kayitdamga = {eMetods.TirnakEkle(row.Cells["kayitdamga"].Value.ToString())} and kod = {eMetods.TirnakEkle(ozlukid)} ");
                        if (!eMetods.IsNull(OzlukIdBul) && !eMetods.IsNull(OzlukIdBul.Rows) && OzlukIdBul.Rows.Count > 0)
                        {
                            OzlukId = OzlukIdBul.Rows[0]["ID"].ToString();
                        }

                        byte[] resim = null;

                        resim = File.ReadAllBytes(pdforg);
                        // One GUID links the ORT_DOSYALAR row (satir_kayitdamga) to the stored
                        // bytes in ORKARESIMLER (dosya_kayitdamga).
                        var sgkguid = Guid.NewGuid();

                        if (!eMetods.IsNull(resim) && OzlukId != "")
                        {
                            var ortdosyalarekle = $@"INSERT INTO {RalvaroVeritabanı}.dbo.ORT_DOSYALAR  (konum,tablo,IDkayit,aciklama,dosyaadi,dosyatip,belgetarih,belgeno,satir_kayitdamga)  values (@konum,@tablo,@IDkayit,@aciklama,@dosyaadi,0,@belgetarih,@belgeno,@satir_kayitdamga) ";
                            List<System.Data.SqlClient.SqlParameter> nList = new List<System.Data.SqlClient.SqlParameter>
                            {
                        new System.Data.SqlClient.SqlParameter("@dosyaadi", SqlDbType.NVarChar){Value = pdforg},
                        new System.Data.SqlClient.SqlParameter("@konum", SqlDbType.Int){Value = Convert.ToInt32(firmakodu_konum[1]) },
                        new System.Data.SqlClient.SqlParameter("@tablo", SqlDbType.Int){Value = 10}, //İş/Ayrılış Bildirgesi Grupcode=10
                        new System.Data.SqlClient.SqlParameter("@IDkayit", SqlDbType.Int){Value = OzlukId},
                        new System.Data.SqlClient.SqlParameter("@aciklama", SqlDbType.NVarChar){Value = ""},
                        new System.Data.SqlClient.SqlParameter("@belgetarih", SqlDbType.DateTime){Value = row.Cells["islemtarihi"].Value},
                        new System.Data.SqlClient.SqlParameter("@belgeno", SqlDbType.Int){Value = 0},
                        new System.Data.SqlClient.SqlParameter("@satir_kayitdamga", SqlDbType.UniqueIdentifier){Value = sgkguid},
                            };

                            Db.SorguCalistir(ortdosyalarekle, nList, true);

                            List<System.Data.SqlClient.SqlParameter> sList = new List<System.Data.SqlClient.SqlParameter>
                        {
                            new System.Data.SqlClient.SqlParameter("@Dosya",SqlDbType.VarBinary, resim.Length){Value = resim},
                            new System.Data.SqlClient.SqlParameter("@firmakod", SqlDbType.NVarChar){Value = RalvaroVeritabanı},
                            new System.Data.SqlClient.SqlParameter("@dosyaadi", SqlDbType.NVarChar){Value = pdforg},
                            new System.Data.SqlClient.SqlParameter("@dosya_kayitdamga", SqlDbType.UniqueIdentifier){Value = sgkguid},
                        };

                            // string.Format only inserts the parameter names and the literal table
                            // code 10 into the SQL text. The values themselves travel as
                            // parameters.
                            string sOrg = string.Format("INSERT INTO ORKARESIMLER.dbo.DOSYALAR (firmakod,tablo,dosyaadi,veritabani_dosya,dosya_kayitdamga) VALUES ({0},{1},{2},{3},{4})",
                                "@firmakod", "10", "@dosyaadi", "@Dosya", "@dosya_kayitdamga");
                            Db.SorguCalistir(sOrg, sList, true);

                        }

                    }
                }

            }
            catch (Exception ex)
            {
                oDialog.Goster(ex.Message, "Dikkat");
            }

        }

        /// <summary>
        /// Has two load modes. With Birlestir false, it loads the selected company (SQL mode only)
        /// and then looks for an existing PDF for each row. With Birlestir true, it clears
        /// PersonelDT, merges the records of every company row, and gives each row status 99 and an
        /// expected PDF path. The where text is appended after the konum condition, so it must
        /// start with "and".
        /// </summary>
        private void PersonelleriGetir(string where = "", bool Birlestir = false)
        {

            grid_GirisCikis.AutoGenerateColumns = false;
            if (Birlestir)
            {
                // Clearing first stops rows from an earlier date range from staying in the merged
                // table.
                PersonelDT.Clear();
                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                {
                    if (!eMetods.IsNull(grid_firmalar.Rows))
                    {
                        foreach (DataGridViewRow row in grid_firmalar.Rows)
                        {
                            // The code follows the same "firma-konum" form as in
                            // KayitGuncellevePdfEkle. The label ends up showing the last company
                            // processed.
                            var firmakodu_konum = row.Cells["kodu"].Value.ToString().Split('-');
                            var RalvaroVeritabanı = $"RALVARO_{firmakodu_konum[0]}_{ProgramTanimlar.Yil}";
                            var konum = firmakodu_konum[1];
                            lbl_secilifirma.Text = $"({RalvaroVeritabanı}-{konum})\n{row.Cells["unvan"].Value}";

                            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                            {

                                // islemtarihi and sonuc are returned empty so the table has those
                                // columns. They are filled later from the SGK results.
                                var query = $@"SELECT {eMetods.TirnakEkle(row.Cells["kodu"].Value.ToString())} as firmakodu,tckimliknr,adi,soyadi,isegiristarihi,isdencikistarihi,'' as islemtarihi, null as sonuc,PUB_ISEGIRISCIKIS.kayitdamga FROM {RalvaroVeritabanı}.dbo.PUB_ISEGIRISCIKIS WITH(NOLOCK) LEFT JOIN {RalvaroVeritabanı}.dbo.PUB_KIMLIKLER WITH(NOLOCK) ON PUB_KIMLIKLER.kayitdamga = PUB_ISEGIRISCIKIS.personel_kayitdamga where PUB_ISEGIRISCIKIS.konum = {konum}  ";
                                if (!Birlestir)
                                    Db.GridViewDoldur_Sorgu(grid_GirisCikis, query, where);
                                else
                                {
                                    DataTable NewDAta = Db.DataTableDondurwithDataAdapter(query + " " + where);
                                    // PersonelDT has no primary key, so Merge appends each
                                    // company's rows rather than replacing any.
                                    PersonelDT.Merge(NewDAta);
                                    grid_GirisCikis.DataSource = PersonelDT;
                                }
                            }

                        }



                        foreach (DataGridViewRow item in grid_GirisCikis.Rows)
                        {
                            item.Cells["sonuc"].Value = 99;

                            // The expected path is built from SGKDizin, the company folder, the
                            // first character of the selected mode value's text, the TC number and
                            // the name cells.
                            item.Cells["pdfdosya"].Value = $@"{ProgramTanimlar.SGKDizin}{item.Cells["firmakodu"].Value}\{(cb_giriscikis.SelectedValue.ToString().Substring(0, 1))}_{item.Cells["tckimliknr"].Value}_{item.Cells["adi"].Value + " " + item.Cells["adi"].Value}.Pdf";
                        }
                    }
                }
            }
            else
            {
                DataGridViewRow mevcutrow = null;
                // DOS mode uses the only company row. SQL mode uses the row under the cursor,
                // which is the double-clicked company.
                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
                {
                    if (!eMetods.IsNull(grid_firmalar.Rows[0]))
                    {
                        mevcutrow = grid_firmalar.Rows[0];
                    }
                }
                else
                {
                    if (!eMetods.IsNull(grid_firmalar.CurrentRow))
                    {
                        mevcutrow = grid_firmalar.CurrentRow;
                    }
                }


                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                {
                    if (!eMetods.IsNull(mevcutrow))
                    {
                        var firmakodu_konum = mevcutrow.Cells["kodu"].Value.ToString().Split('-');
                        var RalvaroVeritabanı = $"RALVARO_{firmakodu_konum[0]}_{ProgramTanimlar.Yil}";
                        var konum = firmakodu_konum[1];
                        lbl_secilifirma.Text = $"({RalvaroVeritabanı}-{konum})\n{mevcutrow.Cells["unvan"].Value}";

                        if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                        {

                            var query = $@"SELECT {eMetods.TirnakEkle(mevcutrow.Cells["kodu"].Value.ToString())} as firmakodu,tckimliknr,adi,soyadi,isegiristarihi,isdencikistarihi,'' as islemtarihi, null as sonuc,PUB_ISEGIRISCIKIS.kayitdamga FROM {RalvaroVeritabanı}.dbo.PUB_ISEGIRISCIKIS WITH(NOLOCK) LEFT JOIN {RalvaroVeritabanı}.dbo.PUB_KIMLIKLER WITH(NOLOCK) ON PUB_KIMLIKLER.kayitdamga = PUB_ISEGIRISCIKIS.personel_kayitdamga where PUB_ISEGIRISCIKIS.konum = {konum} ";
                            if (!Birlestir)
                                Db.GridViewDoldur_Sorgu(grid_GirisCikis, query, where);
                            else
                            {
                                DataTable NewDAta = Db.DataTableDondurwithDataAdapter(query + " " + where);
                                PersonelDT.Merge(NewDAta);
                                grid_GirisCikis.DataSource = PersonelDT;
                            }
                        }

                        foreach (DataGridViewRow row in grid_GirisCikis.Rows)
                        {
                            var tc = row.Cells["tckimliknr"].Value.ToString();

                            // If the company folder exists, the first file whose name contains the
                            // mode's first letter, "_" and the TC number is taken. For example,
                            // Cikis and TC 111 match "C_111". If the folder is missing, the row is
                            // left unchanged.
                            if (Directory.Exists($@"{ProgramTanimlar.SGKDizin}{row.Cells["firmakodu"].Value}"))
                            {
                                if (Directory.GetFiles($@"{ProgramTanimlar.SGKDizin}{row.Cells["firmakodu"].Value}").Where(s => s.Contains(((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue).ToString().Substring(0, 1) + "_" + tc)).Count() > 0)
                                {
                                    row.Cells["pdfdosya"].Value = Directory.GetFiles($@"{ProgramTanimlar.SGKDizin}{row.Cells["firmakodu"].Value}").Where(s => s.Contains(((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue).ToString().Substring(0, 1) + "_" + tc)).ToList()[0];
                                    row.Cells["pdfvar"].Value = true;
                                    row.Cells["sonuc"].Value = 1;
                                }
                                else
                                {
                                    row.Cells["pdfvar"].Value = false;
                                    row.Cells["sonuc"].Value = 99;
                                }


                            }
                        }
                    }
                }

            }
            // Fills the combo column so the numeric sonuc codes display as enum entries. This runs
            // after both load modes.
            eMetods.EnumDoldur<SGKTopluGirisCikisSonucları>((DataGridViewComboBoxColumn)grid_GirisCikis.Columns["sonuc"], SGKTopluGirisCikisSonucları.KontrolEdilecek);

        }


        /// <summary>
        /// A non-merged reload of the current company only, filtered on the entry or exit date for
        /// the selected mode.
        /// </summary>
        private void btn_FiltreUygula_Click(object sender, EventArgs e)
        {
            string BaslangicTarihi, BitisTarihi;


            BaslangicTarihi = date_baslangic.Value.ToString("dd\\/MM\\/yyyy");
            BitisTarihi = date_bitis.Value.ToString("dd\\/MM\\/yyyy");

            //Filtre uygulayıp datagridviewi güncelliyoruz.
            string TarihNeUzerinden = (int)cb_giriscikis.SelectedValue == 2 ? "isdencikistarihi" : "isegiristarihi"; //1=Giriş, 2= Çıkış
            PersonelleriGetir($@" and ({TarihNeUzerinden} between CONVERT(DATETIME,{eMetods.TirnakEkle(BaslangicTarihi)},103) AND CONVERT(DATETIME,{eMetods.TirnakEkle(BitisTarihi)},103)) ");


        }

        /// <summary>
        /// Reloads the clicked company with no date filter.
        /// </summary>
        private void grid_firmalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            PersonelleriGetir();
        }


        /// <summary>
        /// Deletes the INI file and writes one line per record back to the same path. For example:
        /// "2020;123-4;111;A;B;05/03/2020;". Empty fields stand for DBNull dates. The whole process
        /// then exits with code 0, so nothing after this call runs.
        /// </summary>
        private void btnDOSGonder_Click(object sender, EventArgs e)
        {
            if (!eMetods.IsNull(grid_GirisCikis.Rows) && grid_GirisCikis.Rows.Count > 0)
            {
                File.Delete(ProgramTanimlar.program_ini);
                foreach (DataGridViewRow item in grid_GirisCikis.Rows)
                {

                    eMetods.DosyayaYazdir(ProgramTanimlar.program_ini, $@"{ProgramTanimlar.Yil};{grid_firmalar.Rows[0].Cells["kodu"].Value.ToString()};{item.Cells["tckimliknr"].Value.ToString()};{item.Cells["adi"].Value.ToString()};{item.Cells["soyadi"].Value.ToString()};{(item.Cells["isegiristarihi"].Value == DBNull.Value ? "" : Convert.ToDateTime(item.Cells["isegiristarihi"].Value).ToString("dd\\/MM\\/yyyy"))};{(item.Cells["isdencikistarihi"].Value == DBNull.Value ? "" : Convert.ToDateTime(item.Cells["isdencikistarihi"].Value).ToString("dd\\/MM\\/yyyy"))}");
                }

                oDialog.Goster("Ralvaro DOS'a aktarıldı....\n Program kapatılacak!", "Dikkat");
                Environment.Exit(0);
            }

        }

        /// <summary>
        /// The personnel-file option is offered only while bildirge download is on. It is unchecked
        /// on every toggle, so it never stays set while hidden.
        /// </summary>
        private void chk_bildirgeIndir_CheckedChanged(object sender, EventArgs e)
        {
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
            {
                chk_ozlukyaz.Visible = chk_bildirgeIndir.Checked;
                chk_ozlukyaz.Checked = false;
            }
        }

        /// <summary>
        /// Opens the PDF with its default shell program. A path that no longer exists is ignored
        /// without a message.
        /// </summary>
        private void bildirgeyiGörüntüleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!eMetods.IsNull(grid_GirisCikis.CurrentRow))
            {
                if (!eMetods.IsNull(grid_GirisCikis.CurrentRow.Cells["pdfdosya"].Value))
                {
                    var pdfyolu = grid_GirisCikis.CurrentRow.Cells["pdfdosya"].Value.ToString();
                    if (File.Exists(pdfyolu))
                    {
                        Process.Start(pdfyolu);
                    }
                }
                else
                {
                    oDialog.Goster("Bildirge sorgulaması yapılmamış veya PDF Dosyası indirilmemiş!", "Dikkat");
                }
            }
        }

        /// <summary>
        /// Warns only when the option is turned on in SQL mode.
        /// </summary>
        private void chk_ozlukyaz_CheckedChanged(object sender, EventArgs e)
        {
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
            {
                if (chk_ozlukyaz.Checked)
                {
                    oDialog.Goster("Özlük Dosyasının Veritabanında saklanması durumunda; '10 GB' limiti olan Saklama Veritabanın dolmasına ve \nSQL SERVER Standart(Ücretli Versionu) satın almanız gerekebilir!", "ÖNEMLİ");
                }
            }
        }

        private void kişiyiKontrolEtToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Renkleri Günceller.
        /// </summary>
        private void GridRenklendir()
        {
            // Only 2 (red) and 98 (salmon) get a colour. All other codes keep the grid's default
            // style.
            if (!eMetods.IsNull(grid_GirisCikis.Rows))
            {
                foreach (DataGridViewRow item in grid_GirisCikis.Rows)
                {
                    if ((int)item.Cells["sonuc"].Value == 2)
                    {
                        item.DefaultCellStyle.BackColor = Color.Red;
                    }

                    if ((int)item.Cells["sonuc"].Value == 98)
                    {
                        item.DefaultCellStyle.BackColor = Color.Salmon;
                    }

                }
            }

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The grid columns bind by DataPropertyName to the Firmadt and
        /// PersonelDT column names, so renaming either side breaks the binding.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            this.panel1 = new Panel();
            this.panel_ic = new Panel();
            this.splitter1 = new Splitter();
            this.panel2 = new Panel();
            this.grid_GirisCikis = new DataGridView();
            this.menu_liste = new ContextMenuStrip(this.components);
            this.kişiyiKontrolEtToolStripMenuItem = new ToolStripMenuItem();
            this.bildirgeyiGörüntüleToolStripMenuItem = new ToolStripMenuItem();
            this.lbl_secilifirma = new Label();
            this.panel_sol = new Panel();
            this.grid_firmalar = new DataGridView();
            this.chk = new DataGridViewCheckBoxColumn();
            this.kodu = new DataGridViewTextBoxColumn();
            this.unvan = new DataGridViewTextBoxColumn();
            this.IsyeriKullaniciAdi = new DataGridViewTextBoxColumn();
            this.IsYeriKodu = new DataGridViewTextBoxColumn();
            this.SistemSifre = new DataGridViewTextBoxColumn();
            this.IsYeriSifre = new DataGridViewTextBoxColumn();
            this.label1 = new Label();
            this.paneust = new Panel();
            this.chk_ozlukyaz = new CheckBox();
            this.chk_bildirgeIndir = new CheckBox();
            this.btnFiltre = new Button();
            this.lbl_giriscikis = new Label();
            this.cb_giriscikis = new ComboBox();
            this.date_bitis = new DateTimePicker();
            this.lbl_bitis = new Label();
            this.lbl_baslangic = new Label();
            this.date_baslangic = new DateTimePicker();
            this.toolStrip1 = new ToolStrip();
            this.btn_kontrolet = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnDOSGonder = new ToolStripButton();
            this.firmakodu = new DataGridViewTextBoxColumn();
            this.kayitdamga = new DataGridViewTextBoxColumn();
            this.tckimliknr = new DataGridViewTextBoxColumn();
            this.adi = new DataGridViewTextBoxColumn();
            this.soyadi = new DataGridViewTextBoxColumn();
            this.isegiristarihi = new DataGridViewTextBoxColumn();
            this.isdencikistarihi = new DataGridViewTextBoxColumn();
            this.islemtarihi = new DataGridViewTextBoxColumn();
            this.sonuc = new DataGridViewComboBoxColumn();
            this.pdfdosya = new DataGridViewTextBoxColumn();
            this.pdfvar = new DataGridViewCheckBoxColumn();
            this.panel1.SuspendLayout();
            this.panel_ic.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_GirisCikis)).BeginInit();
            this.menu_liste.SuspendLayout();
            this.panel_sol.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).BeginInit();
            this.paneust.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panel_ic);
            this.panel1.Controls.Add(this.paneust);
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(1273, 646);
            this.panel1.TabIndex = 0;
            // 
            // panel_ic
            // 
            this.panel_ic.BackColor = Color.White;
            this.panel_ic.Controls.Add(this.splitter1);
            this.panel_ic.Controls.Add(this.panel2);
            this.panel_ic.Controls.Add(this.lbl_secilifirma);
            this.panel_ic.Controls.Add(this.panel_sol);
            this.panel_ic.Dock = DockStyle.Fill;
            this.panel_ic.Location = new Point(0, 60);
            this.panel_ic.Name = "panel_ic";
            this.panel_ic.Size = new Size(1273, 586);
            this.panel_ic.TabIndex = 2;
            // 
            // splitter1
            // 
            this.splitter1.BackColor = SystemColors.ActiveCaption;
            this.splitter1.Location = new Point(433, 41);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new Size(7, 545);
            this.splitter1.TabIndex = 9;
            this.splitter1.TabStop = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.grid_GirisCikis);
            this.panel2.Dock = DockStyle.Fill;
            this.panel2.Location = new Point(433, 41);
            this.panel2.Name = "panel2";
            this.panel2.Size = new Size(840, 545);
            this.panel2.TabIndex = 8;
            // 
            // grid_GirisCikis
            // 
            this.grid_GirisCikis.AllowUserToAddRows = false;
            this.grid_GirisCikis.AllowUserToDeleteRows = false;
            this.grid_GirisCikis.AllowUserToOrderColumns = true;
            this.grid_GirisCikis.AllowUserToResizeRows = false;
            this.grid_GirisCikis.BackgroundColor = Color.White;
            this.grid_GirisCikis.BorderStyle = BorderStyle.Fixed3D;
            this.grid_GirisCikis.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.grid_GirisCikis.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grid_GirisCikis.Columns.AddRange(new DataGridViewColumn[] {
            this.firmakodu,
            this.kayitdamga,
            this.tckimliknr,
            this.adi,
            this.soyadi,
            this.isegiristarihi,
            this.isdencikistarihi,
            this.islemtarihi,
            this.sonuc,
            this.pdfdosya,
            this.pdfvar});
            this.grid_GirisCikis.ContextMenuStrip = this.menu_liste;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this.grid_GirisCikis.DefaultCellStyle = dataGridViewCellStyle2;
            this.grid_GirisCikis.Dock = DockStyle.Fill;
            this.grid_GirisCikis.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid_GirisCikis.Location = new Point(0, 0);
            this.grid_GirisCikis.Margin = new Padding(10, 3, 3, 3);
            this.grid_GirisCikis.Name = "grid_GirisCikis";
            this.grid_GirisCikis.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.Sunken;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this.grid_GirisCikis.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.grid_GirisCikis.RowHeadersVisible = false;
            this.grid_GirisCikis.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.grid_GirisCikis.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_GirisCikis.ShowRowErrors = false;
            this.grid_GirisCikis.Size = new Size(840, 545);
            this.grid_GirisCikis.TabIndex = 5;
            // 
            // menu_liste
            // 
            this.menu_liste.Items.AddRange(new ToolStripItem[] {
            this.kişiyiKontrolEtToolStripMenuItem,
            this.bildirgeyiGörüntüleToolStripMenuItem});
            this.menu_liste.Name = "menu_liste";
            this.menu_liste.Size = new Size(180, 48);
            // 
            // kişiyiKontrolEtToolStripMenuItem
            // 
            this.kişiyiKontrolEtToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.businessman_view;
            this.kişiyiKontrolEtToolStripMenuItem.Name = "kişiyiKontrolEtToolStripMenuItem";
            this.kişiyiKontrolEtToolStripMenuItem.Size = new Size(179, 22);
            this.kişiyiKontrolEtToolStripMenuItem.Text = "Kişiyi Kontrol Et";
            this.kişiyiKontrolEtToolStripMenuItem.Click += new EventHandler(this.kişiyiKontrolEtToolStripMenuItem_Click);
            // 
            // bildirgeyiGörüntüleToolStripMenuItem
            // 
            this.bildirgeyiGörüntüleToolStripMenuItem.Image = global::Ralvaro.Properties.Resources.document_attachment_32;
            this.bildirgeyiGörüntüleToolStripMenuItem.Name = "bildirgeyiGörüntüleToolStripMenuItem";
            this.bildirgeyiGörüntüleToolStripMenuItem.Size = new Size(179, 22);
            this.bildirgeyiGörüntüleToolStripMenuItem.Text = "Bildirgeyi Görüntüle";
            this.bildirgeyiGörüntüleToolStripMenuItem.Click += new EventHandler(this.bildirgeyiGörüntüleToolStripMenuItem_Click);
            // 
            // lbl_secilifirma
            // 
            this.lbl_secilifirma.BorderStyle = BorderStyle.FixedSingle;
            this.lbl_secilifirma.Dock = DockStyle.Top;
            this.lbl_secilifirma.Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_secilifirma.ForeColor = Color.DarkRed;
            this.lbl_secilifirma.Image = global::Ralvaro.Properties.Resources.businessman_view;
            this.lbl_secilifirma.ImageAlign = ContentAlignment.MiddleLeft;
            this.lbl_secilifirma.Location = new Point(433, 0);
            this.lbl_secilifirma.Name = "lbl_secilifirma";
            this.lbl_secilifirma.Size = new Size(840, 41);
            this.lbl_secilifirma.TabIndex = 7;
            this.lbl_secilifirma.Text = "(FİRMA)";
            this.lbl_secilifirma.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panel_sol
            // 
            this.panel_sol.Controls.Add(this.grid_firmalar);
            this.panel_sol.Controls.Add(this.label1);
            this.panel_sol.Dock = DockStyle.Left;
            this.panel_sol.Location = new Point(0, 0);
            this.panel_sol.Name = "panel_sol";
            this.panel_sol.Size = new Size(433, 586);
            this.panel_sol.TabIndex = 4;
            // 
            // grid_firmalar
            // 
            this.grid_firmalar.AllowUserToAddRows = false;
            this.grid_firmalar.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.grid_firmalar.BackgroundColor = Color.White;
            this.grid_firmalar.CellBorderStyle = DataGridViewCellBorderStyle.Sunken;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = SystemColors.Control;
            dataGridViewCellStyle4.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            dataGridViewCellStyle4.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = DataGridViewTriState.True;
            this.grid_firmalar.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grid_firmalar.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_firmalar.Columns.AddRange(new DataGridViewColumn[] {
            this.chk,
            this.kodu,
            this.unvan,
            this.IsyeriKullaniciAdi,
            this.IsYeriKodu,
            this.SistemSifre,
            this.IsYeriSifre});
            this.grid_firmalar.Dock = DockStyle.Fill;
            this.grid_firmalar.EditMode = DataGridViewEditMode.EditOnEnter;
            this.grid_firmalar.Location = new Point(0, 41);
            this.grid_firmalar.Name = "grid_firmalar";
            this.grid_firmalar.RowHeadersVisible = false;
            this.grid_firmalar.RowTemplate.Resizable = DataGridViewTriState.True;
            this.grid_firmalar.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_firmalar.Size = new Size(433, 545);
            this.grid_firmalar.TabIndex = 7;
            this.grid_firmalar.VirtualMode = true;
            this.grid_firmalar.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_firmalar_CellDoubleClick);
            // 
            // chk
            // 
            this.chk.DataPropertyName = "isaret";
            this.chk.HeaderText = "*";
            this.chk.Name = "chk";
            this.chk.Visible = false;
            this.chk.Width = 25;
            // 
            // kodu
            // 
            this.kodu.DataPropertyName = "kodu";
            this.kodu.HeaderText = "Firma Kodu";
            this.kodu.Name = "kodu";
            this.kodu.ReadOnly = true;
            this.kodu.Resizable = DataGridViewTriState.True;
            this.kodu.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // unvan
            // 
            this.unvan.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.unvan.DataPropertyName = "unvan";
            this.unvan.HeaderText = "Firma Ünvan";
            this.unvan.Name = "unvan";
            this.unvan.ReadOnly = true;
            this.unvan.Resizable = DataGridViewTriState.True;
            this.unvan.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // IsyeriKullaniciAdi
            // 
            this.IsyeriKullaniciAdi.DataPropertyName = "IsyeriKullaniciAdi";
            this.IsyeriKullaniciAdi.HeaderText = "KullaniciKodu";
            this.IsyeriKullaniciAdi.Name = "IsyeriKullaniciAdi";
            this.IsyeriKullaniciAdi.Visible = false;
            // 
            // IsYeriKodu
            // 
            this.IsYeriKodu.DataPropertyName = "IsYeriKodu";
            this.IsYeriKodu.HeaderText = "IsYeriKodu";
            this.IsYeriKodu.Name = "IsYeriKodu";
            this.IsYeriKodu.Visible = false;
            // 
            // SistemSifre
            // 
            this.SistemSifre.DataPropertyName = "SistemSifre";
            this.SistemSifre.HeaderText = "SistemSifresi";
            this.SistemSifre.Name = "SistemSifre";
            this.SistemSifre.Visible = false;
            // 
            // IsYeriSifre
            // 
            this.IsYeriSifre.DataPropertyName = "IsYeriSifre";
            this.IsYeriSifre.HeaderText = "IsYeriSifresi";
            this.IsYeriSifre.Name = "IsYeriSifre";
            this.IsYeriSifre.Visible = false;
            // 
            // label1
            // 
            this.label1.BorderStyle = BorderStyle.FixedSingle;
            this.label1.Dock = DockStyle.Top;
            this.label1.Font = new Font("Microsoft Sans Serif", 15F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(162)));
            this.label1.ForeColor = Color.DarkRed;
            this.label1.Image = global::Ralvaro.Properties.Resources.checks;
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new Size(433, 41);
            this.label1.TabIndex = 6;
            this.label1.Text = "FİRMA SEÇ < TÜM KAYITLAR >";
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // paneust
            // 
            this.paneust.Controls.Add(this.chk_ozlukyaz);
            this.paneust.Controls.Add(this.chk_bildirgeIndir);
            this.paneust.Controls.Add(this.btnFiltre);
            this.paneust.Controls.Add(this.lbl_giriscikis);
            this.paneust.Controls.Add(this.cb_giriscikis);
            this.paneust.Controls.Add(this.date_bitis);
            this.paneust.Controls.Add(this.lbl_bitis);
            this.paneust.Controls.Add(this.lbl_baslangic);
            this.paneust.Controls.Add(this.date_baslangic);
            this.paneust.Controls.Add(this.toolStrip1);
            this.paneust.Dock = DockStyle.Top;
            this.paneust.Location = new Point(0, 0);
            this.paneust.Name = "paneust";
            this.paneust.Size = new Size(1273, 60);
            this.paneust.TabIndex = 0;
            // 
            // chk_ozlukyaz
            // 
            this.chk_ozlukyaz.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chk_ozlukyaz.AutoSize = true;
            this.chk_ozlukyaz.BackColor = Color.White;
            this.chk_ozlukyaz.ForeColor = Color.CornflowerBlue;
            this.chk_ozlukyaz.Location = new Point(1137, 14);
            this.chk_ozlukyaz.Name = "chk_ozlukyaz";
            this.chk_ozlukyaz.Size = new Size(126, 17);
            this.chk_ozlukyaz.TabIndex = 15;
            this.chk_ozlukyaz.Text = "Özlük Dosyasına Yaz";
            this.chk_ozlukyaz.UseVisualStyleBackColor = false;
            this.chk_ozlukyaz.Visible = false;
            this.chk_ozlukyaz.CheckedChanged += new EventHandler(this.chk_ozlukyaz_CheckedChanged);
            // 
            // chk_bildirgeIndir
            // 
            this.chk_bildirgeIndir.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.chk_bildirgeIndir.AutoSize = true;
            this.chk_bildirgeIndir.BackColor = Color.White;
            this.chk_bildirgeIndir.ForeColor = Color.CornflowerBlue;
            this.chk_bildirgeIndir.Location = new Point(1137, 37);
            this.chk_bildirgeIndir.Name = "chk_bildirgeIndir";
            this.chk_bildirgeIndir.Size = new Size(133, 17);
            this.chk_bildirgeIndir.TabIndex = 14;
            this.chk_bildirgeIndir.Text = "Giriş/Çıkış Bildirge İndir";
            this.chk_bildirgeIndir.UseVisualStyleBackColor = false;
            this.chk_bildirgeIndir.CheckedChanged += new EventHandler(this.chk_bildirgeIndir_CheckedChanged);
            // 
            // btnFiltre
            // 
            this.btnFiltre.AutoEllipsis = true;
            this.btnFiltre.BackColor = Color.SeaShell;
            this.btnFiltre.FlatAppearance.BorderColor = Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnFiltre.FlatAppearance.BorderSize = 0;
            this.btnFiltre.FlatStyle = FlatStyle.Flat;
            this.btnFiltre.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.btnFiltre.ForeColor = Color.Red;
            this.btnFiltre.Image = global::Ralvaro.Properties.Resources.refresh;
            this.btnFiltre.Location = new Point(911, 6);
            this.btnFiltre.Name = "btnFiltre";
            this.btnFiltre.Size = new Size(130, 51);
            this.btnFiltre.TabIndex = 13;
            this.btnFiltre.Text = "Filtre Uygula";
            this.btnFiltre.TextAlign = ContentAlignment.MiddleRight;
            this.btnFiltre.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.btnFiltre.UseVisualStyleBackColor = false;
            this.btnFiltre.Click += new EventHandler(this.btn_FiltreUygula_Click);
            // 
            // lbl_giriscikis
            // 
            this.lbl_giriscikis.AutoSize = true;
            this.lbl_giriscikis.BackColor = Color.White;
            this.lbl_giriscikis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_giriscikis.ForeColor = Color.CornflowerBlue;
            this.lbl_giriscikis.Location = new Point(722, 12);
            this.lbl_giriscikis.Name = "lbl_giriscikis";
            this.lbl_giriscikis.Size = new Size(100, 13);
            this.lbl_giriscikis.TabIndex = 12;
            this.lbl_giriscikis.Text = "Kontrol Edilecek";
            // 
            // cb_giriscikis
            // 
            this.cb_giriscikis.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cb_giriscikis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.cb_giriscikis.ForeColor = Color.Red;
            this.cb_giriscikis.FormattingEnabled = true;
            this.cb_giriscikis.Items.AddRange(new object[] {
            "Giriş",
            "Çıkış"});
            this.cb_giriscikis.Location = new Point(706, 32);
            this.cb_giriscikis.Name = "cb_giriscikis";
            this.cb_giriscikis.Size = new Size(151, 21);
            this.cb_giriscikis.TabIndex = 11;
            // 
            // date_bitis
            // 
            this.date_bitis.CustomFormat = "";
            this.date_bitis.Location = new Point(486, 32);
            this.date_bitis.Name = "date_bitis";
            this.date_bitis.Size = new Size(190, 20);
            this.date_bitis.TabIndex = 10;
            // 
            // lbl_bitis
            // 
            this.lbl_bitis.AutoSize = true;
            this.lbl_bitis.BackColor = Color.White;
            this.lbl_bitis.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_bitis.ForeColor = Color.DarkRed;
            this.lbl_bitis.Location = new Point(369, 38);
            this.lbl_bitis.Name = "lbl_bitis";
            this.lbl_bitis.Size = new Size(111, 13);
            this.lbl_bitis.TabIndex = 9;
            this.lbl_bitis.Text = "Kontrol Bitiş Tarihi";
            // 
            // lbl_baslangic
            // 
            this.lbl_baslangic.AutoSize = true;
            this.lbl_baslangic.BackColor = Color.White;
            this.lbl_baslangic.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(162)));
            this.lbl_baslangic.ForeColor = Color.DarkRed;
            this.lbl_baslangic.Location = new Point(338, 12);
            this.lbl_baslangic.Name = "lbl_baslangic";
            this.lbl_baslangic.Size = new Size(142, 13);
            this.lbl_baslangic.TabIndex = 8;
            this.lbl_baslangic.Text = "Kontrol Başlangıç Tarihi";
            // 
            // date_baslangic
            // 
            this.date_baslangic.CustomFormat = "";
            this.date_baslangic.Location = new Point(486, 6);
            this.date_baslangic.Name = "date_baslangic";
            this.date_baslangic.Size = new Size(190, 20);
            this.date_baslangic.TabIndex = 7;
            // 
            // toolStrip1
            // 
            this.toolStrip1.BackColor = Color.White;
            this.toolStrip1.Dock = DockStyle.Fill;
            this.toolStrip1.Font = new Font("Segoe UI", 9F);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.btn_kontrolet,
            this.toolStripSeparator1,
            this.btnDOSGonder});
            this.toolStrip1.LayoutStyle = ToolStripLayoutStyle.Flow;
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(1273, 60);
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btn_kontrolet
            // 
            this.btn_kontrolet.AutoSize = false;
            this.btn_kontrolet.BackColor = Color.Red;
            this.btn_kontrolet.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btn_kontrolet.ForeColor = Color.White;
            this.btn_kontrolet.Image = global::Ralvaro.Properties.Resources.document_add;
            this.btn_kontrolet.ImageScaling = ToolStripItemImageScaling.None;
            this.btn_kontrolet.ImageTransparentColor = Color.Magenta;
            this.btn_kontrolet.Name = "btn_kontrolet";
            this.btn_kontrolet.Size = new Size(185, 51);
            this.btn_kontrolet.Text = "Kontrole Başla!";
            this.btn_kontrolet.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btn_kontrolet.Click += new EventHandler(this.btn_kontrolet_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.AutoSize = false;
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(12, 55);
            // 
            // btnDOSGonder
            // 
            this.btnDOSGonder.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            this.btnDOSGonder.Image = global::Ralvaro.Properties.Resources.save_as;
            this.btnDOSGonder.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDOSGonder.ImageTransparentColor = Color.Magenta;
            this.btnDOSGonder.Name = "btnDOSGonder";
            this.btnDOSGonder.Size = new Size(129, 51);
            this.btnDOSGonder.Text = "Ralvaro DOS'a GÖNDER";
            this.btnDOSGonder.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDOSGonder.Visible = false;
            this.btnDOSGonder.Click += new EventHandler(this.btnDOSGonder_Click);
            // 
            // firmakodu
            // 
            this.firmakodu.DataPropertyName = "firmakodu";
            this.firmakodu.HeaderText = "Firma Kodu";
            this.firmakodu.Name = "firmakodu";
            this.firmakodu.ReadOnly = true;
            this.firmakodu.Width = 85;
            // 
            // kayitdamga
            // 
            this.kayitdamga.DataPropertyName = "kayitdamga";
            this.kayitdamga.HeaderText = "Kayıt Damga";
            this.kayitdamga.Name = "kayitdamga";
            this.kayitdamga.Visible = false;
            // 
            // tckimliknr
            // 
            this.tckimliknr.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.tckimliknr.DataPropertyName = "tckimliknr";
            this.tckimliknr.HeaderText = "TC Kimlik No";
            this.tckimliknr.Name = "tckimliknr";
            this.tckimliknr.ReadOnly = true;
            this.tckimliknr.Width = 125;
            // 
            // adi
            // 
            this.adi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.adi.DataPropertyName = "adi";
            this.adi.HeaderText = "Adı";
            this.adi.Name = "adi";
            this.adi.ReadOnly = true;
            // 
            // soyadi
            // 
            this.soyadi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.soyadi.DataPropertyName = "soyadi";
            this.soyadi.HeaderText = "Soyadı";
            this.soyadi.Name = "soyadi";
            this.soyadi.ReadOnly = true;
            // 
            // isegiristarihi
            // 
            this.isegiristarihi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.isegiristarihi.DataPropertyName = "isegiristarihi";
            this.isegiristarihi.HeaderText = "İşe Giriş Tarihi";
            this.isegiristarihi.Name = "isegiristarihi";
            this.isegiristarihi.ReadOnly = true;
            this.isegiristarihi.Width = 90;
            // 
            // isdencikistarihi
            // 
            this.isdencikistarihi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.isdencikistarihi.DataPropertyName = "isdencikistarihi";
            this.isdencikistarihi.HeaderText = "İşten Çıkış Tarihi";
            this.isdencikistarihi.Name = "isdencikistarihi";
            this.isdencikistarihi.ReadOnly = true;
            this.isdencikistarihi.Width = 90;
            // 
            // islemtarihi
            // 
            this.islemtarihi.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.islemtarihi.DataPropertyName = "islemtarihi";
            dataGridViewCellStyle5.NullValue = null;
            this.islemtarihi.DefaultCellStyle = dataGridViewCellStyle5;
            this.islemtarihi.HeaderText = "İşlem Tarihi";
            this.islemtarihi.Name = "islemtarihi";
            // 
            // sonuc
            // 
            this.sonuc.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.sonuc.DataPropertyName = "sonuc";
            this.sonuc.HeaderText = "Sonuç";
            this.sonuc.Name = "sonuc";
            this.sonuc.ReadOnly = true;
            this.sonuc.Resizable = DataGridViewTriState.True;
            this.sonuc.Width = 59;
            // 
            // pdfdosya
            // 
            this.pdfdosya.DataPropertyName = "pdfdosya";
            this.pdfdosya.HeaderText = "PDF Dosya";
            this.pdfdosya.Name = "pdfdosya";
            this.pdfdosya.Resizable = DataGridViewTriState.True;
            this.pdfdosya.Visible = false;
            // 
            // pdfvar
            // 
            this.pdfvar.DataPropertyName = "pdfvar";
            this.pdfvar.HeaderText = "PDF";
            this.pdfvar.Name = "pdfvar";
            this.pdfvar.ReadOnly = true;
            this.pdfvar.Resizable = DataGridViewTriState.True;
            this.pdfvar.SortMode = DataGridViewColumnSortMode.Automatic;
            this.pdfvar.Width = 80;
            // 
            // uc_sgkTopluIslemler
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.panel1);
            this.Name = "uc_sgkTopluIslemler";
            this.Size = new Size(1273, 646);
            this.panel1.ResumeLayout(false);
            this.panel_ic.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_GirisCikis)).EndInit();
            this.menu_liste.ResumeLayout(false);
            this.panel_sol.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grid_firmalar)).EndInit();
            this.paneust.ResumeLayout(false);
            this.paneust.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
