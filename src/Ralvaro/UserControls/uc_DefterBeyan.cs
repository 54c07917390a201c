/*
 * Loads an XML file of gelir and gider documents (belge) and their entries (kayit) into a
 * DataTable for a WinForms user control. The constructor keeps the owning form and builds a
 * clsDefterBeyan from it, whose Kullanici_Bilgileri.DosyaAdi is the path that
 * Dosyadaki_Verileri_Al reads. The loader walks every gelir document first and then every gider
 * document, adding one row per kayit that carries that entry's values plus copies of its
 * document's values. b_gelirgider is 1 or -1 to mark the side. Rows from one document share a
 * generated b_guid and are numbered from 1 in s_kayitsirano. The finished table is stored in the
 * Veriler field.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.XPath;
using Ralvaro.Classes;
using Ralvaro.Forms;
using Ralvaro.Properties;
using System.Diagnostics.CodeAnalysis;

namespace Ralvaro.UserControls
{
     public partial class uc_DefterBeyan : UserControl
     {
          /// <summary>
          /// The form passed to the constructor; the same form is also handed to clsDefterBeyan.
          /// </summary>
          private Form GonderenForm;
          /// <summary>
          /// Set to true in the constructor; nothing else in this file reads or changes it.
          /// </summary>
          private bool Yuklendi;
          /// <summary>
          /// Starts true and is not changed by the code in this file.
          /// </summary>
          private bool IlkAcilis = true;
          /// <summary>
          /// Created once in the constructor, and it supplies the file path through
          /// Kullanici_Bilgileri.DosyaAdi, so it must exist before Dosyadaki_Verileri_Al runs.
          /// </summary>
          clsDefterBeyan cDefterBeyan;
          private bool Sisteme_Kayit_AktarildiMi;
          /// <summary>
          /// Holds the table built by the last successful Dosyadaki_Verileri_Al call. A missing
          /// file or a failed read leaves the previous value, or null if no read has succeeded yet.
          /// </summary>
          private DataTable Veriler;

          private DataTable dtDefterBeyan;


          /// <summary>
          /// G is stored as GonderenForm and also used to build cDefterBeyan, so both refer to the
          /// same owning form.
          /// </summary>
          public uc_DefterBeyan(Form G)
          {
               // Must run first: grid_DefterBeyan is created here and is used two lines below.
               InitializeComponent();
               this.GonderenForm = G;
               Yuklendi = true;
               eMetods.DoubleBuffer(this.grid_DefterBeyan);
               // Double buffering on the control itself reduces flicker while the grid redraws.
               this.DoubleBuffered = true;
               // Creating the helper in the constructor makes the file path available to any later
               // call of Dosyadaki_Verileri_Al.
               cDefterBeyan = new clsDefterBeyan(G);
          }

          /// <summary>
          /// Dosyadaki verileri alır.
          /// </summary>
          public void Dosyadaki_Verileri_Al()
          {
               // The method returns nothing. On success it replaces Veriler with a fresh table. If
               // the file is missing, it shows a dialog and leaves Veriler unchanged. An
               // XmlException from a malformed file is logged with a message about invalid or
               // incompatible characters. Any other exception that escapes the per-entry handlers
               // is logged under "Error". In both failure cases Veriler is not assigned.
               try
               {   //Veri Tablosunu Hazırlayalım.
                    // The empty table is built before the file check, but it is only published to
                    // Veriler after the file has been read.
                    DataTable dt = DataTableHazirla();
                    // When the path does not exist, nothing is parsed and the else branch shows a
                    // warning dialog that names the path.
                    if (File.Exists(cDefterBeyan.Kullanici_Bilgileri.DosyaAdi))
                    {
                         // Code page 857 is the DOS Turkish code page. Because
                         // detectEncodingFromByteOrderMarks is true, a byte order mark in the file
                         // overrides it. Since the XML is loaded through this TextReader, the
                         // reader's decoding is what counts, not the encoding named in the XML
                         // declaration.
                         using (StreamReader sr = new StreamReader(cDefterBeyan.Kullanici_Bilgileri.DosyaAdi, Encoding.GetEncoding(857), true))
                         {
                              XmlDocument doc = new XmlDocument();
                              doc.Load(sr);
#pragma warning disable CA1806 // Do not ignore method results
                              // These totals count every belge element under any gelirBelgeleri or
                              // giderBelgeleri element. They only serve as the upper bound for the
                              // positional loops below.
                              int gelir_belge_sayisi = doc.SelectNodes("//gelirBelgeleri//belge").Count;
                              int gider_belge_sayisi = doc.SelectNodes("//giderBelgeleri//belge").Count;
#pragma warning restore CA1806 // Do not ignore method results
                              // XPath positions start at 1, so the pass with i = 0 matches
                              // nothing. The bound is inclusive so that the last position is still
                              // reached. For example, with 3 gelir documents the passes are 0, 1,
                              // 2 and 3, and only 1 to 3 select a document.
                              for (int i = 0; i <= gelir_belge_sayisi; i++)
                              {   //Varsa Gelir Belgeleri Liste sayfasına(Grid) Doldurulsun.
                                   // belge[i] selects each belge that is the i-th belge child of
                                   // its parent. If all gelir documents sit under one parent, this
                                   // yields exactly one element per pass.
                                   foreach (XmlElement belge in doc.SelectNodes(String.Format("//gelirBelgeleri//belge[{0}]", i)))
                                   {
                                        // Numbering restarts at 1 for each document, so
                                        // s_kayitsirano is the entry's position within its
                                        // document.
                                        int satirsirasi = 1;
                                        // One GUID per document, in upper case. Every row built
                                        // from this document's entries gets the same b_guid, which
                                        // is what groups the rows back into documents.
                                        string b_guid = eMetods.toStr(Guid.NewGuid()).ToUpper();
                                        // The query begins with //, so it runs from the document
                                        // root and not from the belge context node. It returns the
                                        // kayit descendants of every belge at position i.
                                        foreach (XmlElement kayit in belge.SelectNodes(String.Format("//gelirBelgeleri//belge[{0}]//kayit", i)))
                                        {  //Varsa Gelir Belgeleri Liste sayfasına(Grid) Doldurulsun.
                                             // Each entry has its own try block, so a bad value in
                                             // one kayit drops only that row. The remaining
                                             // entries and documents are still loaded.
                                             try
                                             {
                                                  // NewRow only creates a row with the table's schema.
                                                  // The row joins the table only at the Rows.Add call
                                                  // at the end of this block, so a row that throws
                                                  // partway is never added.
                                                  DataRow yenisatir = dt.NewRow();
                                                  yenisatir["s_kayitsirano"] = satirsirasi;
                                                  // The counter moves on before any conversion below
                                                  // can throw, so a skipped entry leaves a gap. For
                                                  // example, if the second of three entries fails, the
                                                  // rows that remain are numbered 1 and 3.
                                                  satirsirasi += 1;
                                                  yenisatir["b_guid"] = b_guid;
                                                  // 1 marks rows from gelirBelgeleri; the gider loop
                                                  // below writes -1 instead.
                                                  yenisatir["b_gelirgider"] = 1;
                                                  // belge["RalvaroID"] is the first child element with
                                                  // that name, or null when there is none. The same
                                                  // indexer form is used for every document-level and
                                                  // entry-level value below.
                                                  yenisatir["RalvaroID"] = eMetods.Veri(belge["RalvaroID"]);
                                                  // The element's text is not parsed as a boolean.
                                                  // What is stored is the IsNull result for it,
                                                  // converted with Convert.ToBoolean and then negated.
                                                  yenisatir["b_nihaituketici"] = !Convert.ToBoolean((eMetods.IsNull(eMetods.Veri(belge["nihaiTuketici"]))));
                                                  // The document's kayitTarihi element fills the
                                                  // b_belgeTarihi column.
                                                  yenisatir["b_belgeTarihi"] = eMetods.Veri(belge["kayitTarihi"]);
                                                  yenisatir["b_belgeSeriNo"] = eMetods.Veri(belge["belgeSeriNo"]);
                                                  yenisatir["b_belgeSiraNo"] = eMetods.Veri(belge["belgeSiraNo"]);
                                                  yenisatir["b_vergiDairesiKodu"] = eMetods.Veri(belge["vergiDairesiKodu"]);
                                                  // The code is left-padded with zeros and cut to its
                                                  // last three characters. For example, "90" becomes
                                                  // "00090" and then "090", "792" stays "792", and a
                                                  // missing value gives "000". Only gelir rows set
                                                  // this column.
                                                  yenisatir["b_ulkeKodu"] = eMethods.Right("000" + eMetods.Veri(belge["ulkeKodu"]), 3);
                                                  yenisatir["b_tcknVkn"] = eMetods.Veri(belge["tcknVkn"]);
                                                  yenisatir["b_ad"] = eMetods.Veri(belge["ad"]);
                                                  yenisatir["b_soyad"] = eMetods.Veri(belge["soyad"]);
                                                  yenisatir["b_iade"] = eMetods.Veri(belge["iade"]);
                                                  yenisatir["b_adresBilgisi"] = eMetods.Veri(belge["adresBilgisi"]);
                                                  yenisatir["b_topluKayit"] = eMetods.Veri(belge["topluKayit"]);

                                                  // A present RalvaroKod must parse as an integer, or
                                                  // Convert.ToInt32 throws and the whole entry is
                                                  // skipped. When it is absent, the raw Veri result is
                                                  // stored instead.
                                                  yenisatir["s_ralvaroKod"] = !eMetods.IsNull(eMetods.Veri(kayit["RalvaroKod"])) ? Convert.ToInt32(eMetods.Veri(kayit["RalvaroKod"])) : eMetods.Veri(kayit["RalvaroKod"]);
                                                  // Text and code fields are stored exactly as Veri
                                                  // returns them, without conversion.
                                                  yenisatir["s_aciklama"] = eMetods.Veri(kayit["aciklama"]);
                                                  // Quantities, prices, amounts, VAT and withholding
                                                  // values go through toStr and then ToDecimalN before
                                                  // storage, unlike the code and rate fields around
                                                  // them.
                                                  yenisatir["s_miktar"] = eMetods.toStr(eMetods.Veri(kayit["miktar"])).ToDecimalN();
                                                  yenisatir["s_birimKodu"] = eMetods.Veri(kayit["birimKodu"]);
                                                  yenisatir["s_birimFiyat"] = eMetods.toStr(eMetods.Veri(kayit["birimFiyat"])).ToDecimalN();
                                                  yenisatir["s_tutar"] = eMetods.toStr(eMetods.Veri(kayit["tutar"])).ToDecimalN();
                                                  yenisatir["s_gercekTutar"] = eMetods.toStr(eMetods.Veri(kayit["gercekTutar"])).ToDecimalN();
                                                  yenisatir["s_kdv"] = eMetods.toStr(eMetods.Veri(kayit["kdv"])).ToDecimalN();
                                                  yenisatir["s_kdvOrani"] = eMetods.toStr(eMetods.Veri(kayit["kdvOrani"])).ToDecimalN();
                                                  yenisatir["s_kismiTevkifatKodu"] = eMetods.Veri(kayit["kismiTevkifatKodu"]);
                                                  yenisatir["s_kismiTevkifatOrani"] = eMetods.Veri(kayit["kismiTevkifatOrani"]);
                                                  yenisatir["s_stopajKodu"] = eMetods.Veri(kayit["stopajKodu"]);
                                                  yenisatir["s_stopajOrani"] = eMetods.toStr(eMetods.Veri(kayit["stopajOrani"])).ToDecimalN();
                                                  yenisatir["s_stopajTutari"] = eMetods.toStr(eMetods.Veri(kayit["stopajTutari"])).ToDecimalN();
                                                  yenisatir["s_giderKayitTuruKodu"] = eMetods.Veri(kayit["giderKayitTuruKodu"]);
                                                  yenisatir["s_giderKayitAltTuruKodu"] = eMetods.Veri(kayit["giderKayitAltTuruKodu"]);
                                                  yenisatir["s_gelirKayitTuruKodu"] = eMetods.Veri(kayit["gelirKayitTuruKodu"]);
                                                  yenisatir["s_gelirKayitAltTuruKodu"] = eMetods.Veri(kayit["gelirKayitAltTuruKodu"]);
                                                  yenisatir["s_kismiIstisnaKodu"] = eMetods.Veri(kayit["kismiIstisnaKodu"]);
                                                  yenisatir["s_kismiIstisnaOrani"] = eMetods.Veri(kayit["kismiIstisnaOrani"]);
                                                  yenisatir["s_tamIstisnaKodu"] = eMetods.Veri(kayit["tamIstisnaKodu"]);
                                                  yenisatir["s_tamIstisnaOrani"] = eMetods.Veri(kayit["tamIstisnaOrani"]);
                                                  yenisatir["s_ihracKayitliTeslimKodu"] = eMetods.Veri(kayit["ihracKayitliTeslimKodu"]);
                                                  yenisatir["s_ihracKayitliTeslimOrani"] = eMetods.Veri(kayit["ihracKayitliTeslimOrani"]);
                                                  yenisatir["s_digerIadeHakkiKodu"] = eMetods.Veri(kayit["digerIadeHakkiKodu"]);
                                                  yenisatir["s_digerIadeHakkiOrani"] = eMetods.Veri(kayit["digerIadeHakkiOrani"]);
                                                  yenisatir["s_digerIslemlerKodu"] = eMetods.Veri(kayit["digerIslemlerKodu"]);
                                                  yenisatir["s_digerIslemlerOrani"] = eMetods.Veri(kayit["digerIslemlerOrani"]);
                                                  yenisatir["s_netDefterDegeri"] = eMetods.Veri(kayit["netDefterDegeri"]);
                                                  yenisatir["s_iadeKismiTevkifatKodu"] = eMetods.Veri(kayit["iadeKismiTevkifatKodu"]);
                                                  yenisatir["s_iadeKismiTevkifatOrani"] = eMetods.Veri(kayit["iadeKismiTevkifatOrani"]);
                                                  yenisatir["s_odemeTuruKodu"] = eMetods.Veri(kayit["odemeTuruKodu"]);
                                                  yenisatir["s_hesaplamaYontemiKodu"] = eMetods.Veri(kayit["hesaplamaYontemiKodu"]);
                                                  yenisatir["s_amortismanYontemiKodu"] = eMetods.Veri(kayit["amortismanYontemiKodu"]);
                                                  yenisatir["s_sabitKiymetTuruKodu"] = eMetods.Veri(kayit["sabitKiymetTuruKodu"]);

                                                  yenisatir["s_ozelKodKodu"] = eMetods.Veri(kayit["ozelKodKodu"]);
                                                  yenisatir["s_donemKodu"] = eMetods.Veri(kayit["donemKodu"]);
                                                  yenisatir["s_iktisadiKiymetKodu"] = eMetods.Veri(kayit["iktisadiKiymetKodu"]);
                                                  yenisatir["s_tevkifatDurumKodu"] = eMetods.Veri(kayit["tevkifatDurumKodu"]);
                                                  yenisatir["s_alisTuruKodu"] = eMetods.Veri(kayit["alisTuruKodu"]);
                                                  yenisatir["s_satisTuruKodu"] = eMetods.Veri(kayit["satisTuruKodu"]);
                                                  yenisatir["s_damgaVergisiKodu"] = eMetods.Veri(kayit["damgaVergisiKodu"]);
                                                  // The document-level values are copied onto every
                                                  // entry row, so a document with four entries repeats
                                                  // its belgeTutari on all four rows.
                                                  yenisatir["b_belgeAdedi"] = eMetods.Veri(belge["belgeAdedi"]);
                                                  yenisatir["b_krediKartiTutari"] = eMetods.toStr(eMetods.Veri(belge["krediKartiTutari"])).ToDecimalN();
                                                  yenisatir["b_belgeTutari"] = eMetods.toStr(eMetods.Veri(belge["belgeTutari"])).ToDecimalN();
                                                  yenisatir["b_giderBelgeTuruKodu"] = eMetods.Veri(belge["giderBelgeTuruKodu"]);
                                                  yenisatir["b_gelirBelgeTuruKodu"] = eMetods.Veri(belge["gelirBelgeTuruKodu"]);
                                                  //SabıtKıymetAdı ve İktisadiKıymetKodu UC te Değerleri Okunuyor ve Ona Bakarak Insert_ENT Sabit Kıymet Diğer veriler kayıt ediliyor.
                                                  yenisatir["s_sabitKiymetAdi"] = eMetods.Veri(kayit["sabitKiymetAdi"]);
                                                  yenisatir["s_iktisadiKiymetKodu"] = eMetods.Veri(kayit["iktisadiKiymetKodu"]);
                                                  yenisatir["s_sabitKiymetKodu"] = eMetods.Veri(kayit["sabitKiymetKodu"]);
                                                  // This is the last step, so only a row that survived
                                                  // every assignment above is added.
                                                  dt.Rows.Add(yenisatir);
                                             }
                                             catch (Exception ex)
                                             {
                                                  // The failing entry's message is logged and its row
                                                  // is dropped. The foreach then moves on to the next
                                                  // kayit.
                                                  eMetods.Logla(ex.Message, "", true);
                                             }
                                        }

                                   }
                              }

                              // This is the same positional walk as the gelir loop, over
                              // giderBelgeleri, and it runs only after every gelir document has
                              // been processed. Gelir rows therefore always come before gider rows
                              // in the table.
                              for (int i = 0; i <= gider_belge_sayisi; i++)
                              {   //Varsa Gider Belgeleri Liste sayfasına(Grid) Doldurulsun.
                                   // As in the gelir loop, belge[i] picks the i-th belge child of
                                   // each parent under giderBelgeleri.
                                   foreach (XmlElement belge in doc.SelectNodes(String.Format("//giderBelgeleri//belge[{0}]", i)))
                                   {
                                        // Numbering again restarts at 1 for each gider document.
                                        int satirsirasi = 1;
                                        // A fresh GUID is made for each gider document, so gider
                                        // and gelir documents never share a b_guid.
                                        string b_guid = eMetods.toStr(Guid.NewGuid()).ToUpper();
                                        // Like the gelir query, this path starts at the document
                                        // root, so it collects the kayit elements of every gider
                                        // belge at position i.
                                        foreach (XmlElement kayit in belge.SelectNodes(String.Format("//giderBelgeleri//belge[{0}]//kayit", i)))
                                        {  //Varsa Gider Belgeleri Liste sayfasına(Grid) Doldurulsun.
                                             // A failure inside this block drops only the current
                                             // gider entry.
                                             try
                                             {
                                                  // The row stays detached until Rows.Add at the end
                                                  // of the block.
                                                  DataRow yenisatir = dt.NewRow();
                                                  // RalvaroID is taken from the document here, as in
                                                  // the gelir loop, even though it is assigned in a
                                                  // different order.
                                                  yenisatir["RalvaroID"] = eMetods.Veri(belge["RalvaroID"]);
                                                  // The counter is incremented before the conversions,
                                                  // so a failed entry leaves a gap in s_kayitsirano
                                                  // here too.
                                                  yenisatir["s_kayitsirano"] = satirsirasi;
                                                  satirsirasi += 1;
                                                  yenisatir["b_guid"] = b_guid;
                                                  // -1 marks rows from giderBelgeleri.
                                                  yenisatir["b_gelirgider"] = -1;
                                                  yenisatir["b_belgeTarihi"] = eMetods.Veri(belge["kayitTarihi"]);
                                                  yenisatir["b_belgeSeriNo"] = eMetods.Veri(belge["belgeSeriNo"]);
                                                  yenisatir["b_belgeSiraNo"] = eMetods.Veri(belge["belgeSiraNo"]);
                                                  yenisatir["b_vergiDairesiKodu"] = eMetods.Veri(belge["vergiDairesiKodu"]);
                                                  // Gider rows get no value for b_nihaituketici or
                                                  // b_ulkeKodu, since neither is assigned in this
                                                  // loop.
                                                  yenisatir["b_tcknVkn"] = eMetods.Veri(belge["tcknVkn"]);
                                                  yenisatir["b_ad"] = eMetods.Veri(belge["ad"]);
                                                  yenisatir["b_soyad"] = eMetods.Veri(belge["soyad"]);
                                                  yenisatir["b_iade"] = eMetods.Veri(belge["iade"]);
                                                  yenisatir["b_adresBilgisi"] = eMetods.Veri(belge["adresBilgisi"]);
                                                  yenisatir["b_topluKayit"] = eMetods.Veri(belge["topluKayit"]);

                                                  // A non-numeric RalvaroKod throws here, and the
                                                  // entry is logged and skipped.
                                                  yenisatir["s_ralvaroKod"] = !eMetods.IsNull(eMetods.Veri(kayit["RalvaroKod"])) ? Convert.ToInt32(eMetods.Veri(kayit["RalvaroKod"])) : eMetods.Veri(kayit["RalvaroKod"]);
                                                  yenisatir["s_aciklama"] = eMetods.Veri(kayit["aciklama"]);
                                                  // As in the gelir loop, the monetary and quantity
                                                  // fields go through toStr and ToDecimalN, while
                                                  // codes and rates are stored as Veri returns them.
                                                  yenisatir["s_miktar"] = eMetods.toStr(eMetods.Veri(kayit["miktar"])).ToDecimalN();
                                                  yenisatir["s_birimKodu"] = eMetods.Veri(kayit["birimKodu"]);
                                                  yenisatir["s_birimFiyat"] = eMetods.toStr(eMetods.Veri(kayit["birimFiyat"])).ToDecimalN();
                                                  yenisatir["s_tutar"] = eMetods.toStr(eMetods.Veri(kayit["tutar"])).ToDecimalN();
                                                  yenisatir["s_gercekTutar"] = eMetods.toStr(eMetods.Veri(kayit["gercekTutar"])).ToDecimalN();
                                                  yenisatir["s_kdv"] = eMetods.toStr(eMetods.Veri(kayit["kdv"])).ToDecimalN();
                                                  yenisatir["s_kdvOrani"] = eMetods.toStr(eMetods.Veri(kayit["kdvOrani"])).ToDecimalN();
                                                  yenisatir["s_kismiTevkifatKodu"] = eMetods.Veri(kayit["kismiTevkifatKodu"]);
                                                  yenisatir["s_kismiTevkifatOrani"] = eMetods.Veri(kayit["kismiTevkifatOrani"]);
                                                  yenisatir["s_stopajKodu"] = eMetods.Veri(kayit["stopajKodu"]);
                                                  yenisatir["s_stopajOrani"] = eMetods.toStr(eMetods.Veri(kayit["stopajOrani"])).ToDecimalN();
                                                  yenisatir["s_stopajTutari"] = eMetods.toStr(eMetods.Veri(kayit["stopajTutari"])).ToDecimalN();
                                                  yenisatir["s_giderKayitTuruKodu"] = eMetods.Veri(kayit["giderKayitTuruKodu"]);
                                                  yenisatir["s_giderKayitAltTuruKodu"] = eMetods.Veri(kayit["giderKayitAltTuruKodu"]);
                                                  yenisatir["s_gelirKayitTuruKodu"] = eMetods.Veri(kayit["gelirKayitTuruKodu"]);
                                                  yenisatir["s_gelirKayitAltTuruKodu"] = eMetods.Veri(kayit["gelirKayitAltTuruKodu"]);
                                                  yenisatir["s_kismiIstisnaKodu"] = eMetods.Veri(kayit["kismiIstisnaKodu"]);
                                                  yenisatir["s_kismiIstisnaOrani"] = eMetods.Veri(kayit["kismiIstisnaOrani"]);
                                                  yenisatir["s_tamIstisnaKodu"] = eMetods.Veri(kayit["tamIstisnaKodu"]);
                                                  yenisatir["s_tamIstisnaOrani"] = eMetods.Veri(kayit["tamIstisnaOrani"]);
                                                  yenisatir["s_ihracKayitliTeslimKodu"] = eMetods.Veri(kayit["ihracKayitliTeslimKodu"]);
                                                  yenisatir["s_ihracKayitliTeslimOrani"] = eMetods.Veri(kayit["ihracKayitliTeslimOrani"]);
                                                  yenisatir["s_digerIadeHakkiKodu"] = eMetods.Veri(kayit["digerIadeHakkiKodu"]);
                                                  yenisatir["s_digerIadeHakkiOrani"] = eMetods.Veri(kayit["digerIadeHakkiOrani"]);
                                                  yenisatir["s_digerIslemlerKodu"] = eMetods.Veri(kayit["digerIslemlerKodu"]);
                                                  yenisatir["s_digerIslemlerOrani"] = eMetods.Veri(kayit["digerIslemlerOrani"]);
                                                  yenisatir["s_netDefterDegeri"] = eMetods.Veri(kayit["netDefterDegeri"]);
                                                  yenisatir["s_iadeKismiTevkifatKodu"] = eMetods.Veri(kayit["iadeKismiTevkifatKodu"]);
                                                  yenisatir["s_iadeKismiTevkifatOrani"] = eMetods.Veri(kayit["iadeKismiTevkifatOrani"]);
                                                  yenisatir["s_odemeTuruKodu"] = eMetods.Veri(kayit["odemeTuruKodu"]);
                                                  yenisatir["s_hesaplamaYontemiKodu"] = eMetods.Veri(kayit["hesaplamaYontemiKodu"]);
                                                  yenisatir["s_amortismanYontemiKodu"] = eMetods.Veri(kayit["amortismanYontemiKodu"]);
                                                  yenisatir["s_sabitKiymetTuruKodu"] = eMetods.Veri(kayit["sabitKiymetTuruKodu"]);

                                                  yenisatir["s_ozelKodKodu"] = eMetods.Veri(kayit["ozelKodKodu"]);
                                                  yenisatir["s_iktisadiKiymetKodu"] = eMetods.Veri(kayit["iktisadiKiymetKodu"]);
                                                  yenisatir["s_tevkifatDurumKodu"] = eMetods.Veri(kayit["tevkifatDurumKodu"]);
                                                  yenisatir["s_alisTuruKodu"] = eMetods.Veri(kayit["alisTuruKodu"]);
                                                  yenisatir["s_satisTuruKodu"] = eMetods.Veri(kayit["satisTuruKodu"]);
                                                  yenisatir["s_damgaVergisiKodu"] = eMetods.Veri(kayit["damgaVergisiKodu"]);
                                                  // The document-level count and totals are repeated
                                                  // on every entry row of this gider document.
                                                  yenisatir["b_belgeAdedi"] = eMetods.Veri(belge["belgeAdedi"]);
                                                  yenisatir["b_krediKartiTutari"] = eMetods.toStr(eMetods.Veri(belge["krediKartiTutari"])).ToDecimalN();
                                                  yenisatir["b_belgeTutari"] = eMetods.toStr(eMetods.Veri(belge["belgeTutari"])).ToDecimalN();
                                                  yenisatir["b_giderBelgeTuruKodu"] = eMetods.Veri(belge["giderBelgeTuruKodu"]);
                                                  yenisatir["b_gelirBelgeTuruKodu"] = eMetods.Veri(belge["gelirBelgeTuruKodu"]);
                                                  //SabıtKıymetAdı ve İktisadiKıymetKodu UC te Değerleri Okunuyor ve Ona Bakarak Insert_ENT Sabit Kıymet Diğer veriler kayıt ediliyor.
                                                  yenisatir["s_sabitKiymetAdi"] = eMetods.Veri(kayit["sabitKiymetAdi"]);
                                                  yenisatir["s_iktisadiKiymetKodu"] = eMetods.Veri(kayit["iktisadiKiymetKodu"]);
                                                  yenisatir["s_sabitKiymetKodu"] = eMetods.Veri(kayit["sabitKiymetKodu"]);
                                                  // s_donemKodu is set at the end of this block
                                                  // instead of among the other code fields, but it
                                                  // still lands on the same row before Rows.Add.
                                                  yenisatir["s_donemKodu"] = eMetods.Veri(kayit["donemKodu"]);
                                                  // Only an entry that passed every assignment above
                                                  // becomes a row.
                                                  dt.Rows.Add(yenisatir);
                                             }
                                             catch (Exception ex)
                                             {
                                                  // The gider entry's error is logged and the loop
                                                  // continues with the next kayit.
                                                  eMetods.Logla(ex.Message, "", true);
                                             }
                                        }

                                   }
                              }
                         }
                         //İşlemi Geriye Gönder
                         Veriler = dt;
                    }
                    else
                    { oDialog.Goster(String.Format("{0} Dosyası  bulunamadı!", cDefterBeyan.Kullanici_Bilgileri.DosyaAdi), "Dikkat", MessageBoxButtons.OK, false); }
               }
               catch (XmlException ex)
               { eMetods.Logla(ex.Message, "XML Okuma Hatası\nGeçersiz karakterler var veya uyumsuz!", true); }
               catch (Exception ex)
               { eMetods.Logla(ex.Message, "Error", false); }
          }
     }
}
