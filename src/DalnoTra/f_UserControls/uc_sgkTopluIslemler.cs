/*
 * Lets a user check employee hire and exit records for one or more companies against SGK query
 * results, then mark the outcome on each record. On startup the program INI file is read: its
 * first section carries the date range when CagiranProgram is RalvaroDOS, and every later section
 * becomes one company row in grid_firmalar. In RalvaroSQL mode, PersonelleriGetir fills
 * grid_GirisCikis from each company's yearly database. btn_kontrolet_Click passes the company list
 * to the calling form, matches the returned rows to grid rows by TC number, date and company code,
 * and lets KayitGuncellevePdfEkle write the outcome and any PDF back to that database. In
 * RalvaroDOS mode, btnDOSGonder_Click writes the grid out to the INI path and ends the process.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DalnoTra.Class;
using DalnoTra.Forms;
using DalnoTra.Properties;

namespace DalnoTra.f_UserControls {
    public partial class uc_sgkTopluIslemler : UserControl {
        /// <summary>
        /// Form handed in by the creator; btn_kontrolet_Click casts it to eSGKIslemleri with "as",
        /// so any other form type gives null and the check run throws.
        /// </summary>
        private readonly Form _CagiranForm;
        /// <summary>
        /// Progress screen for one check run; a new one is built on every click of btn_kontrolet
        /// and passed to SGKTopluIslemlereBasla.
        /// </summary>
        private cGecisScreen _gecisScreen;
        /// <summary>
        /// Assigned only when CagiranProgram is RalvaroSQL; in RalvaroDOS mode it stays null, and
        /// every method that queries through it runs only on the SQL path.
        /// </summary>
        private clsSQLDb Db;
        /// <summary>
        /// Backing table for grid_firmalar, one row per INI section after the first; its column
        /// names match the grid columns' DataPropertyName values, plus an extra Yontem column that
        /// has no grid column.
        /// </summary>
        private DataTable Firmadt;
        /// <summary>
        /// Backing table for grid_GirisCikis; PersonelleriGetir clears it and merges into it, and
        /// btn_kontrolet_Click appends result rows to it when the grid has no other DataTable.
        /// </summary>
        private DataTable PersonelDT;
        /// <summary>
        /// The caller's form is stored before InitializeComponent so that all later handlers can
        /// reach it.
        /// </summary>
        public uc_sgkTopluIslemler(Form CagiranForm) {
            _CagiranForm = CagiranForm;
            InitializeComponent();
            // Fills the entry/exit combo from SGKTopluGirisCikisYontem, passing Cikis;
            // BaslangicAyarlari may override the choice afterwards from the INI.
            eMetods.EnumDoldur<SGKTopluGirisCikisYontem>(cb_giriscikis, SGKTopluGirisCikisYontem.Cikis);
            BaslangicAyarlari();
        }

        /// <summary>
        /// Must run after InitializeComponent because it configures the designer's controls; the
        /// order below matters, since the companies are bound before PersonelleriGetir reads
        /// grid_firmalar.
        /// </summary>
        private void BaslangicAyarlari() {
            // Both pickers are limited to 1 January through 31 December of the working year, so a
            // filter can never span years; Convert.ToInt32 throws if Yil is not a whole number.
            date_baslangic.MinDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 1, 1);
            date_baslangic.MaxDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 12, 31);

            date_bitis.MinDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 1, 1);
            date_bitis.MaxDate = new DateTime(Convert.ToInt32(ProgramTanimlar.Yil), 12, 31);

            // AutoGenerateColumns is off, so only the designer columns appear and the extra Yontem
            // column stays hidden.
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

            // Column order here is the positional order that dt.Rows.Add in btn_kontrolet_Click
            // relies on: firmakodu, tckimliknr, adi, soyadi, the two dates, islemtarihi, sonuc,
            // kayitdamga, pdfdosya, pdfvar.
            PersonelDT = new DataTable();
            PersonelDT.Columns.Add("firmakodu", typeof(string));
            PersonelDT.Columns.Add("tckimliknr", typeof(string));
            PersonelDT.Columns.Add("adi", typeof(string));
            PersonelDT.Columns.Add("soyadi", typeof(string));
            PersonelDT.Columns.Add("isegiristarihi", typeof(DateTime));
            PersonelDT.Columns.Add("isdencikistarihi", typeof(DateTime));
            PersonelDT.Columns.Add("islemtarihi", typeof(string));
            PersonelDT.Columns.Add("sonuc", typeof(int));
            PersonelDT.Columns.Add("kayitdamga", typeof(Guid));
            PersonelDT.Columns.Add("pdfdosya", typeof(string));
            PersonelDT.Columns.Add("pdfvar", typeof(bool));

            var INI = new INIFile(ProgramTanimlar.program_ini);
            // Skips the first INI section, because that section holds settings rather than a
            // company. GetRange(1, Count - 1) needs at least one section; with an INI of three
            // sections it takes sections two and three.
            var Bolumler = INI.AlanlarListesi().ToList().GetRange(1, INI.AlanlarListesi().Count() - 1).ToArray();

            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS) {
                // In RalvaroDOS mode the first section also carries BaslangicTarihi and
                // BitisTarihi. A value outside the working year makes the picker reject it,
                // because of the MinDate and MaxDate set above.
                var Firma = INI.AlanlarListesi()[0];
                var Begin = Convert.ToDateTime(INI.OkuString(Firma, "BaslangicTarihi"));
                var End = Convert.ToDateTime(INI.OkuString(Firma, "BitisTarihi"));
                date_baslangic.Value = Begin;
                date_bitis.Value = End;
            }

            // Each company row starts marked true; its kodu is the INI section name, which the
            // rest of the code splits at '-' into a database part and a location part.
            foreach (var konum in Bolumler) {
                Firmadt.Rows.Add(true, konum, INI.OkuString(konum, "FirmaUnvani"), INI.OkuString(konum, "IsyeriKullaniciAdi"),
                    INI.OkuString(konum, "IsYeriKodu"), INI.OkuString(konum, "SistemSifre"), INI.OkuString(konum, "IsYeriSifre"), INI.OkuInteger(konum, "Yontem"));
            }

            /*[[ Ralvaro DOS'u temsil eden bolüm ]]*/
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS) {
                // Reads the first company row, which came from the second INI section. A Yontem
                // greater than zero forces the combo to that method, and zero or less keeps the
                // constructor's choice.
                if ((int)Firmadt.Rows[0]["Yontem"] > 0)
                    cb_giriscikis.SelectedValue = (int)Firmadt.Rows[0]["Yontem"];

                // In RalvaroDOS mode the method is fixed, and the company list and filter are
                // hidden; the only way out is the send button.
                cb_giriscikis.Enabled = false;
                panel_sol.Visible = false;
                btnFiltre.Visible = false;
                btnDOSGonder.Visible = true;
            }

            // Binding happens after all rows are added, so the grid shows the full list at once.
            grid_firmalar.DataSource = Firmadt;
            // Only the SQL caller gets a database connection object; every later Db call sits
            // behind a RalvaroSQL check or an early return.
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL) {
                Db = new clsSQLDb(ProgramTanimlar.SQLConstr);
            }
            // First load without a filter, for the current company row only; in RalvaroDOS mode
            // this loads nothing, and the grid fills only after a check run.
            PersonelleriGetir("", false);
        }

        /// <summary>
        /// Full check run: reload all companies within the date range, send them to the calling
        /// form, merge the results into the grid, then colour the rows.
        /// </summary>
        private void btn_kontrolet_Click(object sender, EventArgs e) {
            // Stops before anything is queried or reloaded when there is no company row to check.
            if (eMetods.IsNull(grid_firmalar.Rows)) {
                oDialog.Goster("SGK Sorgulaması yapılabilicek Firma seçilmemiş, Tanımsız!!!", "ÖNEMLİ HATIRLATMA!!!", MessageBoxButtons.OK, false);
                return;
            }
            oDialog.Goster("İşe Giriş/Çıkışta Tarih Sorgulaması; GİRİŞİN/ÇIKIŞIN (İŞLEM TARİHİDİR)!", "ÖNEMLİ HATIRLATMA!!!", MessageBoxButtons.OK, false);
            string tarih1, tarih2;
            var tarih3 = "";

            // The escaped slash keeps a literal '/' whatever the culture's date separator is,
            // matching SQL style 103 (dd/mm/yyyy); day 5 of month 3 gives "05/03/" followed by the
            // year.
            tarih1 = date_baslangic.Value.ToString("dd\\/MM\\/yyyy");
            tarih2 = date_bitis.Value.ToString("dd\\/MM\\/yyyy");
            // A combo value of 2 filters on the exit date; any other value filters on the entry
            // date.
            tarih3 = (int)cb_giriscikis.SelectedValue == 2 ? "isdencikistarihi" : "isegiristarihi";

            // Merge mode clears PersonelDT and reloads every company within the range, so rows
            // from an earlier run or filter are dropped.
            PersonelleriGetir($" and ({tarih3} between CONVERT(DATETIME,{tarih1.TirnakEkle()},103) AND CONVERT(DATETIME,{tarih2.TirnakEkle()},103)) ", true);

            var Firmalar = new List<SGKTopluSorgulamaBilgileri>();
            foreach (DataGridViewRow konum in grid_firmalar.Rows) {
                // The start date sent to the query is moved three days earlier, while the end date
                // stays as picked; the later message warns that records dated outside this window
                // may not be found.
                var FirmaBilgileri = new SGKTopluSorgulamaBilgileri {
                    BaslangicTarihi = date_baslangic.Value.AddDays(-3).ToString("dd\\/MM\\/yyyy"),
                    BitisTarihi = date_bitis.Value.ToString("dd\\/MM\\/yyyy"),
                    Yontem = (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue,
                    BildirgeIndir = chk_bildirgeIndir.Checked,
                    KullaniciBilgileri = new SGKKullaniciBilgileri {
                        FirmaAdi = konum.Cells["unvan"].Value.ToString(),
                        FirmaKodu = konum.Cells["kodu"].Value.ToString(),
                        KullaniciKodu = konum.Cells["IsyeriKullaniciAdi"].Value.ToString(),
                        IsYeriKodu = konum.Cells["IsyeriKodu"].Value.ToString(),
                        SistemSifresi = konum.Cells["SistemSifre"].Value.ToString(),
                        IsYeriSifresi = konum.Cells["IsYeriSifre"].Value.ToString()
                    }
                };

                Firmalar.Add(FirmaBilgileri);
            }

            // Every grid row is first set to 2, and only rows matched below are overwritten, so
            // GridRenklendir paints rows with no match red.
            foreach (DataGridViewRow row in grid_GirisCikis.Rows) {
                row.Cells["sonuc"].Value = 2;
            }

            _gecisScreen = null;
            if (eMetods.IsNull(_gecisScreen))
                _gecisScreen = new cGecisScreen(_CagiranForm, eGorev.TopluGirisCikisSorgula);
            // Runs the SGK query for all companies and returns a table with tckimliknr, tarih,
            // firmakodu, islemtarihi, pdfdosya, pdfvar and adsoyad columns, which the loop below
            // reads.
            var DT = (_CagiranForm as eSGKIslemleri).SGKTopluIslemlereBasla(_gecisScreen, Firmalar);
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL)
                _gecisScreen.IcerikDegistir("Bilgiler kontrol ediliyor!", "İŞLEM");
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS)
                _gecisScreen.IcerikDegistir("Bilgiler hazırlanıyor!", "İŞLEM");

            // For each result row, the first grid row with the same TC number, the same date in
            // the method's date column and the same company code takes the result; a result with
            // no such grid row is added as a new row.
            if (!eMetods.IsNull(DT)) {
                for (var i = 0; i < DT.Rows.Count; i++) {
                    var IsBulundu = false;
                    foreach (DataGridViewRow row in grid_GirisCikis.Rows) {
                        if (row.Cells["tckimliknr"].Value.Equals(DT.Rows[i]["tckimliknr"])) {
                            var RowCompareMs = Convert.ToDateTime(row.Cells[(SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Giris ? "isegiristarihi" : "isdencikistarihi"].Value);
                            // Both dates are compared as dd/MM/yyyy strings, so the time of day is
                            // ignored; a grid date and a result date on the same day at different
                            // hours still match.
                            var RowCompare = RowCompareMs.ToString("dd\\/MM\\/yyyy");
                            var DTRowCompareMs = Convert.ToDateTime(DT.Rows[i]["tarih"]);
                            var DTRowCompare = DTRowCompareMs.ToString("dd\\/MM\\/yyyy");
                            if (RowCompare.Equals(DTRowCompare) && row.Cells["firmakodu"].Value.Equals(DT.Rows[i]["firmakodu"])) {
                                ((DataGridViewComboBoxCell)row.Cells["sonuc"]).Value = (int)SGKTopluGirisCikisSonucları.IslemYapildi;
                                row.Cells["islemtarihi"].Value = DT.Rows[i]["islemtarihi"];
                                row.Cells["pdfdosya"].Value = DT.Rows[i]["pdfdosya"];
                                row.Cells["pdfvar"].Value = DT.Rows[i]["pdfvar"];
                                // Writes the outcome to the company database and may attach the
                                // PDF; in RalvaroDOS mode it returns at once.
                                KayitGuncellevePdfEkle(row);    //***EĞER VERİTABANI KULLANIYOR İSE
                                IsBulundu = true;
                                // Stops at the first matching grid row, so duplicates of the same
                                // person, date and company get only one update.
                                break;
                            }
                        }
                    }
                    if (IsBulundu == false) {
                        DataTable dt;
                        // New rows go into whatever DataTable the grid is bound to; PersonelDT is
                        // used only when the grid has no DataSource.
                        if (!eMetods.IsNull(grid_GirisCikis.DataSource))
                            dt = grid_GirisCikis.DataSource as DataTable;
                        else
                            dt = PersonelDT;
                        // The last space-separated token becomes the surname and the rest becomes
                        // the first name; "A B C" gives soyad "C" and ad "A B".
                        var adsoyad = DT.Rows[i]["adsoyad"].ToString().Split(' ');
                        var soyad = adsoyad[adsoyad.Length - 1].Trim();
                        var ad = DT.Rows[i]["adsoyad"].ToString().Replace(soyad, "").Trim();
                        // Values must follow PersonelDT's column order. The query date goes into
                        // the column for the chosen method and the other date is null, stored as
                        // DBNull. sonuc is 98 in RalvaroSQL mode, which GridRenklendir paints
                        // salmon, or 99 in RalvaroDOS mode, and kayitdamga stays empty.
                        dt.Rows.Add(DT.Rows[i]["firmakodu"],
                            DT.Rows[i]["tckimliknr"], ad, soyad,
                            (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Giris ? DT.Rows[i]["tarih"] : null,
                            (SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Cikis ? DT.Rows[i]["tarih"] : null,
                            Convert.ToDateTime(DT.Rows[i]["islemtarihi"]), ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL ? 98 : 99, null, DT.Rows[i]["pdfdosya"], DT.Rows[i]["pdfvar"]);
                        // Rebinding after each added row makes the grid show the row before the
                        // next result is processed.
                        grid_GirisCikis.DataSource = dt;
                    }
                }
            }

            oDialog.Goster("SONUÇLAR İŞLEM TARİHİNE GÖRE GETİRİLMEKTEDİR\nGİRİŞ/ÇIKIŞ TARİHLERİ İLERİ(3GÜN)/GERİ (3GÜN) TARİHLİ YAPILDI İSE; BULUNAMAMIŞ OLABİLİR...!",
                "ÖNEMLİ HATIRLATMA!!!", MessageBoxButtons.OK, false);

            // Colouring runs last, after every sonuc value for this run is set.
            GridRenklendir();
        }
        /// <summary>
        /// Records one matched row in its company's yearly database: first the check outcome and
        /// then, if chosen, the personnel-file entries and the PDF contents.
        /// </summary>
        private void KayitGuncellevePdfEkle(DataGridViewRow row) {
            if (ProgramTanimlar.CagiranProgram.Equals(CagiranProgram.RalvaroDOS))
                return;
            try {
                // The code written depends on the method and on whether sonuc equals 1: for Cikis
                // it is "2" or "-2" and the personnel-file code is "8"; for Giris it is "1" or
                // "-1" and the code is "5".
                var SonucDurum = "-1";
                var OzlukKod = "";

                if ((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue == SGKTopluGirisCikisYontem.Cikis) {
                    SonucDurum = (int)row.Cells["sonuc"].Value == 1 ? "2" : "-2";
                    OzlukKod = "8";
                }
                else {
                    SonucDurum = (int)row.Cells["sonuc"].Value == 1 ? "1" : "-1";
                    OzlukKod = "5";
                }
                // Company codes have the form "<db>-<konum>". For example, "ABC-3" addresses
                // database RALVARO_ABC_<Yil> and location 3. A code without a dash throws further
                // on.
                var FirmaTemsil = row.Cells["firmakodu"].Value.ToString().Split('-');
                // For company code "ABC-3" and working year Yil, this gives RALVARO_ABC_ followed
                // by Yil; VeriTabaniAdi then wraps it as one bracketed identifier for use in the
                // SQL text.
                var VeriTabanı = "RALVARO_" + FirmaTemsil[0] + "_" + ProgramTanimlar.Yil;
                var VeriTabanıSql = VeriTabaniAdi(VeriTabanı);

                // READPAST skips rows that are locked, so a record locked by another session keeps
                // its old sgkgiriscikisktrl value without any error.
                var guncellesgkgiris = $"UPDATE {VeriTabanıSql}.dbo.PUB_ISEGIRISCIKIS WITH(READPAST) set sgkgiriscikisktrl = {SonucDurum.TirnakEkle()} where PUB_ISEGIRISCIKIS.kayitdamga = {row.Cells["kayitdamga"].Value.ToString().TirnakEkle()} ";
                Db.SorguCalistir(guncellesgkgiris, false);

                // Personnel-file writing runs only when the checkbox is ticked and the PDF path on
                // the row names a file that exists.
                if (chk_ozlukyaz.Checked) {
                    var PdfDosyaYolu = row.Cells["pdfdosya"].Value.ToString();
                    if (File.Exists(PdfDosyaYolu)) {
                        // Copies every grup/kod pair from the general template table into this
                        // record's personnel file; the NOT EXISTS test skips pairs already
                        // present, so repeated runs add no duplicates.
                        var sorguozluk = $" INSERT INTO {VeriTabanıSql}.dbo.PUB_OZLUKDOSYASI (isegiriscikis_kayitdamga, grup, kod) " +
                                             $" SELECT {row.Cells["kayitdamga"].Value.ToString().TirnakEkle()}, grup, kod FROM ORKAGENELTANIM.dbo.GNL_OZLUKDOSYASI AS GNLOZLUKDOSYASI  " +
                                              " WITH(NOLOCK) " +
                                              " WHERE NOT EXISTS(SELECT * FROM " + VeriTabanıSql + ".dbo.PUB_OZLUKDOSYASI AS OZLUKDOSYASI  " +
                                              " WITH(NOLOCK) " +
                                              " WHERE OZLUKDOSYASI.isegiriscikis_kayitdamga = " + row.Cells["kayitdamga"].Value.ToString().TirnakEkle() +
                                              " and OZLUKDOSYASI.grup = GNLOZLUKDOSYASI.grup " +
                                              " and OZLUKDOSYASI.kod = GNLOZLUKDOSYASI.kod)";
                        Db.SorguCalistir(sorguozluk, false);

                        var tarih = row.Cells["islemtarihi"].Value.ToString();
                        // Marks only the entry with this method's code as done, with the operation
                        // date; the date is passed as text and read by SQL style 103, which
                        // expects dd/mm/yyyy.
                        var guncelleozluk = $"UPDATE {VeriTabanıSql}.dbo.PUB_OZLUKDOSYASI WITH(READPAST) set aciklama = '{"Tamam"}',tarih=CONVERT(DATETIME,@tarih,103),onay = 1 where isegiriscikis_kayitdamga = {row.Cells["kayitdamga"].Value.ToString().TirnakEkle()} and kod = {OzlukKod.TirnakEkle()} ";
                        var lsTarih = new List<SqlParameter> { new SqlParameter("@tarih", SqlDbType.NVarChar) { Value = tarih } };
                        Db.SorguCalistir(guncelleozluk, lsTarih, true);
                        var IDKayitDeger = "";
                        // Reads back the ID of the entry just updated; if no row is found,
                        // IDKayitDeger stays empty and both file inserts are skipped.
                        var DBTemp = new clsSQLDb(ProgramTanimlar.SQLConstr);
                        var DTTemp = DBTemp.DataSourceDondurwithDataReader($"SELECT ID FROM  {VeriTabanıSql}.dbo.PUB_OZLUKDOSYASI WITH(NOLOCK) where isegiriscikis_kayitdamga = {row.Cells["kayitdamga"].Value.ToString().TirnakEkle()} and kod = {OzlukKod.TirnakEkle()} ");
                        if (!eMetods.IsNull(DTTemp) && !eMetods.IsNull(DTTemp.Rows) && DTTemp.Rows.Count > 0) {
                            IDKayitDeger = DTTemp.Rows[0]["ID"].ToString();
                        }

                        byte[] StreamResult = null;
                        StreamResult = File.ReadAllBytes(PdfDosyaYolu);

                        // One new GUID links the metadata row in ORT_DOSYALAR (satir_kayitdamga)
                        // to the binary row in ORKARESIMLER (dosya_kayitdamga).
                        var guid = Guid.NewGuid();
                        if (!eMetods.IsNull(StreamResult) && IDKayitDeger != "") {
                            // konum is the number after the dash in the company code, and tablo is
                            // fixed at 10 in both inserts.
                            var SorguDosya = $"INSERT INTO {VeriTabanıSql}.dbo.ORT_DOSYALAR  (konum,tablo,IDkayit,aciklama,dosyaadi,dosyatip,belgetarih,belgeno,satir_kayitdamga) " +
                                              " values (@konum,@tablo,@IDkayit,@aciklama,@dosyaadi,0,@belgetarih,@belgeno,@satir_kayitdamga) ";
                            var lsOZ = new List<SqlParameter> {new SqlParameter("@dosyaadi", SqlDbType.NVarChar) {Value = PdfDosyaYolu}
                                , new SqlParameter("@konum", SqlDbType.Int) { Value = Convert.ToInt32(FirmaTemsil[1]) }
                                , new SqlParameter("@tablo", SqlDbType.Int) { Value = 10 }
                                , new SqlParameter("@IDkayit", SqlDbType.Int) { Value = IDKayitDeger }
                                , new SqlParameter("@aciklama", SqlDbType.NVarChar) { Value = "" }
                                , new SqlParameter("@belgetarih", SqlDbType.DateTime) { Value = row.Cells["islemtarihi"].Value }
                                , new SqlParameter("@belgeno", SqlDbType.Int) { Value = 0 }
                                , new SqlParameter("@satir_kayitdamga", SqlDbType.UniqueIdentifier) { Value = guid } };
                            Db.SorguCalistir(SorguDosya, lsOZ, true);

                            // The whole PDF is read into memory and sent as one varbinary
                            // parameter sized to the byte count.
                            var lsR = new List<SqlParameter> {new SqlParameter("@Dosya", SqlDbType.VarBinary, StreamResult.Length) { Value = StreamResult }
                                , new SqlParameter("@dosyaadi", SqlDbType.NVarChar) { Value = PdfDosyaYolu } };
                            var SorguDosyaR = $"INSERT INTO ORKARESIMLER.dbo.DOSYALAR (firmakod,tablo,dosyaadi,veritabani_dosya,dosya_kayitdamga) VALUES " +
                                              $"({VeriTabanı.TirnakEkle()},{"10"},{"@dosyaadi"},{"@Dosya"},{guid.ToString().TirnakEkle()})";
                            Db.SorguCalistir(SorguDosyaR, lsR, true);

                        }

                    }
                }
            }
            catch (Exception ex) {
                // Any failure is shown as a message and not rethrown, so the caller's result loop
                // goes on with the next row.
                oDialog.Goster(ex.Message, "Dikkat", MessageBoxButtons.OK, false);
            }
        }
        /// <summary>
        /// Loads grid_GirisCikis. With Birlestir set, PersonelDT is cleared and rows from every
        /// company are merged into it. Without it, the grid is refilled from the current company
        /// row only. The text in where is appended after the location filter, so it must start with
        /// " and".
        /// </summary>
        private void PersonelleriGetir(string where = "", bool Birlestir = false) {
            grid_GirisCikis.AutoGenerateColumns = false;
            if (Birlestir) {
                PersonelDT.Clear();
                // Only the SQL caller with company rows reloads here; in RalvaroDOS mode merge
                // mode just leaves PersonelDT empty.
                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL && !eMetods.IsNull(grid_firmalar.Rows)) {
                    foreach (DataGridViewRow row in grid_firmalar.Rows) {
                        var FirmaTemsil = row.Cells["kodu"].Value.ToString().Split('-');
                        var VeriTabanı = "RALVARO_" + FirmaTemsil[0] + "_" + ProgramTanimlar.Yil;
                        var FirmaKodu = FirmaTemsil[1];
                        // The label is overwritten for each company, so after the loop it shows
                        // the last company in the list.
                        lbl_secilifirma.Text = $"({VeriTabanı}-{FirmaKodu})\n{row.Cells["unvan"].Value}";
                        if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL) {
                            var query = $"SELECT {row.Cells["kodu"].Value.ToString().TirnakEkle()} as firmakodu,tckimliknr,adi,soyadi,isegiristarihi,isdencikistarihi,'' as islemtarihi, null as sonuc,PUB_ISEGIRISCIKIS.kayitdamga FROM {VeriTabaniAdi(VeriTabanı)}.dbo.PUB_ISEGIRISCIKIS WITH(NOLOCK) LEFT JOIN {VeriTabaniAdi(VeriTabanı)}.dbo.PUB_KIMLIKLER WITH(NOLOCK) ON PUB_KIMLIKLER.kayitdamga = PUB_ISEGIRISCIKIS.personel_kayitdamga where PUB_ISEGIRISCIKIS.konum = {Convert.ToInt32(FirmaKodu)}  ";
                            if (!Birlestir)
                                Db.GridViewDoldur_Sorgu(grid_GirisCikis, query, where);
                            else {
                                // Each company's rows are merged into PersonelDT, and the grid is
                                // rebound after every company.
                                var dt = (DataTable)Db.DataTableDondurwithDataAdapter(query + " " + where);
                                PersonelDT.Merge(dt);
                                grid_GirisCikis.DataSource = PersonelDT;
                            }
                        }
                    }
                    // After merging, every row's sonuc is set to 99 and pdfdosya is set to an
                    // expected path under SGKDizin and the row's company code; btn_kontrolet_Click
                    // then replaces these values for rows it matches.
                    foreach (DataGridViewRow row in grid_GirisCikis.Rows) {
                        row.Cells["sonuc"].Value = 99;
                        row.Cells["pdfdosya"].Value = ProgramTanimlar.SGKDizin + row.Cells["firmakodu"].Value + "\\" + cb_giriscikis.SelectedValue.ToString().Substring(0, 1) + "_" + row.Cells["tckimliknr"].Value + "_" + row.Cells["adi"].Value + " " + row.Cells["adi"].Value + ".Pdf";
                    }
                }
            }
            else {
                // In RalvaroDOS mode the first company row is used; otherwise the grid's current
                // row is used, so a double-click or the filter button acts on the selected
                // company.
                DataGridViewRow FirmaTemsil = null;
                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroDOS) {
                    if (!eMetods.IsNull(grid_firmalar.Rows[0]))
                        FirmaTemsil = grid_firmalar.Rows[0];
                }
                else {
                    if (!eMetods.IsNull(grid_firmalar.CurrentRow))
                        FirmaTemsil = grid_firmalar.CurrentRow;
                }

                if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL && !eMetods.IsNull(FirmaTemsil)) {
                    var FirmaTemsilVT = FirmaTemsil.Cells["kodu"].Value.ToString().Split('-');
                    var VeriTabanı = "RALVARO_" + FirmaTemsilVT[0] + "_" + ProgramTanimlar.Yil;
                    var FirmaKodu = FirmaTemsilVT[1];
                    lbl_secilifirma.Text = $"({VeriTabanı}-{FirmaKodu})\n{FirmaTemsil.Cells["unvan"].Value}";
                    if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL) {
                        var query = $"SELECT {FirmaTemsil.Cells["kodu"].Value.ToString().TirnakEkle()} as firmakodu,tckimliknr,adi,soyadi,isegiristarihi,isdencikistarihi,'' as islemtarihi, null as sonuc,PUB_ISEGIRISCIKIS.kayitdamga FROM {VeriTabaniAdi(VeriTabanı)}.dbo.PUB_ISEGIRISCIKIS WITH(NOLOCK) LEFT JOIN {VeriTabaniAdi(VeriTabanı)}.dbo.PUB_KIMLIKLER WITH(NOLOCK) ON PUB_KIMLIKLER.kayitdamga = PUB_ISEGIRISCIKIS.personel_kayitdamga where PUB_ISEGIRISCIKIS.konum = {Convert.ToInt32(FirmaKodu)} ";
                        if (!Birlestir)
                            Db.GridViewDoldur_Sorgu(grid_GirisCikis, query, where);
                        else {
                            var dt = Db.DataTableDondurwithDataAdapter(query + " " + where);
                            PersonelDT.Merge(dt);
                            grid_GirisCikis.DataSource = PersonelDT;
                        }
                    }
                    // Looks in SGKDizin\<firmakodu> for a file name containing the first letter of
                    // the method name, an underscore and the TC number; for Giris and TC t that is
                    // "G_t". If the folder does not exist, the row is left as loaded.
                    foreach (DataGridViewRow row in grid_GirisCikis.Rows) {
                        var TCbul = row.Cells["tckimliknr"].Value.ToString();
                        if (Directory.Exists(ProgramTanimlar.SGKDizin + row.Cells["firmakodu"].Value)) {
                            if (Directory.GetFiles(ProgramTanimlar.SGKDizin + row.Cells["firmakodu"].Value).Where(s => s.Contains(((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue).ToString().Substring(0, 1) + "_" + TCbul)).Count() > 0) {
                                // The first matching file becomes the row's PDF, and the row is
                                // marked IslemYapildi.
                                row.Cells["pdfdosya"].Value = Directory.GetFiles(ProgramTanimlar.SGKDizin + row.Cells["firmakodu"].Value).Where(s => s.Contains(((SGKTopluGirisCikisYontem)cb_giriscikis.SelectedValue).ToString().Substring(0, 1) + "_" + TCbul)).ToList()[0];
                                row.Cells["pdfvar"].Value = true;
                                row.Cells["sonuc"].Value = (int)SGKTopluGirisCikisSonucları.IslemYapildi;
                            }
                            else {
                                row.Cells["pdfvar"].Value = false;
                                row.Cells["sonuc"].Value = (int)SGKTopluGirisCikisSonucları.KontrolEdilecek;
                            }
                        }
                    }
                }
            }
            // Runs at the end of both paths so the sonuc combo column always lists the
            // SGKTopluGirisCikisSonucları values, with KontrolEdilecek passed.
            eMetods.EnumDoldur<SGKTopluGirisCikisSonucları>((DataGridViewComboBoxColumn)grid_GirisCikis.Columns["sonuc"], SGKTopluGirisCikisSonucları.KontrolEdilecek);
        }
        /// <summary>
        /// Builds the same date filter as btn_kontrolet_Click but without the three-day shift, and
        /// reloads only the current company without querying SGK.
        /// </summary>
        private void btn_FiltreUygula_Click(object sender, EventArgs e) {
            var tarih1 = date_baslangic.Value.ToString("dd\\/MM\\/yyyy");
            var tarih2 = date_bitis.Value.ToString("dd\\/MM\\/yyyy");
            var tarih3 = (int)cb_giriscikis.SelectedValue == 2 ? "isdencikistarihi" : "isegiristarihi";
            PersonelleriGetir($" and ({tarih3} between CONVERT(DATETIME,{tarih1.TirnakEkle()},103) AND CONVERT(DATETIME,{tarih2.TirnakEkle()},103)) ");
        }

        /// <summary>
        /// Reloads the double-clicked company's records without any date filter, replacing what the
        /// grid showed.
        /// </summary>
        private void grid_firmalar_CellDoubleClick(object sender, DataGridViewCellEventArgs e) {
            PersonelleriGetir();
        }

        /// <summary>
        /// Does nothing when the grid has no rows. Otherwise the file at the INI path is deleted
        /// and refilled with one line per row, then the process exits with code 0.
        /// </summary>
        private void btnDOSGonder_Click(object sender, EventArgs e) {
            if (!eMetods.IsNull(grid_GirisCikis.Rows) && grid_GirisCikis.Rows.Count > 0) {
                File.Delete(ProgramTanimlar.program_ini);
                foreach (DataGridViewRow row in grid_GirisCikis.Rows) {
                    // Line layout is year;company code of the first company
                    // row;TC;name;surname;entry date;exit date. A missing date, stored as DBNull,
                    // becomes an empty field, so a row with no exit date ends with ";".
                    eMethods.DosyayaYazdir(ProgramTanimlar.program_ini, $"{ProgramTanimlar.Yil};{grid_firmalar.Rows[0].Cells["kodu"].Value.ToString()};" +
                                                                        $"{row.Cells["tckimliknr"].Value.ToString()};" +
                                                                        $"{row.Cells["adi"].Value.ToString()};" +
                                                                        $"{row.Cells["soyadi"].Value.ToString()};" +
                                                                        $"{(row.Cells["isegiristarihi"].Value == DBNull.Value ? "" : Convert.ToDateTime(row.Cells["isegiristarihi"].Value).ToString("dd\\/MM\\/yyyy"))};" +
                                                                        $"{(row.Cells["isdencikistarihi"].Value == DBNull.Value ? "" : Convert.ToDateTime(row.Cells["isdencikistarihi"].Value).ToString("dd\\/MM\\/yyyy"))}");
                }
                oDialog.Goster("Ralvaro DOS'a aktarıldı....\n Program kapatılacak!", "Dikkat", MessageBoxButtons.OK, false);
                Environment.Exit(0);
            }
        }

        private void chk_bildirgeIndir_CheckedChanged(object sender, EventArgs e) {
            // Only the SQL caller can write to personnel files; ticking or unticking the download
            // box shows or hides that option and always unticks it.
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL) {
                chk_ozlukyaz.Visible = chk_bildirgeIndir.Checked;
                chk_ozlukyaz.Checked = false;
            }
        }

        /// <summary>
        /// Opens the row's PDF with the shell's default program when the file exists; a path to a
        /// missing file does nothing, and the message appears only when no path is set.
        /// </summary>
        private void bildirgeyiGörüntüleToolStripMenuItem_Click(object sender, EventArgs e) {
            if (!eMetods.IsNull(grid_GirisCikis.CurrentRow)) {
                if (!eMetods.IsNull(grid_GirisCikis.CurrentRow.Cells["pdfdosya"].Value)) {
                    var DosyaYolu = grid_GirisCikis.CurrentRow.Cells["pdfdosya"].Value.ToString();
                    if (File.Exists(DosyaYolu)) Process.Start(DosyaYolu);
                }
                else {
                    oDialog.Goster("Bildirge sorgulaması yapılmamış veya PDF Dosyası indirilmemiş!", "Dikkat", MessageBoxButtons.OK, false);
                }
            }
        }

        private void chk_ozlukyaz_CheckedChanged(object sender, EventArgs e) {
            if (ProgramTanimlar.CagiranProgram == CagiranProgram.RalvaroSQL) {
                if (chk_ozlukyaz.Checked) {
                    // Warns when personnel-file storage is turned on, because
                    // KayitGuncellevePdfEkle then stores whole PDFs in the database.
                    oDialog.Goster("Özlük Dosyasının Veritabanında saklanması durumunda; '10 GB' limiti olan Saklama Veritabanın dolmasına ve \nSQL SERVER Standart(Ücretli Versionu) satın almanız gerekebilir!", "ÖNEMLİ", MessageBoxButtons.OK, false);
                }
            }
        }

        private void kişiyiKontrolEtToolStripMenuItem_Click(object sender, EventArgs e) {

        }

        /// <summary>
        /// Colours rows by sonuc: 2, not matched in the last run, is red; 98, added from results
        /// with no database record, is salmon. Other values keep their current colour.
        /// </summary>
        private void GridRenklendir() {
            if (!eMetods.IsNull(grid_GirisCikis.Rows)) {
                foreach (DataGridViewRow item in grid_GirisCikis.Rows) {
                    if ((int)item.Cells["sonuc"].Value == 2) {
                        item.DefaultCellStyle.BackColor = System.Drawing.Color.Red;
                    }
                    if ((int)item.Cells["sonuc"].Value == 98) {
                        item.DefaultCellStyle.BackColor = System.Drawing.Color.Salmon;
                        
                    }
                }
            }

        }

        /// <summary>
        /// Quotes a name as one SQL Server identifier by doubling each ']' and adding brackets;
        /// "A]B" becomes "[A]]B]".
        /// </summary>
        private static string VeriTabaniAdi(string ad) {
            return "[" + ad.Replace("]", "]]") + "]";
        }
    }
}
