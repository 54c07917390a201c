/*
 * Reads income and expense documents from an XML file into a grid and sends them one document at a
 * time to the Defter Beyan service through clsDefterBeyan. On Load, a worker thread parses the
 * file named by Kullanici_Bilgileri.DosyaAdi into the table built by DataTableHazirla. Each kayit
 * line becomes one row, and all lines of a document share a generated b_guid. The UI thread pumps
 * messages until the parse ends and then binds the table to grid_DefterBeyan. Sending logs in,
 * asks for confirmation, regroups rows by b_guid into gider or gelir payloads and posts each as
 * JSON. The outcome goes back into the Bilgi and Sonuc cells and into a result file, and the grid
 * can also be exported to an xlsx sheet.
 */
using System ;
using System.Collections.Generic ;
using System.ComponentModel ;
using System.Data ;
using System.Data.SQLite ;
using System.Drawing ;
using System.IO ;
using System.Linq ;
using System.Text ;
using System.Threading ;
using System.Windows.Forms ;
using System.Xml ;
using System.Xml.Xsl ;

using Newtonsoft.Json ;
using Newtonsoft.Json.Linq ;
using OfficeOpenXml ;
using OfficeOpenXml.Style ;

using DalnoTra.Class ;
using DalnoTra.Forms ;

namespace DalnoTra.f_UserControls
{
	public partial class uc_DefterBeyan:System.Windows.Forms.UserControl
	{
		/// <summary>
		/// The form passed to the constructor. The same form is also handed to the clsDefterBeyan
		/// helper when it is created, so both hold the same owner.
		/// </summary>
		private Form GonderenForm ;
		private bool Yuklendi ;
		/// <summary>
		/// The service helper created in the constructor. Every other method reads user settings
		/// from its Kullanici_Bilgileri (input and result file names, API keys, portal credentials,
		/// book type) and calls it for login, book switching, sending and logout. It must therefore
		/// exist before the Load handler runs.
		/// </summary>
		private clsDefterBeyan cDefterBeyan ;
		private bool Sisteme_Kayit_AktarildiMi ;
		/// <summary>
		/// Rows read from the XML file. It is assigned only at the end of a complete read in
		/// Dosyadaki_Verileri_Al, which runs on a worker thread, and the Load handler binds it to
		/// the grid after that thread has ended. It stays null when the file is missing or the read
		/// throws before the assignment, and the grid is then bound to nothing.
		/// </summary>
		DataTable Veriler ;
		private DataTable dtDefterBeyan ;
		private IContainer components ;
		private Panel paneust ;
		private DateTimePicker date_baslangic ;
		private ToolStrip toolStrip1 ;
		private Panel panel1 ;
		private Panel panel_ic ;
		private Panel panel2 ;
		private Label label2 ;
		private StatusStrip statusStrip1 ;
		private Panel panel4 ;
		/// <summary>
		/// The main grid. Each row is one kayit line; columns prefixed colb_ repeat document-level
		/// values and cols_ columns hold line values. Rows of the same document share the hidden
		/// colb_guid value, which the send loop uses to collect a document's lines again into one
		/// payload.
		/// </summary>
		private DataGridView grid_DefterBeyan ;
		private ToolStripSeparator toolStripSeparator7 ;
		private DataSet dataSet1 ;
		private DataTable dataTable1 ;
		private DataColumn dataColumn1 ;
		private DataColumn dataColumn2 ;
		/// <summary>
		/// Bound to b_gelirgider. It holds 1 for lines read from gelirBelgeleri and -1 for lines
		/// read from giderBelgeleri. The send loop casts this value to clsDefterBeyan.Defter_Islemi
		/// to decide which payload type to build for the document.
		/// </summary>
		private DataGridViewComboBoxColumn colb_gelirgider ;
		private DataGridViewTextBoxColumn colRalvaroID ;
		private DataGridViewCheckBoxColumn colisaret ;
		/// <summary>
		/// Bound to b_bilgi, the per-line send status taken from the Durumlar enum. It is empty
		/// after loading. The send loop sets it to Hatali on a service error and to Gonderildi on
		/// success, and rows already at Gonderildi are skipped by later send runs.
		/// </summary>
		private DataGridViewComboBoxColumn colbilgi ;
		/// <summary>
		/// Bound to b_sonuc. After a send it holds either the service's error message or the id the
		/// service returned for the document. The designer hides it; the first error makes it
		/// visible.
		/// </summary>
		private DataGridViewTextBoxColumn colsonuckod ;
		/// <summary>
		/// Bound to b_guid, the per-document key generated while reading the file. It is hidden,
		/// but the send loop needs it to find all lines of a document and to record which documents
		/// were already handled in a run.
		/// </summary>
		private DataGridViewTextBoxColumn colb_guid ;
		private DataGridViewTextBoxColumn cols_kayitsirano ;
		private DataGridViewCheckBoxColumn colb_nihaituketici ;
		private DataGridViewTextBoxColumn colb_ad ;
		private DataGridViewTextBoxColumn colb_soyad ;
		private DataGridViewTextBoxColumn colb_tcknVkn ;
		private DataGridViewTextBoxColumn colb_vergiDairesiKodu ;
		private DataGridViewTextBoxColumn colb_belgeTarihi ;
		private DataGridViewTextBoxColumn colb_belgeSeriNo ;
		private DataGridViewTextBoxColumn colb_belgeSiraNo ;
		private DataGridViewCheckBoxColumn colb_iade ;
		private DataGridViewTextBoxColumn colb_adresBilgisi ;
		private DataGridViewTextBoxColumn b_topluKayit ;
		private DataGridViewTextBoxColumn cols_aciklama ;
		private DataGridViewTextBoxColumn cols_miktar ;
		private DataGridViewTextBoxColumn cols_birimKodu ;
		private DataGridViewTextBoxColumn cols_birimFiyat ;
		private DataGridViewTextBoxColumn cols_tutar ;
		private DataGridViewTextBoxColumn cols_gercekTutar ;
		private DataGridViewTextBoxColumn cols_kdvOrani ;
		private DataGridViewTextBoxColumn cols_kdv ;
		private DataGridViewTextBoxColumn cols_kismiTevkifatKodu ;
		private DataGridViewTextBoxColumn cols_kismiTevkifatOrani ;
		private DataGridViewTextBoxColumn cols_stopajKodu ;
		private DataGridViewTextBoxColumn cols_stopajOrani ;
		private DataGridViewTextBoxColumn cols_stopajTutari ;
		private DataGridViewTextBoxColumn colb_belgeTutari ;
		private DataGridViewTextBoxColumn Column1bosz ;
		/// <summary>
		/// Combo column bound to s_ralvaroKod and filled from GelirGiderKodlari, so the integer
		/// code is shown as its description. The send loop also compares this cell's text with the
		/// service sale codes 200020000 and 200020001.
		/// </summary>
		private DataGridViewComboBoxColumn cols_ralvaroKod ;
		private DataGridViewTextBoxColumn Column1boss ;
		private DataGridViewComboBoxColumn colb_giderBelgeTuruKodu ;
		private DataGridViewTextBoxColumn cols_giderKayitTuruKodu ;
		private DataGridViewTextBoxColumn cols_giderKayitAltTuruKodu ;
		private DataGridViewComboBoxColumn cols_alisTuruKodu ;
		private DataGridViewTextBoxColumn Column1bos ;
		private DataGridViewComboBoxColumn colb_gelirBelgeTuruKodu ;
		private DataGridViewTextBoxColumn cols_gelirKayitTuruKodu ;
		private DataGridViewTextBoxColumn cols_gelirKayitAltTuruKodu ;
		private DataGridViewComboBoxColumn cols_satisTuruKodu ;
		private DataGridViewTextBoxColumn Column1bos3 ;
		private DataGridViewTextBoxColumn cols_kismiIstisnaKodu ;
		private DataGridViewTextBoxColumn cols_kismiIstisnaOrani ;
		private DataGridViewTextBoxColumn cols_tamIstisnaKodu ;
		private DataGridViewTextBoxColumn cols_tamIstisnaOrani ;
		private DataGridViewTextBoxColumn cols_ihracKayitliTeslimKodu ;
		private DataGridViewTextBoxColumn cols_digerIadeHakkiKodu ;
		private DataGridViewTextBoxColumn cols_digerIadeHakkiOrani ;
		private DataGridViewTextBoxColumn cols_digerIslemlerKodu ;
		private DataGridViewTextBoxColumn cols_digerIslemlerOrani ;
		private DataGridViewTextBoxColumn cols_netDefterDegeri ;
		private DataGridViewTextBoxColumn cols_odemeTuruKodu ;
		private DataGridViewTextBoxColumn cols_hesaplamaYontemiKodu ;
		private DataGridViewTextBoxColumn cols_amortismanYontemiKodu ;
		private DataGridViewTextBoxColumn cols_sabitKiymetTuruKodu ;
		private DataGridViewTextBoxColumn cols_ozelKodKodu ;
		private DataGridViewTextBoxColumn cols_kodu ;
		private DataGridViewTextBoxColumn cols_adi ;
		private DataGridViewTextBoxColumn cols_iktisadiKiymetKodu ;
		private DataGridViewTextBoxColumn cols_tevkifatDurumKodu ;
		private DataGridViewTextBoxColumn cols_damgaVergisiKodu ;
		private DataGridViewTextBoxColumn b_belgeAdedi ;
		private DataGridViewTextBoxColumn colb_krediKartiTutari ;
		/// <summary>
		/// Toolbar button that opens the portal site after a credential check and a confirmation;
		/// see toolStripButton1_Click.
		/// </summary>
		private ToolStripButton toolStripButton1 ;
		private ContextMenuStrip menu_liste ;
		private ToolStripSeparator toolStripSeparator2 ;
		private ToolStripMenuItem exceleGönderToolStripMenuItem ;
		private Label lbl_musteriadi ;
		/// <summary>
		/// Drop-down on the toolbar holding the Kayıtları Gönder and Oturum Kurtar items; the send
		/// work starts from the item handler.
		/// </summary>
		private ToolStripDropDownButton btn_KayitlariGonder ;
		private ToolStripMenuItem kayıtlarıGönderToolStripMenuItem ;
		private ToolStripMenuItem oturumKurtarToolStripMenuItem ;
		/// <summary>
		/// Shows the book type stored in Kullanici_Bilgileri.Defter_Turu. The designer disables it,
		/// and the send loop reads the book type from the settings, not from this box, so it only
		/// displays the value.
		/// </summary>
		private ComboBox cb_defter_turu ;
		private Label label1 ;
		private bool IlkAcilis = true ;

		/// <summary>
		/// Creates the designer controls first, because the next lines use grid_DefterBeyan. It
		/// then keeps the caller form, turns on double buffering for the grid and for the control
		/// itself to reduce flicker on the wide grid, and creates the clsDefterBeyan helper with
		/// the same form.
		/// </summary>
		public uc_DefterBeyan ( Form G )
		{
			InitializeComponent ( ) ;
			GonderenForm = G ;
			Yuklendi = true ;
			eMetods.DoubleBuffer ( grid_DefterBeyan ) ;
			DoubleBuffered = true ;
			cDefterBeyan = new clsDefterBeyan ( G ) ;
		}

		/// <summary>
		/// Dosyadan Verileri çeker.
		/// </summary>
		public void Dosyadaki_Verileri_Al ( )
		{
			// Runs on the worker thread started by the Load handler. It reads
			// Kullanici_Bilgileri.DosyaAdi and turns each kayit line of every belge into one row
			// of a fresh table. The table is published through Veriler only after both the income
			// and expense sections are read. A missing file shows a message and leaves Veriler as
			// it was.
			try
			{
				// A new empty table with the full schema is made on each call, so the rows are
				// built from scratch rather than added to earlier ones.
				DataTable table = DataTableHazirla ( ) ;
				if ( File.Exists ( cDefterBeyan.Kullanici_Bilgileri.DosyaAdi ) )
				{
					// Code page 857, the Turkish OEM page, is the decoding used unless the file
					// starts with a byte order mark; the third argument lets such a mark choose
					// the encoding. Because the document is loaded from a TextReader, the encoding
					// in the file's XML declaration does not change this decoding.
					using ( StreamReader sr = new StreamReader ( cDefterBeyan.Kullanici_Bilgileri.DosyaAdi , Encoding.GetEncoding ( 857 ) , true ) )
					{
						System.Xml.XmlDocument doc = new XmlDocument ( ) ;
						// With no resolver, external resources that the file refers to, such as a
						// DTD, are not fetched while loading.
						doc.XmlResolver = null ;
						doc.Load ( sr ) ;

						// Counts of belge elements under each section, taken once; they give the
						// upper bound of the position loops below.
						int gelirBelgeSayisi = doc.SelectNodes ( "//gelirBelgeleri//belge" ).Count ;
						int giderBelgeSayisi = doc.SelectNodes ( "//giderBelgeleri//belge" ).Count ;

						#region Gelir Belgeleri
						// Each pass selects belge elements by their XPath position. Every kayit
						// line found for a selected belge becomes one table row carrying that
						// belge's document-level values.
						for ( int i = 0 ; i <= gelirBelgeSayisi ; i++ )
						{
							//Gelir Belgeleri
							foreach ( XmlElement node in doc.SelectNodes ( string.Format ( "//gelirBelgeleri//belge[{0}]" , i ) ) )
							{
								// Line counter within one document, stored in s_kayitsirano and
								// shown in the SN column. The first kayit gets 1, the next 2, and
								// so on, and it starts again at 1 for each belge.
								int sira = 1 ;
								// The upper-case GUID text becomes b_guid on every line of this
								// belge. It is the key the send loop later uses to collect the
								// document's lines into one payload and to send each document only
								// once per run.
								string id = eMetods.toStr ( Guid.NewGuid ( ) ).ToUpper ( ) ; // her belged birden fazla kaza olacağı için
								foreach ( XmlElement node_ in node.SelectNodes ( string.Format ( "//gelirBelgeleri//belge[{0}]//kayit" , i ) ) )
								{
									// Each line has its own try. A line whose value cannot be
									// stored, for example text that does not convert to the
									// column's type, is logged and dropped, while the remaining
									// lines of the document are still read.
									try
									{
										DataRow dr = table.NewRow ( ) ;
										dr [ "s_kayitsirano" ] = sira ;
										sira++ ;
										dr [ "b_guid" ] = id ;
										// Marks the row as income; the expense loop stores -1 here
										// instead. The +/- column and the send loop both read this
										// value.
										dr [ "b_gelirgider" ] = 1 ;
										// Document-level b_ fields come from node, the belge
										// element, and line-level s_ fields come from node_, the
										// kayit element. Every line of a document therefore
										// repeats the same b_ values.
										dr [ "RalvaroID" ] = eMetods.Veri ( node [ "RalvaroID" ] ) ;
										// The stored flag follows the file's nihaiTuketici
										// value; an empty value is stored as false.
										dr [ "b_nihaituketici" ] = ! eMetods.BosveyaNull ( eMetods.toStr ( eMetods.Veri ( node [ "nihaiTuketici" ] ) ) ) && Convert.ToBoolean ( eMetods.toStr ( eMetods.Veri ( node [ "nihaiTuketici" ] ) ) ) ;
										// The file's kayitTarihi is stored as the document date in
										// b_belgeTarihi. The send loop later sends this single
										// value as both belgeTarihi and kayitTarihi.
										dr [ "b_belgeTarihi" ] = eMetods.Veri ( node [ "kayitTarihi" ] ) ;
										dr [ "b_belgeSeriNo" ] = eMetods.Veri ( node [ "belgeSeriNo" ] ) ;
										dr [ "b_belgeSiraNo" ] = eMetods.Veri ( node [ "belgeSiraNo" ] ) ;
										dr [ "b_vergiDairesiKodu" ] = eMetods.Veri ( node [ "vergiDairesiKodu" ] ) ;
										dr [ "b_tcknVkn" ] = eMetods.Veri ( node [ "tcknVkn" ] ) ;
										dr [ "b_ad" ] = eMetods.Veri ( node [ "ad" ] ) ;
										dr [ "b_soyad" ] = eMetods.Veri ( node [ "soyad" ] ) ;
										dr [ "b_iade" ] = eMetods.Veri ( node [ "iade" ] ) ;
										dr [ "b_adresBilgisi" ] = eMetods.Veri ( node [ "adresBilgisi" ] ) ;
										dr [ "b_topluKayit" ] = eMetods.Veri ( node [ "topluKayit" ] ) ;

										// A present RalvaroKod is converted to Int32 so it matches
										// the int column and the integer keys of the
										// GelirGiderKodlari list. Text that is not an integer
										// makes Convert throw, and the per-line catch drops the
										// line.
										dr [ "s_ralvaroKod" ] = ( ! eMetods.IsNull ( eMetods.Veri ( node_ [ "RalvaroKod" ] ) ) ) ? Convert.ToInt32 ( eMetods.Veri ( node_ [ "RalvaroKod" ] ) ) : eMetods.Veri ( node_ [ "RalvaroKod" ] ) ;
										dr [ "s_aciklama" ] = eMetods.Veri ( node_ [ "aciklama" ] ) ;
										// Amount and rate fields are turned into numbers with
										// toStr and the ToDecimalN extension before being stored
										// in the typed columns.
										dr [ "s_miktar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "miktar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_birimKodu" ] = eMetods.Veri ( node_ [ "birimKodu" ] ) ;
										dr [ "s_birimFiyat" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "birimFiyat" ] ) ).ToDecimalN ( ) ;
										dr [ "s_tutar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "tutar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_gercekTutar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "gercekTutar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kdv" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "kdv" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kdvOrani" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "kdvOrani" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kismiTevkifatKodu" ] = eMetods.Veri ( node_ [ "kismiTevkifatKodu" ] ) ;
										dr [ "s_kismiTevkifatOrani" ] = eMetods.Veri ( node_ [ "kismiTevkifatOrani" ] ) ;
										dr [ "s_stopajKodu" ] = eMetods.Veri ( node_ [ "stopajKodu" ] ) ;
										dr [ "s_stopajOrani" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "stopajOrani" ] ) ).ToDecimalN ( ) ;
										dr [ "s_stopajTutari" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "stopajTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "s_giderKayitTuruKodu" ] = eMetods.Veri ( node_ [ "giderKayitTuruKodu" ] ) ;
										dr [ "s_giderKayitAltTuruKodu" ] = eMetods.Veri ( node_ [ "giderKayitAltTuruKodu" ] ) ;
										dr [ "s_gelirKayitTuruKodu" ] = eMetods.Veri ( node_ [ "gelirKayitTuruKodu" ] ) ;
										dr [ "s_gelirKayitAltTuruKodu" ] = eMetods.Veri ( node_ [ "gelirKayitAltTuruKodu" ] ) ;
										dr [ "s_kismiIstisnaKodu" ] = eMetods.Veri ( node_ [ "kismiIstisnaKodu" ] ) ;
										dr [ "s_kismiIstisnaOrani" ] = eMetods.Veri ( node_ [ "kismiIstisnaOrani" ] ) ;
										dr [ "s_tamIstisnaKodu" ] = eMetods.Veri ( node_ [ "tamIstisnaKodu" ] ) ;
										dr [ "s_tamIstisnaOrani" ] = eMetods.Veri ( node_ [ "tamIstisnaOrani" ] ) ;
										dr [ "s_ihracKayitliTeslimKodu" ] = eMetods.Veri ( node_ [ "ihracKayitliTeslimKodu" ] ) ;
										dr [ "s_ihracKayitliTeslimOrani" ] = eMetods.Veri ( node_ [ "ihracKayitliTeslimOrani" ] ) ;
										dr [ "s_digerIadeHakkiKodu" ] = eMetods.Veri ( node_ [ "digerIadeHakkiKodu" ] ) ;
										dr [ "s_digerIadeHakkiOrani" ] = eMetods.Veri ( node_ [ "digerIadeHakkiOrani" ] ) ;
										dr [ "s_digerIslemlerKodu" ] = eMetods.Veri ( node_ [ "digerIslemlerKodu" ] ) ;
										dr [ "s_digerIslemlerOrani" ] = eMetods.Veri ( node_ [ "digerIslemlerOrani" ] ) ;
										dr [ "s_netDefterDegeri" ] = eMetods.Veri ( node_ [ "netDefterDegeri" ] ) ;
										dr [ "s_iadeKismiTevkifatKodu" ] = eMetods.Veri ( node_ [ "iadeKismiTevkifatKodu" ] ) ;
										dr [ "s_iadeKismiTevkifatOrani" ] = eMetods.Veri ( node_ [ "iadeKismiTevkifatOrani" ] ) ;
										dr [ "s_odemeTuruKodu" ] = eMetods.Veri ( node_ [ "odemeTuruKodu" ] ) ;
										dr [ "s_hesaplamaYontemiKodu" ] = eMetods.Veri ( node_ [ "hesaplamaYontemiKodu" ] ) ;
										dr [ "s_amortismanYontemiKodu" ] = eMetods.Veri ( node_ [ "amortismanYontemiKodu" ] ) ;
										dr [ "s_sabitKiymetTuruKodu" ] = eMetods.Veri ( node_ [ "sabitKiymetTuruKodu" ] ) ;
										dr [ "s_ozelKodKodu" ] = eMetods.Veri ( node_ [ "ozelKodKodu" ] ) ;
										dr [ "s_kodu" ] = eMetods.Veri ( node_ [ "kodu" ] ) ;
										dr [ "s_adi" ] = eMetods.Veri ( node_ [ "adi" ] ) ;
										dr [ "s_iktisadiKiymetKodu" ] = eMetods.Veri ( node_ [ "iktisadiKiymetKodu" ] ) ;
										dr [ "s_tevkifatDurumKodu" ] = eMetods.Veri ( node_ [ "tevkifatDurumKodu" ] ) ;

										dr [ "s_alisTuruKodu" ] = eMetods.Veri ( node_ [ "alisTuruKodu" ] ) ;
										dr [ "s_satisTuruKodu" ] = eMetods.Veri ( node_ [ "satisTuruKodu" ] ) ;

										dr [ "s_damgaVergisiKodu" ] = eMetods.Veri ( node_ [ "damgaVergisiKodu" ] ) ;

										// The count and totals are document-level and are read
										// from the belge element after the line fields. The send
										// loop uses b_belgeAdedi only for expense documents of
										// type 1000.
										dr [ "b_belgeAdedi" ] = eMetods.Veri ( node [ "belgeAdedi" ] ) ;
										dr [ "b_krediKartiTutari" ] = eMetods.toStr ( eMetods.Veri ( node [ "krediKartiTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "b_belgeTutari" ] = eMetods.toStr ( eMetods.Veri ( node [ "belgeTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "b_giderBelgeTuruKodu" ] = eMetods.Veri ( node [ "giderBelgeTuruKodu" ] ) ;
										dr [ "b_gelirBelgeTuruKodu" ] = eMetods.Veri ( node [ "gelirBelgeTuruKodu" ] ) ;
										// The row is added only after every field has been set, so
										// a failure on any single field leaves out the whole line.
										table.Rows.Add ( dr ) ;
									}
									catch ( Exception ex )
									{
										eMetods.Logla ( ex.Message , "" , true ) ;
									}
								}
							}
						}
						#endregion

						#region gider Belgeleri
						// Same walk for expense documents. The differences are that b_gelirgider
						// is -1 and that no nihaiTuketici value is read, so the N.Tük column stays
						// empty for expense rows.
						for ( int i = 0 ; i <= giderBelgeSayisi ; i++ )
						{
							//Gider Belgeleri
							foreach ( XmlElement node in doc.SelectNodes ( string.Format ( "//giderBelgeleri//belge[{0}]" , i ) ) )
							{
								int sira = 1 ;
								string id = eMetods.toStr ( Guid.NewGuid ( ) ).ToUpper ( ) ; // her belged birden fazla kaza olacağı için
								foreach ( XmlElement node_ in node.SelectNodes ( string.Format ( "//giderBelgeleri//belge[{0}]//kayit" , i ) ) )
								{
									try
									{
										DataRow dr = table.NewRow ( ) ;
										// The field order here differs from the income loop. The
										// values set are the same, except for b_gelirgider and
										// b_nihaituketici.
										dr [ "RalvaroID" ] = eMetods.Veri ( node [ "RalvaroID" ] ) ;
										dr [ "s_kayitsirano" ] = sira ;
										sira++ ;
										dr [ "b_guid" ] = id ;
										// Marks the row as an expense; the send loop's switch
										// branches on this value.
										dr [ "b_gelirgider" ] = -1 ;

										dr [ "b_belgeTarihi" ] = eMetods.Veri ( node [ "kayitTarihi" ] ) ;
										dr [ "b_belgeSeriNo" ] = eMetods.Veri ( node [ "belgeSeriNo" ] ) ;
										dr [ "b_belgeSiraNo" ] = eMetods.Veri ( node [ "belgeSiraNo" ] ) ;
										dr [ "b_vergiDairesiKodu" ] = eMetods.Veri ( node [ "vergiDairesiKodu" ] ) ;
										dr [ "b_tcknVkn" ] = eMetods.Veri ( node [ "tcknVkn" ] ) ;
										dr [ "b_ad" ] = eMetods.Veri ( node [ "ad" ] ) ;
										dr [ "b_soyad" ] = eMetods.Veri ( node [ "soyad" ] ) ;
										dr [ "b_iade" ] = eMetods.Veri ( node [ "iade" ] ) ;
										dr [ "b_adresBilgisi" ] = eMetods.Veri ( node [ "adresBilgisi" ] ) ;
										dr [ "b_topluKayit" ] = eMetods.Veri ( node [ "topluKayit" ] ) ;

										dr [ "s_ralvaroKod" ] = ( ! eMetods.IsNull ( eMetods.Veri ( node_ [ "RalvaroKod" ] ) ) ) ? Convert.ToInt32 ( eMetods.Veri ( node_ [ "RalvaroKod" ] ) ) : eMetods.Veri ( node_ [ "RalvaroKod" ] ) ;
										dr [ "s_aciklama" ] = eMetods.Veri ( node_ [ "aciklama" ] ) ;
										dr [ "s_miktar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "miktar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_birimKodu" ] = eMetods.Veri ( node_ [ "birimKodu" ] ) ;
										dr [ "s_birimFiyat" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "birimFiyat" ] ) ).ToDecimalN ( ) ;
										dr [ "s_tutar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "tutar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_gercekTutar" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "gercekTutar" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kdv" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "kdv" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kdvOrani" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "kdvOrani" ] ) ).ToDecimalN ( ) ;
										dr [ "s_kismiTevkifatKodu" ] = eMetods.Veri ( node_ [ "kismiTevkifatKodu" ] ) ;
										dr [ "s_kismiTevkifatOrani" ] = eMetods.Veri ( node_ [ "kismiTevkifatOrani" ] ) ;
										dr [ "s_stopajKodu" ] = eMetods.Veri ( node_ [ "stopajKodu" ] ) ;
										dr [ "s_stopajOrani" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "stopajOrani" ] ) ).ToDecimalN ( ) ;
										dr [ "s_stopajTutari" ] = eMetods.toStr ( eMetods.Veri ( node_ [ "stopajTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "s_giderKayitTuruKodu" ] = eMetods.Veri ( node_ [ "giderKayitTuruKodu" ] ) ;
										dr [ "s_giderKayitAltTuruKodu" ] = eMetods.Veri ( node_ [ "giderKayitAltTuruKodu" ] ) ;
										dr [ "s_gelirKayitTuruKodu" ] = eMetods.Veri ( node_ [ "gelirKayitTuruKodu" ] ) ;
										dr [ "s_gelirKayitAltTuruKodu" ] = eMetods.Veri ( node_ [ "gelirKayitAltTuruKodu" ] ) ;
										dr [ "s_kismiIstisnaKodu" ] = eMetods.Veri ( node_ [ "kismiIstisnaKodu" ] ) ;
										dr [ "s_kismiIstisnaOrani" ] = eMetods.Veri ( node_ [ "kismiIstisnaOrani" ] ) ;
										dr [ "s_tamIstisnaKodu" ] = eMetods.Veri ( node_ [ "tamIstisnaKodu" ] ) ;
										dr [ "s_tamIstisnaOrani" ] = eMetods.Veri ( node_ [ "tamIstisnaOrani" ] ) ;
										dr [ "s_ihracKayitliTeslimKodu" ] = eMetods.Veri ( node_ [ "ihracKayitliTeslimKodu" ] ) ;
										dr [ "s_ihracKayitliTeslimOrani" ] = eMetods.Veri ( node_ [ "ihracKayitliTeslimOrani" ] ) ;
										dr [ "s_digerIadeHakkiKodu" ] = eMetods.Veri ( node_ [ "digerIadeHakkiKodu" ] ) ;
										dr [ "s_digerIadeHakkiOrani" ] = eMetods.Veri ( node_ [ "digerIadeHakkiOrani" ] ) ;
										dr [ "s_digerIslemlerKodu" ] = eMetods.Veri ( node_ [ "digerIslemlerKodu" ] ) ;
										dr [ "s_digerIslemlerOrani" ] = eMetods.Veri ( node_ [ "digerIslemlerOrani" ] ) ;
										dr [ "s_netDefterDegeri" ] = eMetods.Veri ( node_ [ "netDefterDegeri" ] ) ;
										dr [ "s_iadeKismiTevkifatKodu" ] = eMetods.Veri ( node_ [ "iadeKismiTevkifatKodu" ] ) ;
										dr [ "s_iadeKismiTevkifatOrani" ] = eMetods.Veri ( node_ [ "iadeKismiTevkifatOrani" ] ) ;
										dr [ "s_odemeTuruKodu" ] = eMetods.Veri ( node_ [ "odemeTuruKodu" ] ) ;
										dr [ "s_hesaplamaYontemiKodu" ] = eMetods.Veri ( node_ [ "hesaplamaYontemiKodu" ] ) ;
										dr [ "s_amortismanYontemiKodu" ] = eMetods.Veri ( node_ [ "amortismanYontemiKodu" ] ) ;
										dr [ "s_sabitKiymetTuruKodu" ] = eMetods.Veri ( node_ [ "sabitKiymetTuruKodu" ] ) ;
										dr [ "s_ozelKodKodu" ] = eMetods.Veri ( node_ [ "ozelKodKodu" ] ) ;
										dr [ "s_kodu" ] = eMetods.Veri ( node_ [ "kodu" ] ) ;
										dr [ "s_adi" ] = eMetods.Veri ( node_ [ "adi" ] ) ;
										dr [ "s_iktisadiKiymetKodu" ] = eMetods.Veri ( node_ [ "iktisadiKiymetKodu" ] ) ;
										dr [ "s_tevkifatDurumKodu" ] = eMetods.Veri ( node_ [ "tevkifatDurumKodu" ] ) ;

										dr [ "s_alisTuruKodu" ] = eMetods.Veri ( node_ [ "alisTuruKodu" ] ) ;
										dr [ "s_satisTuruKodu" ] = eMetods.Veri ( node_ [ "satisTuruKodu" ] ) ;

										dr [ "s_damgaVergisiKodu" ] = eMetods.Veri ( node_ [ "damgaVergisiKodu" ] ) ;

										dr [ "b_belgeAdedi" ] = eMetods.Veri ( node [ "belgeAdedi" ] ) ;
										dr [ "b_krediKartiTutari" ] = eMetods.toStr ( eMetods.Veri ( node [ "krediKartiTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "b_belgeTutari" ] = eMetods.toStr ( eMetods.Veri ( node [ "belgeTutari" ] ) ).ToDecimalN ( ) ;
										dr [ "b_giderBelgeTuruKodu" ] = eMetods.Veri ( node [ "giderBelgeTuruKodu" ] ) ;
										dr [ "b_gelirBelgeTuruKodu" ] = eMetods.Veri ( node [ "gelirBelgeTuruKodu" ] ) ;
										table.Rows.Add ( dr ) ;
									}
									catch ( Exception ex )
									{
										eMetods.Logla ( ex.Message , "" , true ) ;
									}
								}
							}
						}
						#endregion
					}
					// Assigned only here, after both sections have been read. An exception that
					// escapes to the outer catches therefore never publishes a partly built table.
					Veriler = table ;
				}
				else oDialog.Goster (
				  string.Format ( "{0} Dosyası  bulunamadı!" , cDefterBeyan.Kullanici_Bilgileri.DosyaAdi )
				  , "Dikkat" , MessageBoxButtons.OK , false ) ;
			}
			catch ( XmlException ex )
			{
				// A file that is not well-formed XML ends here. Veriler keeps its previous value,
				// which is null on the first load, so the grid shows no rows.
				eMetods.Logla ( ex.Message , "XML Okuma Hatası\nGeçersiz karakterler var veya uyumsuz!" , true ) ;
			}
			catch ( Exception ex )
			{
				eMetods.Logla ( ex.Message , "Error" , false ) ;
			}
		}

		/// <summary>
		/// Runs when the control first loads. It sets the period display, fills the enum combos,
		/// removes the previous result file and reads the input file on a worker thread while a
		/// wait screen is shown. It then binds the rows and fills the lookup lists of the code
		/// combo columns.
		/// </summary>
		private void ucDefterByn_Load ( object sender , EventArgs e )
		{
			try
			{
				// Shows the first day of the program's current year and month. Convert.ToInt32
				// throws for non-numeric ProgramTanimlar values, which sends the whole Load into
				// its catch before the file is read.
				date_baslangic.Value = new DateTime (
				  Convert.ToInt32 ( ProgramTanimlar.Yil )
				  , Convert.ToInt32 ( ProgramTanimlar.Ay )
				  , 1
				  ) ;
				// Replaces the designer's month-only format, so the period shows both the month
				// name and the year.
				date_baslangic.CustomFormat = "MMMM yyyy" ;
				date_baslangic.Format = DateTimePickerFormat.Custom ;

				// Gives the +/- and Bilgi combo columns their items from the Defter_Islemi and
				// Durumlar enums. The stored integers in those cells are then shown as names.
				eMetods.EnumDoldur<clsDefterBeyan.Defter_Islemi> ( colb_gelirgider , clsDefterBeyan.Defter_Islemi.Gelir ) ;
				eMetods.EnumDoldur<Durumlar> ( colbilgi , Durumlar.Bekliyor ) ;
				lbl_musteriadi.Text = string.Format ( "[{0}]" , cDefterBeyan.Kullanici_Bilgileri.FirmaUnvani ) ;

				//Defter Türü
				eMetods.EnumDoldur ( cb_defter_turu , clsDefterBeyan.Gonderim_Defter_Tur_2.SM ) ;
				// The stored book type is converted to its integer value before it is selected in
				// the disabled combo.
				cb_defter_turu.SelectedValue = Convert.ToInt32 ( cDefterBeyan.Kullanici_Bilgileri.Defter_Turu ) ;

				// Removes the result file from an earlier session before new results are written.
				// The send loop writes one GIDER or GELIR line per grid row into this file.
				if ( File.Exists ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi ) ) File.Delete ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi ) ;

				// The wait screen stays up while the file is parsed and is closed once the worker
				// thread has ended.
				cGecisScreen ekran = new cGecisScreen ( ) ;
				ekran.IcerikDegistir ( "Kayıtlar hazırlanıyor" , "Bekleyiniz" ) ;
				// The parse runs on a separate thread while the UI thread spins on
				// Application.DoEvents, so the window keeps painting during a long read. The
				// thread is also handed to the wait screen through Thread_Tanimla.
				Thread t = new Thread ( ( ) =>
				 {
					 ekran.Thread_Tanimla ( Thread.CurrentThread ) ;
					 Dosyadaki_Verileri_Al ( ) ;
				 } ) ;
				// A foreground thread, so the process does not end while the file is still being
				// read.
				t.IsBackground = false ;
				t.Start ( ) ;
				// This waits by pumping messages rather than blocking. Other UI events can
				// therefore run during the read, and Veriler is read only after the thread has
				// finished.
				while ( t.IsAlive ) { Application.DoEvents ( ) ; }
				ekran.EkraniKapat ( ) ;

				// Columns are not generated automatically. Only designer columns bind to table
				// columns, through their DataPropertyName. Table columns without a grid column,
				// such as s_periyot or s_iadeKismiTevkifatKodu, stay in the table but are not
				// shown.
				grid_DefterBeyan.AutoGenerateColumns = false ;
				grid_DefterBeyan.DataSource = Veriler ;

				// The İşlem Türü column receives the fixed code list after binding. Cell values
				// missing from a combo's list raise grid data errors, and
				// grid_defterbeyan_DataError cancels them.
				eMetods.Doldur ( cols_ralvaroKod , GelirGiderKodlari ( ) ) ;

				//Gider belge türleri
				DataTable giderBelgeTurleri = cDefterBeyan.Belge_Turleri_Ver ( clsDefterBeyan.Defter_Islemi.Gider , "kod" , "giderBelgeTuru" ) ;
				// Expense and income document type lists come from clsDefterBeyan, with kod as the
				// value and giderBelgeTuru or gelirBelgeTuru as the shown field, so the stored
				// type codes appear as names.
				eMetods.Doldur ( colb_giderBelgeTuruKodu , giderBelgeTurleri ) ;

				//Gelir belge türleri
				DataTable gelirBelgeTurleri = cDefterBeyan.Belge_Turleri_Ver ( clsDefterBeyan.Defter_Islemi.Gelir , "kod" , "gelirBelgeTuru" ) ;
				eMetods.Doldur ( colb_gelirBelgeTuruKodu , gelirBelgeTurleri ) ;

				//Alış ve Satış türleri
				DataTable satisTurleri = cDefterBeyan.AlisSatis_Turleri_Ver ( clsDefterBeyan.Defter_Islemi.Gelir , "kod" , "aciklama" ) ;
				// Sale types are keyed by kod and show aciklama; the purchase type list below uses
				// kod with ad. Both lists come from AlisSatis_Turleri_Ver.
				eMetods.Doldur ( cols_satisTuruKodu , satisTurleri ) ;

				DataTable alisTurleri = cDefterBeyan.AlisSatis_Turleri_Ver ( clsDefterBeyan.Defter_Islemi.Gider , "kod" , "ad" ) ;
				eMetods.Doldur ( cols_alisTuruKodu , alisTurleri ) ;
			}
			catch ( Exception ex )
			{
				// Any failure above ends Load at that point, and the steps after it, possibly
				// including the binding, do not run.
				eMetods.Logla ( ex.Message , "Error" , false ) ;
			}
		}


		#region Servisten Gerekli Veriler
		/// <summary>
		/// Builds the fixed table behind the İşlem Türü column: an int kod and its description.
		/// Codes have nine digits. Those starting with 1 are expenses and those starting with 2 are
		/// income. A code ending in 0000 heads a group, and the last digits number the items inside
		/// it; for example, 100030001 is the first item of group 100030000.
		/// </summary>
		private DataTable GelirGiderKodlari ( )
		{
			DataTable tb = new DataTable ( ) ;
			// kod is typed int so that it equals the values in the int s_ralvaroKod column; text
			// keys would not match the bound cells.
			tb.Columns.Add ( "kod" , typeof ( int ) ) ;
			tb.Columns.Add ( "aciklama" , typeof ( string ) ) ;

			// Top heading for all expense codes; income codes start at 200000000 further down.
			tb.Rows.Add ( new object [ ] { 100000000 ,"GİDER" } ) ;
			tb.Rows.Add ( new object [ ] { 100010000 , "Ticari Mal Alışı" } ) ;
			tb.Rows.Add ( new object [ ] { 100010001 , "Dönem Başı Emtia" } ) ;
			tb.Rows.Add ( new object [ ] { 100010002 , "Ticari Mal Alışı" } ) ;
			tb.Rows.Add ( new object [ ] { 100020000 , "Sabit Kıymet Alışı" } ) ;
			tb.Rows.Add ( new object [ ] { 100020001 , "Klima" } ) ;
			tb.Rows.Add ( new object [ ] { 100020002 , "Özel Maliyetler ( Kapı değişimi, Badana Boya vs. tadilatlar )" } ) ;
			tb.Rows.Add ( new object [ ] { 100020003 , "Perde" } ) ;
			tb.Rows.Add ( new object [ ] { 100020004 , "Elektrik Süpürgesi" } ) ;
			tb.Rows.Add ( new object [ ] { 100020005 , "Fırın" } ) ;
			tb.Rows.Add ( new object [ ] { 100020006 , "Binek Araç Lastiği" } ) ;
			tb.Rows.Add ( new object [ ] { 100020007 , "Bozdolabı, Derin Dondurucu, Soğutma Dolapları vb. " } ) ;
			tb.Rows.Add ( new object [ ] { 100020008 , "Bilgisayar Yazılımları" } ) ;
			tb.Rows.Add ( new object [ ] { 100020009 , "Binek Araçları ( İkinci El)" } ) ;
			tb.Rows.Add ( new object [ ] { 100020010 , "Binek Araçları (Sıfır Km)" } ) ;
			tb.Rows.Add ( new object [ ] { 100020011 , "Ofis (İşyeri) Demirbaşları " } ) ;
			tb.Rows.Add ( new object [ ] { 100020012 , "Bilgisayar, El Bilgisayarı ve Sunucular" } ) ;
			tb.Rows.Add ( new object [ ] { 100020013 , "Stantlar ( Teşhir ve diğer amaçlı)" } ) ;
			tb.Rows.Add ( new object [ ] { 100020014 , "Cep Telefonu" } ) ;
			tb.Rows.Add ( new object [ ] { 100020015 , "Televizyon ve Monitörler" } ) ;
			tb.Rows.Add ( new object [ ] { 100020016 , "Dolap" } ) ;
			tb.Rows.Add ( new object [ ] { 100020017 , "Mobilya" } ) ;
			tb.Rows.Add ( new object [ ] { 100020018 , "Sandalye" } ) ;
			tb.Rows.Add ( new object [ ] { 100020019 , "Masa" } ) ;
			tb.Rows.Add ( new object [ ] { 100020020 , "Bulaşık Makinası" } ) ;
			tb.Rows.Add ( new object [ ] { 100020021 , "Buzdolabı" } ) ;

			tb.Rows.Add ( new object [ ] { 100020022 , "Yazıcı ve Tarayıcılar" } ) ;
			tb.Rows.Add ( new object [ ] { 100020023 , "Yeni Nesil Ödeme Kaydedici Cihazı" } ) ;
			tb.Rows.Add ( new object [ ] { 100020024 , "Diğer" } ) ;
			// Group 100030000 and its items are expense entries whose text carries the GVK article
			// reference.
			tb.Rows.Add ( new object [ ] { 100030000 , "Serbest Meslek Kazancına Ait Giderler (GVK Md. 68)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030001 , "Kira (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030002 , "Elektrik (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030003 , "Su (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030004 , "Doğalgaz (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030005 , "Bakım ve Onarım (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030006 , "Amortisman Giderleri (GVK 68/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030007 , "Telefon-Fax-İnternet ve Diğer Haberleşme Giderleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030008 , "Ofis Giderleri( Çay, Kahve, Şeker, Temizlik) (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030009 , "Yemek, Market vs. Gıda Harcamaları (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030010 , "Mali Sorumluluk vb. Sigorta" } ) ;
			tb.Rows.Add ( new object [ ] { 100030011 , "Ofis Güvenlik Sitemleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100030012 , "Temizlik (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030013 , "İşyeri Aidat (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030014 , "Teknik Servis (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030015 , "BAĞKUR prim ödemesi (GVK 68/8-89/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030016 , "İşyeri Sigorta Giderleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030017 , "İş Kıyafetleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030018 , "Oda, Dernek , Sendika ve Vakıf Aidatları (GVK 68/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030019 , "Sgk İşveren Payı" } ) ;
			tb.Rows.Add ( new object [ ] { 100030020 , "İşsizlik İşveren Payı (GVK 68/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030021 , "İŞKUR İşbaşı Eğitim Gideri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030022 , "Personel Maaş Ödemesi (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030023 , "Alınan Malzemeler (GVK 68/7)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030024 , "Alınan Danışmanlık Hizmetleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030025 , "Mesleki Yayınlar ve Kitaplar (GVK 68/6)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030026 , "İlan ve Reklam Gideri (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030027 , "Kargo, Posta ve Kurye Giderleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030028 , "Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 68/1 ) (Vergi Kodu 0040)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030029 , "Yazılım Lisansları (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030030 , "Yakıt ve Isı Giderleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030031 , "Teknoloji Gideri (Bilgisayar Sarf malzemeleri) (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030032 , "Kırtasiye Giderleri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030033 , "Konaklama (GVK 68/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030034 , "Ulaşım (GVK 68/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030035 , "Konferans/Eğitim/Seminer Katılım Gideri (GVK 68/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030036 , "Oto Kiralama (GVK 68/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030037 , "Seyehatte Ödenen Yemek Gideri (GVK 68/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030038 , "Yakıt Giderleri (GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030039 , "Taşıt Bakım Onarım Giderleri ( GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030040 , "Araç Kiralama Giderleri ( GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030041 , "Trafik Kasko (GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030042 , "Otoyol ve Gişe (OGS, HGS vb.) (GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030043 , "Otopark Gideri (GVK 68/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030044 , "İşçi Ulaşım Gideri ( Taksi, Dolmuş, Otobüs, Uçak, Tren ) (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030045 , "Çevre Temizlik (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030046 , "Bina Vergisi (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030047 , "Emlak Vergisi (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030048 , "Motorlu Taşıtlar (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030049 , "Demirbaş Alımı (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030050 , "Sabit Kıymet Onarım Gideri (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030051 , "Doğrudan Gider Yazılan Demirbaş (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030052 , "Sıfır Araçlara Ait KDV Gideri (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030053 , "Sıfır Araçlara Ait ÖTV (GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030054 , "İşletmeye dahil olan gayrimenkule ait mantolama gideri ( amortisman sınırını aşmamak kaydıyla) (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030055 , "Satılan Sabit Kıymet/ Demirbaş Zararı (GVK 68/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030056 , "Zarar (GVK 68/10)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030057 , "Ziyan (GVK 68/10)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030058 , "Mesleki Faaliyetle İlgili Ödenen Tazminat Giderleri ( GVK 68/10)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030059 , "Tek Başına Alınabilen Damga Vergisi (GVK 68/1) (Vergi Kodu 9047)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030060 , "Faiz Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100030061 , "Muhasebe/Mali Müşavirlik Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100030062 , "Bankacılık Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100030063 , "Şehir İçi Ulaşım (Otobüs veya Dolmuş)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030064 , "Kur Farkı Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100030065 , "Diğer Vergi Resim ve Harçlar ( GVK 68/9 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100030066 , "Tedavi ve İlaç Giderleri ( GVK 68/2 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100030067 , "Seyahat ve Yol Giderleri ( GVK 68/3 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100030068 , "Kargo ve Posta Giderleri ( GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030069 , "Dışarıdan Sağlanan Fayda ve Hizmetler ( GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030070 , "Avukatlık, Hukuk ve Müşavirlik Giderleri (  GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030071 , "Diğer Hizmet Giderleri ( GVK 40/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100030072 , "Komisyon Giderleri ( GVK 68/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100030073 , "Noter Makbuzları ( GVK 68/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100030074 , "Diğer" } ) ;
			// Group 100040000 lists the GVK article 40 deductible expense entries.
			tb.Rows.Add ( new object [ ] { 100040000 , "İndirilecek Giderler (GVK Md. 40)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040001 , "İşyeri Aidat Gideri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040002 , "Elektrik Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040003 , "Su Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040004 , "Doğalgaz Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040005 , "Normal Bakım Onarım Giderleri ( GVK 40/1 - 40/7 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040006 , "Amortisman Giderleri (GVK 40/7)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040007 , "Telefon Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040008 , "Diğer Haberleşme Giderleri (Faks,internet vb) (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040009 , "Ofis Giderleri(Çay, Kahve, Şeker, Temizlik vb.) (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040010 , "Gıda Harcamaları (GVK 40/1-40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040011 , "İşyeri Sigorta Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040012 , "Güvenlik Harcamaları (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040013 , "Kırtasiye Harcamaları (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040014 , "Pazarlama Satış Dağıtım Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040015 , "Temsil ve Ağırlama Gideri (İş yemeği vb.) (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040016 , "İşle İlgili Olmak Şartıyla Sözleşmeye Bağlı Ödenen Zarar, Ziyan ve Tazminat (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040017 , "Personel Maaş Ödemesi (GVK 40/1-40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040018 , "Çalışan Tedavi ve İlaç Gideri (GVK 40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040019 , "Giyim Giderleri (GVK 40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040020 , "Sözleşme/yargı/kanun emri gereği doğan zarar/ziyan/tazminatlar (GVK 40/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040021 , "BES ödemeleri (GVK 40/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040022 , "İşverenlerce Sendikalara Ödenen Aidatlar (GVK 40/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040023 , "Sgk İşveren Payı (GVK 40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040024 , "İşsizlik İşveren Payı (GVK 40/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040025 , "İŞKUR İşbaşı Eğitim Gideri (GVK 40/11)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040026 , "Konaklama Giderleri (GVK 40/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040027 , "Ulaşım Giderleri (Oto Kiralama, Taksi, Uçak vb) (GVK 40/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040028 , "Yakıt Giderleri (GVK 40/1-40/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040029 , "Taşıt Bakım Onarım Giderleri ( GVK 40/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040030 , "Araç Kiralama Giderleri ( GVK 40/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040031 , "Araç Sigorta Giderleri (Zorunlu Trafik, Kasko vb) (GVK 40/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040032 , "Isı yalıtımı ve Enerji Tassarufu Giderleri (GVK 40/7)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040033 , "Tek Başına Alınabilen Damga Vergisi (GVK 40/1) (Vergi Kodu 9047)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040034 , "Beyannameden Kategorize Edilecek Amatör Spor Dalları" } ) ;
			tb.Rows.Add ( new object [ ] { 100040035 , "Beyannameden Kategorize Edilecek Profesyonel Spor Dalları" } ) ;
			tb.Rows.Add ( new object [ ] { 100040036 , "Kira Gideri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040037 , "Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 40/1 ) (Vergi Kodu 0040)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040038 , "Mali Müşavirlik Hizmeti" } ) ;
			tb.Rows.Add ( new object [ ] { 100040039 , "Yıllara Yaygın İnşaat Maliyetleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100040040 , "Beyanname/Bildirge Damga Vergisi Giderleri(GVK 40/6)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040041 , "Faiz ve Finansman Giderleri ( GVK 40/1 - 40/3- 40/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040042 , "Muhasebe/Mali Müşavirlik Giderleri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040043 , "Götürü Gider(GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040044 , "Doğrudan Gider Yazılan Demirbaş" } ) ;
			tb.Rows.Add ( new object [ ] { 100040045 , "Diğer Vergi Resim ve Harçlar ( GVK 40/6 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040046 , "Komisyon Giderleri ( GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040047 , "Seyahat ve Ulaşım Giderleri (Oto Kiralama, Otobüs, Taksi, Uçak vb) (GVK 40/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040048 , "Götürü Gider ( GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040049 , "Dernek ve Vakıflara Yapılan Gıda, Temizlik, Giyecek ve Yakacak Bağışları ( GVK 40/10 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040050 , "Kargo ve Posta Giderleri ( GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040051 , "Dışarıdan Sağlanan Fayda ve Hizmetler ( GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040052 , "Diğer Hizmet Giderleri ( GVK 40/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040053 , "Avukatlık, Hukuk ve Müşavirlik Giderleri (  GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040054 , "Nakliye Giderleri ( GVK 40/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040055 , "Bankacılık İşlem Giderleri  (  GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040056 , "Noter Makbuzları ( GVK 40/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100040057 , "Sıfır Araçlara Ait KDV Gideri (GVK 40/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100040058 , "Sıfır Araçlara Ait ÖTV (GVK 40/1) " } ) ;
			tb.Rows.Add ( new object [ ] { 100040059 , "Diğer (GVK 40/1)" } ) ;
			// Group 100050000 lists payments not accepted as expense.
			tb.Rows.Add ( new object [ ] { 100050000 , "Gider Kabul Edilmeyen Ödemeler (GVK Md. 41)" } ) ;
			tb.Rows.Add ( new object [ ] { 100050001 , "Beyanname/Bildirge Damga Vergisi Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100050002 , "Teşebbüs sahibi ile eşinin ve çocuklarının işletmeden çektikleri paralar veya aynen aldıkları sair değerler." } ) ;
			tb.Rows.Add ( new object [ ] { 100050003 , "Teşebbüs sahibinin kendisine, eşine, küçük çocuklarına işletmeden ödenen aylıklar, ücretler, ikramiyeler, komisyonlar ve tazminatlar." } ) ;
			tb.Rows.Add ( new object [ ] { 100050004 , "Teşebbüs sahibinin işletmeye koyduğu sermaye için yürütülecek faizler." } ) ;
			tb.Rows.Add ( new object [ ] { 100050005 , "Teşebbüs sahibinin, eşinin ve küçük çocuklarının işletmede cari hesap veya diğer şekillerdeki alacakları üzerinden yürütülecek faizler." } ) ;
			tb.Rows.Add ( new object [ ] { 100050006 , "İlişkili kişilerle emsallere uygunluk ilkesine aykırı olarak oluşan giderler(5615 Sy. Md. 3)." } ) ;
			tb.Rows.Add ( new object [ ] { 100050007 , "Her türlü para cezaları ve vergi cezaları ile teşebbüs sahibinin suçlarından doğan tazminatlar ." } ) ;
			tb.Rows.Add ( new object [ ] { 100050008 , "Her türlü alkol ve alkollü içkiler ile tütün ve tütün mamullerine ait ilan ve reklâm giderlerinin % 50`si(3571 Md.8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100050009 , "İşletmenin esas faaliyet konusu ile ilgili olmayan vasıta giderleri ile amortismanları(4008 Md.25)" } ) ;
			tb.Rows.Add ( new object [ ] { 100050010 , "Faiz, komisyon, vade farkı, kâr payı, kur farkı ve benzeri adlar altında yapılan gider ve maliyetler (Öz sermayeyi a??an yabancı kaynaklar için)" } ) ;
			tb.Rows.Add ( new object [ ] { 100050011 , "Basın yoluyla işlenen fiillerden veya radyo ve televizyon yayınlarından doğacak maddî ve manevî zararlardan dolayı ödenen tazminat giderleri.(4756 Md.28)" } ) ;
			tb.Rows.Add ( new object [ ] { 100050012 , "Bağış ve Yardımlar" } ) ;
			tb.Rows.Add ( new object [ ] { 100050013 , "Diğer K.K.E.G." } ) ;
			tb.Rows.Add ( new object [ ] { 100050014 , "Özel iletişim vergisi" } ) ;
			tb.Rows.Add ( new object [ ] { 100050015 , "Binek otomobillerin MTV`si" } ) ;
			tb.Rows.Add ( new object [ ] { 100050016 , "VUK hükümlerine aykırı olarak ayrılan amortismanlar" } ) ;
			tb.Rows.Add ( new object [ ] { 100050017 , "KDV Kanunu Md. 30/d uyarınca indirilemeyen KDV tutarı" } ) ;
			// Group 100060000 holds the agricultural business expense entries.
			tb.Rows.Add ( new object [ ] { 100060000 , "Zirai İşletme Hesabı Esasında Giderler (GVK Md.57)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060001 , "Tohum, gübre, fide, yem, ilaç vb. maddeler için yapılan ödemeler (GVK 57/1)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060002 , "Satın alınan hayvanların, zirai mahsullerin ve diğer maddeler için yapılan ödemeler(GVK 57/2)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060003 , "İşletmede Çalıştırılanlara ücret, prim ve hizmet ödemeleri (GVK 57/3)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060004 , "İşçi Yemek Giderleri (GVK 57/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060005 , "İşçi Tedavi ve İlaç Giderleri (GVK 57/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060006 , "İşçi Sigorta Primleri (GVK 57/4)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060007 , "Zirai tesisat, makine ve taşıt giderleri(yakıt/yağ/elektirik/yedek parça vb.) (GVK 57/5)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060008 , "Amortismanlar (GVK 57/6)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060009 , "Kiralama yoluyla edinilen ve üretimde kullanılan vasıtalar için yapılan ödemeler (GVK 57/7)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060010 , "Faiz Giderleri (GVK 57/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060011 , "İşletme ile ilgili ödenen vergi, resim ve harçlar (GVK 57/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060012 , "İşletme ile ilgili ödenen Seyahat ve İkamet Giderleri (GVK 57/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060013 , "Kira Giderleri (GVK 57/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060014 , "Genel Mahiyetteki Diğer Giderler (GVK 57/8)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060015 , "İşletme ile İlgili Olmak Şartıyla Sözleşmeye Bağlı Ödenen  Zarar, Ziyan, Tazminatlar (GVK 57/9)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060016 , "Amortsimana tabi iktisadi kıymetlerin satılması haline hesaplanan zararlar (GVK 57/10)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060017 , "Zirai faaliyet yanında işletme sahiplerinin şahsi veya ailevi ihtiyaçları içinde kullanılan Taşıtların amortismanlarının tamamı ile giderlerinin yarısı (GVK 57/11)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060018 , "Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 57/8-b ) (Vergi Kodu 0040)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060019 , "Tek Başına Alınabilen Damga Vergisi (GVK 57/8-b) (Vergi Kodu 9047)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060020 , "Muhasebe/Mali Müşavirlik Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100060021 , "Beyanname/Bildirge Damga Vergisi Giderleri (GVK 57/8-e)" } ) ;
			tb.Rows.Add ( new object [ ] { 100060022 , "Diğer" } ) ;
			// Group 100070000 holds payroll entries.
			tb.Rows.Add ( new object [ ] { 100070000 , "Çalışan/Personel Bordro Giderleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100070001 , "Brüt Ücret" } ) ;
			tb.Rows.Add ( new object [ ] { 100070002 , "Sgk İşveren Payı" } ) ;
			tb.Rows.Add ( new object [ ] { 100070003 , "İşsizlik İşveren Payı" } ) ;
			tb.Rows.Add ( new object [ ] { 100070004 , "Kıdem Tazminatı" } ) ;
			tb.Rows.Add ( new object [ ] { 100070005 , "İhbar Tazminatı" } ) ;
			tb.Rows.Add ( new object [ ] { 100070006 , "İkramiye Ödemeleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100070007 , "Prim Ödemeleri" } ) ;
			tb.Rows.Add ( new object [ ] { 100070008 , "İŞKUR İşbaşı Eğitim Gideri ( GVK 40/11 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100070009 , "İŞKUR İşbaşı Eğitim Gideri ( GVK 68/1 )" } ) ;
			tb.Rows.Add ( new object [ ] { 100070010 , "Diğer" } ) ;
			tb.Rows.Add ( new object [ ] { 100080000 , "Sabit Kıymet Satış Zararı" } ) ;
			tb.Rows.Add ( new object [ ] { 100080001 , "Sabit Kıymet Satış Zararı" } ) ;
			// Top heading for all income codes.
			tb.Rows.Add ( new object [ ] { 200000000 , "GELİR" } ) ;
			tb.Rows.Add ( new object [ ] { 200010000 , "Ticari Mal Satışı" } ) ;
			tb.Rows.Add ( new object [ ] { 200010001 , "Ticari Mal Satışı" } ) ;
			tb.Rows.Add ( new object [ ] { 200010002 , "Dönem Sonu Emtia" } ) ;
			// Group 200020000 and its item 200020001 are the service sale pair. For lines carrying
			// either code, the send loop replaces the income sub-type with the cached service
			// stock code.
			tb.Rows.Add ( new object [ ] { 200020000 , "Hizmet Satışı" } ) ;
			tb.Rows.Add ( new object [ ] { 200020001 , "Hizmet Geliri" } ) ;
			tb.Rows.Add ( new object [ ] { 200030000 , "Sabit Kıymet Satışı" } ) ;
			tb.Rows.Add ( new object [ ] { 200030001 , "Klima" } ) ;
			tb.Rows.Add ( new object [ ] { 200030002 , "Özel Maliyetler (Kapı değişimi, Badana Boya vs. tadilatlar)" } ) ;
			tb.Rows.Add ( new object [ ] { 200030003 , "Perde" } ) ;
			tb.Rows.Add ( new object [ ] { 200030004 , "Elektrik Süpürgesi" } ) ;
			tb.Rows.Add ( new object [ ] { 200030005 , "Fırın" } ) ;
			tb.Rows.Add ( new object [ ] { 200030006 , "Binek Araç Lastiği" } ) ;
			tb.Rows.Add ( new object [ ] { 200030007 , "Bozdolabı, Derin Dondurucu, Soğutma Dolapları vb." } ) ;
			tb.Rows.Add ( new object [ ] { 200030008 , "Bilgisayar Yazılımları" } ) ;
			tb.Rows.Add ( new object [ ] { 200030009 , "Binek Araçları ( İkinci El" } ) ;
			tb.Rows.Add ( new object [ ] { 200030010 , "Binek Araçları (Sıfır Km" } ) ;
			tb.Rows.Add ( new object [ ] { 200030011 , "Ofis (İşyeri)" } ) ;
			tb.Rows.Add ( new object [ ] { 200030012 , "Bilgisayar, El Bilgisayarı ve Sunucular" } ) ;
			tb.Rows.Add ( new object [ ] { 200030013 , "Stantlar ( Teşhir ve diğer amaçlı" } ) ;
			tb.Rows.Add ( new object [ ] { 200030014 , "Cep Telefonu" } ) ;
			tb.Rows.Add ( new object [ ] { 200030015 , "Televizyon ve Monitörler" } ) ;
			tb.Rows.Add ( new object [ ] { 200030016 , "Dolap" } ) ;
			tb.Rows.Add ( new object [ ] { 200030017 , "Mobilya" } ) ;
			tb.Rows.Add ( new object [ ] { 200030018 , "Sandalye" } ) ;
			tb.Rows.Add ( new object [ ] { 200030019 , "Masa" } ) ;
			tb.Rows.Add ( new object [ ] { 200030020 , "Diğer" } ) ;
			tb.Rows.Add ( new object [ ] { 200040000 , "Diğer Hasılat" } ) ;
			tb.Rows.Add ( new object [ ] { 200040001 , "SGK Teşvikleri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040002 , "Kosgeb Destekleri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040003 , "Ar-Ge Destekleri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040004 , "Faiz Geliri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040005 , "Kur Farkı Geliri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040006 , "Komisyon Geliri" } ) ;
			tb.Rows.Add ( new object [ ] { 200040007 , "Diğer" } ) ;
			tb.Rows.Add ( new object [ ] { 200050000 , "Sabit Kıymet Satış Karı" } ) ;
			tb.Rows.Add ( new object [ ] { 200050001 , "Sabit Kıymet Satış Karı" } ) ;
			tb.Rows.Add ( new object [ ] { 200060000 , "Daha Önce İndirim Konusu Yapılan KDV`nin İlavesi" } ) ;
			tb.Rows.Add ( new object [ ] { 200060001 , "Daha Önce İndirim Konusu Yapılan KDV`nin İlavesi" } ) ;

			// A new table is built on each call and nothing keeps it, so the list is rebuilt
			// whenever this runs.
			return tb ;
		}
		#endregion

		#region Yardımcılar
		/// <summary>
		/// Creates the empty table that holds one row per kayit line. Column names are the keys
		/// written by Dosyadaki_Verileri_Al and the DataPropertyName values of the designer
		/// columns, so a renamed column must be changed in both places. b_ columns carry document
		/// values repeated on every line, and s_ columns carry line values.
		/// </summary>
		private DataTable DataTableHazirla ( )
		{
			try
			{
				// The column types drive conversion when the reader assigns values. Text stored
				// into the DateTime, bool, int or decimal columns is converted, and a value that
				// cannot be converted throws, which drops that line.
				DataTable tb = new DataTable
				{
					Columns =
					{
					{"isaret", typeof (bool)},
						{"b_bilgi",typeof (int) },
						{"RalvaroID",typeof (string)},
						{"b_sonuc",typeof(string)},
					{"b_nihaituketici" , typeof (bool)},
					{"b_gelirgider" , typeof (int)},
					{"b_belgeTarihi" , typeof (DateTime)},
					{"b_belgeSeriNo" , typeof (string)},
					{"b_belgeSiraNo" , typeof (string)},
					{"b_vergiDairesiKodu" , typeof (string)},
					{"b_tcknVkn" , typeof (string)},
					{"b_ad" , typeof (string)},
					{"b_soyad" , typeof (string)},
					{"b_iade" , typeof (bool)},
					{"b_adresBilgisi" , typeof (string)},
					{"b_topluKayit" , typeof (bool)},
					{"b_guid" , typeof (string)},
					{"s_kayitsirano" , typeof (int)},
					{"s_aciklama" , typeof (string)},
					{"s_miktar" , typeof (int)},
					{"s_birimKodu" , typeof (string)},
					{"s_birimFiyat" , typeof (decimal)},
					{"s_tutar" , typeof (decimal)},
					{"s_gercekTutar" , typeof (decimal)},
					{"s_kdv" , typeof (decimal)},
					{"s_kdvOrani" , typeof (decimal)},
					{"s_kismiTevkifatKodu" , typeof (string)},
					{"s_kismiTevkifatOrani" , typeof (decimal)},
					{"s_stopajKodu" , typeof (string)},
					{"s_stopajOrani" , typeof (decimal)},
					{"s_stopajTutari" , typeof (decimal)},
					{"s_ralvaroKod" , typeof(int) },
					{"s_giderKayitTuruKodu" , typeof (string)},
					{"s_giderKayitAltTuruKodu" , typeof (string)},
					{"s_gelirKayitTuruKodu" , typeof (string)},
					{"s_gelirKayitAltTuruKodu" , typeof (string)},
					{"s_kismiIstisnaKodu" , typeof (string)},
					{"s_kismiIstisnaOrani" , typeof (decimal)},
					{"s_tamIstisnaKodu" , typeof (string)},
					{"s_tamIstisnaOrani" , typeof (decimal)},
					{"s_ihracKayitliTeslimKodu" , typeof (string)},
					{"s_ihracKayitliTeslimOrani" , typeof (decimal)},
					{"s_digerIadeHakkiKodu" , typeof (string)},
					{"s_digerIadeHakkiOrani" , typeof (decimal)},
					{"s_digerIslemlerKodu" , typeof (string)},
					{"s_digerIslemlerOrani" , typeof (decimal)},
					{"s_netDefterDegeri" , typeof (decimal)},
					{"s_iadeKismiTevkifatKodu" , typeof (string)},
					{"s_iadeKismiTevkifatOrani" , typeof (decimal)},
					{"s_odemeTuruKodu" , typeof (string)},
					{"s_hesaplamaYontemiKodu" , typeof (string)},
					{"s_amortismanYontemiKodu" , typeof (string)},
					{"s_sabitKiymetTuruKodu" , typeof (string)},
					{"s_ozelKodKodu" , typeof (string)},
					{"s_kodu" , typeof (string)},
					{"s_adi" , typeof (string)},
					{"s_iktisadiKiymetKodu" , typeof (string)},
					{"s_periyot" , typeof (int)},
					{"s_tevkifatDurumKodu" , typeof (int)},
					{"s_alisTuruKodu" , typeof (string)},
					{"s_satisTuruKodu" , typeof (string)},
					{"s_damgaVergisiKodu" , typeof (string)},
					{"b_belgeAdedi" , typeof (int)},
					{"b_krediKartiTutari" , typeof (decimal)},
					{"b_belgeTutari" , typeof (decimal)},
					{"b_giderBelgeTuruKodu" , typeof (string)},
					{"b_gelirBelgeTuruKodu" , typeof (string)}}

				} ;
				return tb ;
			}
			catch ( Exception ex )
			{
				eMetods.Logla ( ex.Message , "Error" , false ) ;
				// On failure the caller gets null instead of a table.
				return null ;
			}
		}

		/// <summary>
		/// Cancels every grid data error, so a cell value missing from a combo column's list or one
		/// that cannot be formatted does not bring up the grid's default error dialog.
		/// </summary>
		private void grid_defterbeyan_DataError ( object sender , DataGridViewDataErrorEventArgs e ) { e.Cancel = true ; }
		#endregion


		private void uc_BeyannameYoneticisi_VisibleChanged ( object sender , EventArgs e )
		{
		}

		/// <summary>
		/// Exports what the grid holds to an xlsx file the user chooses and then opens it. Values
		/// come from each cell's FormattedValue, so combo columns export their shown text and N2
		/// amounts are written as formatted text.
		/// </summary>
		private void exceleGönderToolStripMenuItem_Click ( object sender , EventArgs e )
		{
			try
			{
				using ( SaveFileDialog sfdlg = new SaveFileDialog ( ) )
				{
					// The dialog asks before overwriting. The chosen file is then deleted so that
					// EPPlus creates a new workbook instead of opening and extending the old one.
					sfdlg.OverwritePrompt = true ;
					sfdlg.Filter = "Excel Dosyası|*.xlsx" ;
					if ( sfdlg.ShowDialog ( ) == DialogResult.OK )
					{
						if ( File.Exists ( sfdlg.FileName ) ) File.Delete ( sfdlg.FileName ) ;
						FileInfo newFile = new FileInfo ( sfdlg.FileName ) ;
						ExcelPackage pck = new ExcelPackage ( newFile ) ;
						// One sheet named Beyanname Listesi.
						ExcelWorksheet ws = pck.Workbook.Worksheets.Add ( "Beyanname Listesi" ) ;
						ws.View.ShowGridLines = true ;

						int _r = 1 ;
						// The title row is merged from column 1 across one column more than the
						// grid has, and is centred, bold and size 20.
						int colNum = grid_DefterBeyan.Columns.Count ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Merge = true ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Value = "Beyanname Listesi" ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Style.VerticalAlignment = ExcelVerticalAlignment.Center ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Style.Font.Bold = true ;
						ws.Cells [ _r , 1 , _r , colNum + 1 ].Style.Font.Size = 20 ;
						//table 1 Headerı
						_r = _r + 1 ;
						// Header cells are placed at DisplayIndex + 1, so the sheet follows the
						// on-screen column order. Columns hidden in the grid are exported too,
						// because every grid column is visited.
						foreach ( DataGridViewColumn col in grid_DefterBeyan.Columns )
						{
							ws.Cells [ _r , col.DisplayIndex + 1 ].Value = col.HeaderText ;
							ws.Cells [ _r , col.DisplayIndex + 1 ].Style.Font.Bold = true ;
							ws.Cells [ _r , col.DisplayIndex + 1 ].Style.HorizontalAlignment = ExcelHorizontalAlignment.Center ;
							ws.Cells [ _r , col.DisplayIndex + 1 ].Style.VerticalAlignment = ExcelVerticalAlignment.Center ;
							ws.Cells [ _r , col.DisplayIndex + 1 ].AutoFitColumns ( ) ;
						}
						//table 1 Body
						foreach ( DataGridViewRow row in grid_DefterBeyan.Rows )
						{
							// Each grid row goes to the next sheet row, starting at row 3 under
							// the title and header rows.
							_r = _r + 1 ;
							foreach ( DataGridViewColumn col in grid_DefterBeyan.Columns )
							{
								// Check box cells format as True or False and are written as Ok or
								// an empty cell. Every other cell is written as its formatted
								// text, so amounts arrive in Excel as text.
								ws.Cells [ _r , col.DisplayIndex + 1 ].Value = eMetods.In ( row.Cells [ col.Index ].FormattedValue.ToString ( ) ,
								  new [ ] { "True" , "False" } )
									? ( row.Cells [ col.Index ].FormattedValue.ToString ( ) == "True" ? "Ok" : "" )
									: row.Cells [ col.Index ].FormattedValue.ToString ( ) ;
								// AutoFitColumns on a single cell resizes that cell's column to
								// its content.
								ws.Cells [ _r , col.DisplayIndex + 1 ].AutoFitColumns ( ) ;
							}
						}
						// Save writes the workbook to the chosen path; Process.Start then opens it
						// with the program associated with .xlsx files.
						pck.Save ( ) ;
						System.Diagnostics.Process.Start ( newFile.FullName ) ;
					}

				}
			}
			catch ( Exception ex )
			{
				eMetods.Logla ( ex.Message , "Error" , true ) ;
			}
		}







		/// <summary>
		/// Seçili Gelir ve Gider kayıtlarını Defter Beyan Portaline Gönderir.
		/// </summary>
		private void Kayitlari_Gonder ( clsDefterBeyan.Gonderim_Defter_Tur GonderimDefterTuru = clsDefterBeyan.Gonderim_Defter_Tur.Standart )
		{
			// Sends each not-yet-sent document in grid order. The steps are a key check, a check
			// on the rows found by the helper, service login, a confirmation showing the taxpayer
			// returned by the login, and then one payload per b_guid. Results go into the grid,
			// the log file in Program_Temp_Dizini and the result file. Once login succeeds, the
			// finish message and the logout run even when the user answers No.
			try
			{
				// The API key pair is compared with the empty string through InEsitse. On a match
				// nothing is sent and no login is tried.
				if ( eMetods.InEsitse ( "" , new [ ] { cDefterBeyan.Kullanici_Bilgileri.SMMM_apiKey , cDefterBeyan.Kullanici_Bilgileri.SMMM_apiSecretKey } ) )
				{
					oDialog.Goster (
						"Dış Kullanıcı Anahtarları Tanımlanmamış. Defter Beyan Portalına giriş yaparak Keylerinizi alınız."
						, "Dikkat"
						, MessageBoxButtons.OK
						, false ) ;
					return ;
				}
				// Row indexes found by GetRowIndexByValue for the Bilgi column with DBNull as the
				// search value.
				List<int> satirlar = eMetods.GetRowIndexByValue ( grid_DefterBeyan , colbilgi , DBNull.Value , null , 1 ) ;
				// Only a non-null, empty list stops the send here; a null result goes on to login.
				if ( ! eMetods.IsNull ( satirlar ) && satirlar.Count == 0 )
				{
					oDialog.Goster ( "Gönderilecek kayıt yok." , "Dikkat" , MessageBoxButtons.OK , false ) ;
					return ;
				}
				// Service stock codes cached for the whole run: hizmet_stok_ for SM and Standart
				// books and hizmet_stok_im for Isletme books. They start empty and are fetched the
				// first time a document of that kind is processed.
				string hizmet_stok_ = "" ;
				string hizmet_stok_im = "" ;
				// GonderimDefterTuru affects only this login. The book type used for each document
				// is read again from Kullanici_Bilgileri inside the loop.
				if ( cDefterBeyan.Defter_Beyan_Girisi_Yap ( GonderimDefterTuru ) )
				{
					// The confirmation lists the logged-in taxpayer's title, tax number,
					// activation state and which book kinds it may send to. Only a Yes answer
					// starts the row loop.
					if ( oDialog.Goster (
						  string.Format ( "Ünvanı              :[{0}]\n" , cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Unvan.Trim ( ) )
						  + string.Format ( "Vergi No            :[{0}]\n" , cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.MukellefKimlikNo.Trim ( ) )
						  + "Mükellef Aktivasyon :" + ( cDefterBeyan.Aktif_Mukellef_Bilgisi.Sonuc.Onayli ?
							 "Onaylanmış" : "Portaldan Onaylanması Gerekiyor" )
						  + "\nS.Meslek            :" + ( cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.SerbestMeslek ?
							 "Gönderebilir" : "" )
						  + "\nİşletme             :" + ( cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.Isletme ?
							"Gönderebilir" : "" )
						  + "\nB.Usul              :" + ( cDefterBeyan.Aktif_Mukellef_Bilgisi.FaaliyetBilgisi.BasitUsul ?
							  "Gönderebilir" : "" )
						  + "\nDevam Edilsin mi?"
						  , "---- Kayıtlar aşağıda ki Mükellef bilgilerine gönderilecek ---"
						  , MessageBoxButtons.YesNo
						  , true
					  ) == DialogResult.Yes )
					{
						// Holds the b_guid of every document reached in this run, including
						// documents later skipped by the book type check or the stock check.
						HashSet<string> denenenBelgeler = new HashSet<string> ( ) ;
						// Visits every grid row in order. A document is built when its first row
						// that is not yet at Gonderildi is reached, and its other lines are then
						// covered by the guid set.
						for ( int i = 0 ; i < grid_DefterBeyan.RowCount ; i++ )
						{
							try
							{
								try
								{
									Convert.ToBoolean ( grid_DefterBeyan.Rows [ i ].Cells [ colisaret.Name ].Value ) ;
								}
								catch ( Exception )
								{
								}
								// Marks the row being processed as selected; with full-row
								// selection the whole line is highlighted.
								grid_DefterBeyan.Rows [ i ].Selected = true ;
								var value = eMetods.GetRowCellValue ( grid_DefterBeyan , i , colbilgi ) ;
								// Rows already marked Gonderildi (99) are skipped, so lines of a
								// document that was already sent are not sent again; each
								// document is tried only once per run.
								if ( ! eMetods.IsNull ( value ) && Convert.ToInt32 ( value ) == (int) Durumlar.Gonderildi ) continue ;
								// The guid is recorded before any of the checks below. A document
								// that fails or is skipped is therefore not tried again from its
								// later lines in the same run.
								if ( ! denenenBelgeler.Add ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_guid ) ) ) ) continue ;


								// The book type comes from the user settings for each document,
								// not from the combo box on screen.
								clsDefterBeyan.Gonderim_Defter_Tur DefterTuru = cDefterBeyan.Kullanici_Bilgileri.Defter_Turu ;

								// If switching the service to this book type fails, the document
								// is skipped. Its guid stays in the set, so its later lines are
								// skipped as well.
								if ( ! cDefterBeyan.Defter_Turu_Degis ( DefterTuru ) ) continue ;
								// SM and Standart books share one stock cache.
								if ( eMetods.In ( DefterTuru , new [ ] { clsDefterBeyan.Gonderim_Defter_Tur.SM , clsDefterBeyan.Gonderim_Defter_Tur.Standart } ) )
								{
									// The cache is read first and fetched from the service only
									// when it is empty, so the fetch happens at most once while it
									// succeeds.
									if ( eMetods.BosveyaNull ( hizmet_stok_ ) ) hizmet_stok_ = cDefterBeyan.HizmetStoklariniGetir ( ) ;
									if ( eMetods.BosveyaNull ( hizmet_stok_ ) )
									{
										// If the fetch returns nothing, a service stock card is
										// opened and the codes are fetched again.
										cDefterBeyan.Hizmet_Stok_Karti_Ac ( ) ;
										hizmet_stok_ = cDefterBeyan.HizmetStoklariniGetir ( ) ;
									}
									if ( eMetods.BosveyaNull ( hizmet_stok_ ) )
									{
										oDialog.Goster ( "Satış Serbest Meslek Hizmet Stokları açık değil, Defter Beyan Portal'ına giriş yaparak Tanımlamanız gerekiyor." , "Dikkat" , MessageBoxButtons.OK , false ) ;
										// Logs out with true and returns, so the finish message
										// and the normal logout at the end are not reached and no
										// later document is sent.
										cDefterBeyan.Servisten_Cikis_Yap ( true ) ;
										return ;
									}
								}
								else if ( DefterTuru == clsDefterBeyan.Gonderim_Defter_Tur.Isletme )
								{
									// Isletme books use their own cache, which is filled by the
									// same fetch, open and fetch again sequence.
									if ( eMetods.BosveyaNull ( hizmet_stok_im ) ) hizmet_stok_im = cDefterBeyan.HizmetStoklariniGetir ( ) ;
									if ( eMetods.BosveyaNull ( hizmet_stok_im ) )
									{
										cDefterBeyan.Hizmet_Stok_Karti_Ac ( ) ;
										hizmet_stok_im = cDefterBeyan.HizmetStoklariniGetir ( ) ;
									}
									if ( eMetods.BosveyaNull ( hizmet_stok_im ) )
									{
										oDialog.Goster ( "İşletme Hizmet Stokları açık değil, Defter Beyan Portal'ına giriş yaparak Tanımlamanız gerekiyor." , "Dikkat" , MessageBoxButtons.OK , false ) ;
										cDefterBeyan.Servisten_Cikis_Yap ( true ) ;
										return ;
									}
								}
								//Bilgi Sütununa 2 değeri kaydedilirse sorun var demektir.
								//Bilgi Sütunundaki değer 99 ya eşit olursa gönderilmiş demektir.
								clsDefterBeyan.Defter_Islemi Islem = ( clsDefterBeyan.Defter_Islemi ) Convert.ToInt32 ( grid_DefterBeyan.Rows [ i ].Cells [ colb_gelirgider.Name ].Value ) ;

								// Islem is the row's +/- value cast to Defter_Islemi. A value
								// matching neither case builds nothing, and the row's status stays
								// unchanged.
								switch ( Islem )
								{

									#region Gider Belgelerini Gönder

									case clsDefterBeyan.Defter_Islemi.Gider:
									{
										// The document header is built from the current row i; the
										// line list is built below from every row with the same
										// guid.
										clsDefterBeyan.giderBelgeleri gb = new clsDefterBeyan.giderBelgeleri ( ) ;
										// Both belgeTarihi and kayitTarihi are the B.Tarihi cell
										// written in the yyyy-MM-dd HH:mm:ss pattern.
										gb.belgeTarihi = eMetods.toStr (
										  Convert.ToDateTime (
											eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTarihi ) )
											.ToString ( "yyyy-MM-dd HH:mm:ss" ) ) ;
										gb.kayitTarihi = eMetods.toStr (
										  Convert.ToDateTime (
											eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTarihi ) )
											.ToString ( "yyyy-MM-dd HH:mm:ss" ) ) ;
										// An empty series is sent as A. The type rules below can
										// still clear it, and clearing wins because it runs later.
										if ( ! eMetods.BosveyaNull ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSeriNo ) ) ) ) gb.belgeSeriNo = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSeriNo ) ) ;
										else gb.belgeSeriNo = "A" ;
										gb.belgeSiraNo = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSiraNo ) ) ;
										// A non-empty tax office code is left-padded to six
										// digits. For example, 34 becomes 000000 + 34 = 00000034,
										// whose right six characters are 000034.
										if ( ! eMetods.BosveyaNull ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_vergiDairesiKodu ) ) ) ) gb.vergiDairesiKodu = eMethods.Right ( "000000" + eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_vergiDairesiKodu ) ) , 6 ) ;
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_tcknVkn ) ) ) gb.tcknVkn = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_tcknVkn ) ) ;
										// Names are trimmed and their dots turned into spaces.
										// Trim runs before Replace, so A.B. becomes A B with a
										// trailing space.
										gb.ad = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_ad ) ).Trim ( ).Replace ( '.' , ' ' ) ;
										gb.soyad = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_soyad ) ).Trim ( ).Replace ( '.' , ' ' ) ;
										// Address updating is always off, and every document is
										// sent with topluKayit true whatever the file's topluKayit
										// value was.
										gb.adresiGuncelleme = false ;
										gb.adresBilgisi = eMetods.toStr ( grid_DefterBeyan.Rows [ i ].Cells [ colb_adresBilgisi.Name ].Value ).Replace ( '.' , ' ' ) ;
										// The address also has its dots replaced by spaces but,
										// unlike the names, is not trimmed.
										gb.topluKayit = true ;
										// The type rules apply only when an expense document type
										// is present. They run in order, each acting on the values
										// left by the earlier ones.
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_giderBelgeTuruKodu ) ) )
										{
											gb.giderBelgeTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_giderBelgeTuruKodu ) ) ;
											if ( eMetods.In ( eMetods.toStr ( gb.giderBelgeTuruKodu ) , new [ ] { "1000" } ) )
											{
												// Type 1000 defaults to two documents; the Bel.Adet
												// cell replaces this when it has a value.
												gb.belgeAdedi = 2 ;
												if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , b_belgeAdedi ) ) ) gb.belgeAdedi = Convert.ToInt32 ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , b_belgeAdedi ) ) ;
											}
											// Types 12 and 1000 send no counterparty and no
											// numbering. Series, number, names, ID, address and
											// tax office are all cleared, overriding the A
											// default.
											if ( eMetods.In ( eMetods.toStr ( gb.giderBelgeTuruKodu ) , new [ ] { "12" , "1000" } ) )
											{ //Serbest Meslek kazancına ilişkin Gider
												gb.belgeSeriNo = null ;
												gb.belgeSiraNo = null ;
												gb.ad = null ;
												gb.soyad = null ;
												gb.tcknVkn = null ;
												gb.adresBilgisi = null ;
												gb.vergiDairesiKodu = null ;

											}
											// Types 2, 9, 10 and 13 keep the counterparty but send
											// no series.
											if ( eMetods.In ( gb.giderBelgeTuruKodu , new [ ] { "2" , "9" , "10" , "13" } ) )
											{
												gb.belgeSeriNo = null ;
											}
										}

										gb.kayitlar = new List<clsDefterBeyan.giderDto> ( ) ;
										// Every grid row sharing this guid, row i included,
										// becomes one line of the payload. The guid set ensures
										// this runs only once per document in a run.
										List<int> satirIndexleri2 = eMetods.GetRowIndexByValue ( grid_DefterBeyan , colb_guid , eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_guid ) ) ;
										foreach ( var index2 in satirIndexleri2 )
										{
											clsDefterBeyan.giderDto k = new clsDefterBeyan.giderDto ( ) ;
											k.aciklama = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_aciklama ) ) ;
											// Quantity is always sent as 1. The file's miktar and
											// birimFiyat are not used, and tutar carries the line
											// amount.
											k.miktar = 1 ;
											// Each optional field is set only when its cell has a
											// value; an empty cell leaves the DTO property at its
											// default.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_tutar ) ) ) k.tutar = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_tutar ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kdvOrani ) ) ) k.kdvOrani = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kdvOrani ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kdv ) ) ) k.kdv = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kdv ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kismiTevkifatKodu ) ) ) k.kismiTevkifatKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kismiTevkifatKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kismiTevkifatOrani ) ) ) k.kismiTevkifatOrani = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kismiTevkifatOrani ) ).ToDecimal ( ) ;
											// The withholding code is left-padded to three digits,
											// so 5 becomes 005 and 12 becomes 012.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajKodu ) ) ) k.stopajKodu = eMethods.Right ( "000" + eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajKodu ) ) , 3 ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajOrani ) ) ) k.stopajOrani = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajOrani ) ).ToDecimal ( ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajTutari ) ) ) k.stopajTutari = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_stopajTutari ) ).ToDecimal ( ) ;
											// A missing or zero withholding amount clears the
											// code, rate and amount together, so no line carries a
											// withholding code without an amount. For example, a
											// line with rate 20 and amount 0 is sent with none of
											// the three.
											if ( eMetods.IsNull ( k.stopajTutari ) || k.stopajTutari == 0 )
											{
												k.stopajOrani = null ;
												k.stopajKodu = null ;
												k.stopajTutari = null ;
											}
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_odemeTuruKodu ) ) ) k.odemeTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_odemeTuruKodu ) ) ;

											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_alisTuruKodu ) ) ) k.alisTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_alisTuruKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_giderKayitTuruKodu ) ) ) k.giderKayitTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_giderKayitTuruKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_giderKayitAltTuruKodu ) ) ) k.giderKayitAltTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_giderKayitAltTuruKodu ) ) ;

											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_amortismanYontemiKodu ) ) ) k.amortismanYontemiKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_amortismanYontemiKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_sabitKiymetTuruKodu ) ) ) k.sabitKiymetTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_sabitKiymetTuruKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_ozelKodKodu ) ) ) k.ozelKodKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_ozelKodKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kodu ) ) ) k.kodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_kodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_adi ) ) ) k.adi = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index2 , cols_adi ) ) ;
											// The return flag is read from row i, the document row
											// currently being processed, so every line of the
											// payload gets the same value.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_iade ) ) ) k.iade = Convert.ToBoolean ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_iade ) ) ;
											gb.kayitlar.Add ( k ) ;
										}
										#region Server a Gönder

										// The service payload wraps a list that holds just this
										// one document.
										clsDefterBeyan.JsonGiderBelgeleri jucGider = new clsDefterBeyan.JsonGiderBelgeleri ( ) ;
										List<clsDefterBeyan.giderBelgeleri> lucGider = new List<clsDefterBeyan.giderBelgeleri> ( ) ;
										lucGider.Add ( gb ) ;
										jucGider.giderBelgeleri = lucGider ;

										// The JSON text is built once and used both for the log
										// and for the request.
										string Data = eMetods.toJSON ( jucGider ) ;
										// The request is written to Defter_Beyan_Log.txt under an
										// İŞLEM header carrying the grid row index, and the
										// response is written later under a SONUÇ header with the
										// same index.
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , string.Format ( "----------------------------- İŞLEM {0} -----------------------------" , eMetods.toStr ( i ) ) ) ;
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , Data ) ;
										string Sonuc = "" ;
										
										// Defter_Gonder runs on a separate thread while the UI
										// thread pumps messages, so the window stays responsive
										// during the request.
										Thread t = new Thread ( ( ) =>
								 {
									 Sonuc = cDefterBeyan.Defter_Gonder ( Data , Islem ) ;
								 } ) ;
										t.Start ( ) ;
										// Sonuc is read only after this loop sees the thread
										// finish, so the response is complete when it is used.
										while ( t.IsAlive ) { Application.DoEvents ( ) ; }
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , string.Format ( "----------------------------- SONUÇ {0} -----------------------------" , eMetods.toStr ( i ) ) ) ;
										// The response is re-indented for the log. A response that
										// is not valid JSON throws here, and the per-row catch
										// logs it while the lines keep their status.
										var data = JToken.Parse ( Sonuc ).ToString ( Newtonsoft.Json.Formatting.Indented ) ;

										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , data ) ;
										
										if ( ! eMetods.BosveyaNull ( Sonuc ) )
										{
											// The JSON is converted to XML under a root element
											// named root, so XPath can look for errorCode and id
											// anywhere in the response.
											XmlDocument xdoc = JsonConvert.DeserializeXmlNode ( Sonuc , "root" ) ;
											if ( ! eMetods.IsNull ( xdoc ) )
											{
												// An errorCode node anywhere in the response marks a
												// failure; without one the response is taken as a
												// success.
												if ( ! eMetods.IsNull ( xdoc.SelectSingleNode ( "//errorCode" ) ) )
												{
													string sonuchesap = "" ;
													if ( ! eMetods.IsNull ( xdoc.SelectSingleNode ( "//errorMessage" ) ) ) sonuchesap = xdoc.SelectSingleNode ( "//errorMessage" ).InnerText ;
													// Lines are marked only when errorMessage has text.
													// An errorCode with no message leaves the lines as
													// they were.
													if ( ! eMetods.BosveyaNull ( sonuchesap ) )
													{
														// The dialog shows the service message followed by
														// the text Logla returns for the request JSON.
														oDialog.Goster ( sonuchesap + "\n" + eMetods.Logla ( eMetods.toJSON ( jucGider ) , "" , false ) , "Hata ile karşılaşıldı." , MessageBoxButtons.OK , false ) ;
														// The Sonuc column is hidden until the first failure
														// and then stays visible.
														colsonuckod.Visible = true ;
														foreach ( var indexh in satirIndexleri2 )
														{
															// Every line of the document is marked Hatali with
															// the service message, so the whole document shows
															// as failed, not just row i.
															eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colbilgi , (int) Durumlar.Hatali ) ;
															eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colsonuckod , sonuchesap ) ;
															string RalvaroId = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , indexh , colRalvaroID ) ) ;
															// Each output line has the form
															// GIDER;<RalvaroID>;HATA;<message>.
															eMethods.DosyayaYazdir ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi , string.Format ( "GIDER;{0};HATA;{1}" , RalvaroId , sonuchesap ) ) ;
														}
													}
												}
												else
												{
													// On success, the id under giderBelgeleri in the
													// response is written into each line together with
													// status Gonderildi, so later runs skip these lines.
													string idgider = xdoc.SelectSingleNode ( "//giderBelgeleri//id" ).InnerText ;
													// Repaints any invalidated parts of the grid before
													// the cells of the document change.
													grid_DefterBeyan.Update ( ) ;
													foreach ( var indexh in satirIndexleri2 )
													{
														eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colbilgi , (int) Durumlar.Gonderildi ) ;
														eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colsonuckod , idgider ) ;
														string RalvaroId = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , indexh , colRalvaroID ) ) ;
														// Success lines in the result file have the form
														// GIDER;<RalvaroID>;OK;<id>.
														eMethods.DosyayaYazdir ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi , string.Format ( "GIDER;{0};OK;{1}" , RalvaroId , idgider ) ) ;
													}
												}
											}
										}


										#endregion
										break ;
									}
									#endregion

									#region Gelir Belgelerini Gönder
									case clsDefterBeyan.Defter_Islemi.Gelir:
									{
										// The income header is built from row i, in the same way
										// as the expense header.
										clsDefterBeyan.gelirBelgeleri gg = new clsDefterBeyan.gelirBelgeleri ( ) ;
										// The same date handling as for expenses: one B.Tarihi
										// value is sent as both dates.
										gg.belgeTarihi = eMetods.toStr ( Convert.ToDateTime ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTarihi ) ).ToString ( "yyyy-MM-dd HH:mm:ss" ) ) ;
										gg.kayitTarihi = eMetods.toStr ( Convert.ToDateTime ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTarihi ) ).ToString ( "yyyy-MM-dd HH:mm:ss" ) ) ;
										if ( ! eMetods.BosveyaNull ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSeriNo ) ) ) ) gg.belgeSeriNo = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSeriNo ) ) ;
										else gg.belgeSeriNo = "A" ;
										gg.belgeSiraNo = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeSiraNo ) ) ;
										// Here the tax office is padded to six digits without the
										// emptiness check used for expenses; the final consumer
										// and type rules below can still clear it.
										gg.vergiDairesiKodu = eMethods.Right ( "000000" + eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_vergiDairesiKodu ) ) , 6 ) ;
										if ( ! eMetods.IsNull ( grid_DefterBeyan.Rows [ i ].Cells [ colb_tcknVkn.Name ].Value ) )
										{
											gg.tcknVkn = eMetods.toStr ( grid_DefterBeyan.Rows [ i ].Cells [ colb_tcknVkn.Name ].Value ) ;
										}
										gg.ad = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_ad ) ).Trim ( ).Replace ( '.' , ' ' ) ;
										gg.soyad = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_soyad ) ).Trim ( ).Replace ( '.' , ' ' ) ;
										// nihaiTuketici is taken from the N.Tük cell, which the
										// reader fills only for income rows.
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_nihaituketici ) ) ) gg.nihaiTuketici = Convert.ToBoolean ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_nihaituketici ) ) ;
										gg.adresiGuncelleme = false ;
										gg.adresBilgisi = eMetods.toStr ( grid_DefterBeyan.Rows [ i ].Cells [ colb_adresBilgisi.Name ].Value ).Replace ( '.' , ' ' ) ;
										gg.topluKayit = true ;
										// The income type rules apply only when a document type is
										// present. Later rules act on what the earlier ones left.
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_gelirBelgeTuruKodu ) ) )
										{
											gg.gelirBelgeTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_gelirBelgeTuruKodu ) ) ;
											// For a final consumer the ID, address and tax office
											// are dropped, while names and numbering are kept.
											if ( gg.nihaiTuketici.Value )
											{
												gg.tcknVkn = null ;
												gg.adresBilgisi = null ;
												gg.vergiDairesiKodu = null ;
											}
											// Type 11 sends no counterparty and no numbering at
											// all.
											if ( eMetods.InEsitse ( gg.gelirBelgeTuruKodu , new [ ] { "11" } ) )
											{ //Kira geliri
												gg.belgeSeriNo = null ;
												gg.belgeSiraNo = null ;
												gg.ad = null ;
												gg.soyad = null ;
												gg.tcknVkn = null ;
												gg.adresBilgisi = null ;
												gg.vergiDairesiKodu = null ;

											}
											// Types 7, 8, 12, 2 and 10 send no series.
											if ( eMetods.InEsitse ( gg.gelirBelgeTuruKodu , new [ ] { "7" , "8" , "12" , "2" , "10" } ) )
											{
												gg.belgeSeriNo = null ;
											}
											// Type 2 also drops names, ID, address and tax office,
											// so it keeps only the document number and amounts.
											if ( eMetods.InEsitse ( gg.gelirBelgeTuruKodu , new [ ] { "2" } ) )
											{
												gg.belgeSeriNo = null ;
												gg.ad = null ;
												gg.soyad = null ;
												gg.tcknVkn = null ;
												gg.adresBilgisi = null ;
												gg.vergiDairesiKodu = null ;
											}
										}
										// Card amount and document total are document-level fields
										// sent only in the income header.
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_krediKartiTutari ) ) ) gg.krediKartiTutari = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_krediKartiTutari ) ) ;
										if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTutari ) ) ) gg.belgeTutari = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_belgeTutari ) ) ;
										gg.kayitlar = new List<clsDefterBeyan.gelirDto> ( ) ;
										// All rows with this guid become the lines of the income
										// payload.
										List<int> satirIndexleri = eMetods.GetRowIndexByValue ( grid_DefterBeyan , colb_guid , eMetods.GetRowCellValue ( grid_DefterBeyan , i , colb_guid ) ) ;
										foreach ( var index in satirIndexleri )
										{
											clsDefterBeyan.gelirDto k = new clsDefterBeyan.gelirDto ( ) ;

											k.aciklama = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_aciklama ) ) ;
											// Quantity is always 1, as on the expense side.
											k.miktar = 1 ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_tutar ) ) ) k.tutar = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_tutar ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kdvOrani ) ) ) k.kdvOrani = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kdvOrani ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kdv ) ) ) k.kdv = Convert.ToDecimal ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kdv ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiTevkifatKodu ) ) ) k.kismiTevkifatKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiTevkifatKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiTevkifatOrani ) ) ) k.kismiTevkifatOrani = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiTevkifatOrani ) ).ToDecimal ( ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajKodu ) ) ) k.stopajKodu = eMethods.Right ( "000" + eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajKodu ) ) , 3 ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajOrani ) ) ) k.stopajOrani = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajOrani ) ).ToDecimal ( ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajTutari ) ) ) k.stopajTutari = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_stopajTutari ) ).ToDecimal ( ) ;
											// The same rule as for expenses: without a non-zero
											// withholding amount, the code, rate and amount are
											// all sent empty.
											if ( eMetods.IsNull ( k.stopajTutari ) || k.stopajTutari == 0 )
											{
												k.stopajOrani = null ;
												k.stopajKodu = null ;
												k.stopajTutari = null ;
											}

											// Sale type and income record type are copied from the
											// line when they are present.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_satisTuruKodu ) ) ) k.satisTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_satisTuruKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_gelirKayitTuruKodu ) ) ) k.gelirKayitTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_gelirKayitTuruKodu ) ) ;
											// When the sub-type cell is empty, the else-if below
											// still gives the two service sale codes the cached
											// stock code, so those lines always carry it.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_gelirKayitAltTuruKodu ) ) )
											{
												// For the service sale codes 200020000 and 200020001
												// the sub-type is replaced by the service stock code
												// cached for the current book type.
												if ( eMetods.InEsitse ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_ralvaroKod ) ) ,
												  new [ ] { "200020000" , "200020001" } ) ) k.gelirKayitAltTuruKodu = DefterTuru == clsDefterBeyan.Gonderim_Defter_Tur.Isletme ? hizmet_stok_im : hizmet_stok_ ;
												else
													k.gelirKayitAltTuruKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_gelirKayitAltTuruKodu ) ) ;
											}
											else if ( eMetods.InEsitse ( eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_ralvaroKod ) ) , new [ ] { "200020000" , "200020001" } ) )
												k.gelirKayitAltTuruKodu = DefterTuru == clsDefterBeyan.Gonderim_Defter_Tur.Isletme ? hizmet_stok_im : hizmet_stok_ ;

											// The partial exemption code and rate are the only
											// exemption fields sent; the table's other exemption
											// and export columns are not read here.
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiIstisnaKodu ) ) ) k.kismiIstisnaKodu = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiIstisnaKodu ) ) ;
											if ( ! eMetods.IsNull ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiIstisnaOrani ) ) ) k.kismiIstisnaOrani = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , index , cols_kismiIstisnaOrani ) ).ToDecimal ( ) ;
											gg.kayitlar.Add ( k ) ;
										}
										#region Server a Gönder

										clsDefterBeyan.JsonGelirBelgeleri jucGelir = new clsDefterBeyan.JsonGelirBelgeleri ( ) ;
										List<clsDefterBeyan.gelirBelgeleri> lucGelir = new List<clsDefterBeyan.gelirBelgeleri> ( ) ;
										lucGelir.Add ( gg ) ;
										jucGelir.gelirBelgeleri = lucGelir ;
										// Serialised once and used for both the log and the
										// request.
										string Data = eMetods.toJSON ( jucGelir ) ;
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , string.Format ( "----------------------------- İŞLEM {0} -----------------------------" , eMetods.toStr ( i ) ) ) ;
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , Data ) ;
										string Sonuc = "" ;
										Thread t = new Thread ( ( ) =>
												 {
													 Sonuc = cDefterBeyan.Defter_Gonder ( Data , Islem ) ;
												 } ) ;
										// This worker is a background thread, unlike the expense
										// one, so it does not keep the process alive if the
										// application exits.
										t.IsBackground = true ;
										t.Start ( ) ;
										while ( t.IsAlive ) { Application.DoEvents ( ) ; }
										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , string.Format ( "----------------------------- SONUÇ {0} -----------------------------" , eMetods.toStr ( i ) ) ) ;
										var data = JToken.Parse ( Sonuc ).ToString ( Newtonsoft.Json.Formatting.Indented ) ;

										eMethods.DosyayaYazdir ( ProgramTanimlar.Program_Temp_Dizini + "Defter_Beyan_Log.txt" , data ) ;
										// The same error and success handling as for expenses
										// follows, with GELIR in the result lines and the id read
										// from gelirBelgeleri.
										XmlDocument xdoc = JsonConvert.DeserializeXmlNode ( Sonuc , "root" ) ;
										if ( ! eMetods.IsNull ( xdoc ) )
										{
											if ( ! eMetods.IsNull ( xdoc.SelectSingleNode ( "//errorCode" ) ) )
											{
												string sonuchesap = "" ;
												if ( ! eMetods.IsNull ( xdoc.SelectSingleNode ( "//errorMessage" ) ) ) sonuchesap = xdoc.SelectSingleNode ( "//errorMessage" ).InnerText ;
												if ( ! eMetods.BosveyaNull ( sonuchesap ) )
												{
													oDialog.Goster ( sonuchesap + "\n" + eMetods.Logla ( eMetods.toJSON ( jucGelir ) , "" , false ) , "Hata ile karşılaşıldı." , MessageBoxButtons.OK , false ) ;
													colsonuckod.Visible = true ;
													foreach ( var indexh in satirIndexleri )
													{
														eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colbilgi , (int) Durumlar.Hatali ) ;
														eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colsonuckod , sonuchesap ) ;
														string RalvaroId = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , indexh , colRalvaroID ) ) ;
														eMethods.DosyayaYazdir ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi , string.Format ( "GELIR;{0};HATA;{1}" , RalvaroId , sonuchesap ) ) ;
													}
												}
											}
											else
											{
												// The id the service assigned to the income
												// document; it is written into every line and into
												// the result file.
												string id = xdoc.SelectSingleNode ( "//gelirBelgeleri//id" ).InnerText ;
												grid_DefterBeyan.Update ( ) ;
												foreach ( var indexh in satirIndexleri )
												{
													eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colbilgi , (int) Durumlar.Gonderildi ) ;
													eMetods.SetRowCellValue ( grid_DefterBeyan , indexh , colsonuckod , id ) ;
													string RalvaroId = eMetods.toStr ( eMetods.GetRowCellValue ( grid_DefterBeyan , indexh , colRalvaroID ) ) ;
													eMethods.DosyayaYazdir ( cDefterBeyan.Kullanici_Bilgileri.CiktiDosyaAdi , string.Format ( "GELIR;{0};OK;{1}" , RalvaroId , id ) ) ;
												}
											}
										}


										#endregion
										break ;
									}
									#endregion
								}
							}
							catch ( Exception ex )
							{
								// A failure on one row is logged, and the loop goes on with the
								// next row.
								eMetods.Logla ( ex.Message , "Hata" , false ) ;
							}
						}
					}
					// Reached after the loop has finished or after a No answer; both paths then
					// log out with false.
					oDialog.Goster ( "Kayıtların gönderim işlemi bitti." , "Dikkat" , MessageBoxButtons.OK , false ) ;
					cDefterBeyan.Servisten_Cikis_Yap ( false ) ;
				}
			}
			catch ( Exception ex )
			{
				// Failures outside the row loop, such as during login or in the confirmation text,
				// end the send here.
				eMetods.Logla ( ex.Message , "Hata--Defter Beyan Gönder" , false ) ;
			}
		}

		private void btn_KayitlariGonder_Click ( object sender , EventArgs e )
		{
		}

		/// <summary>
		/// Menu handler for sending. It shows a wait screen and disables the item while the send
		/// runs. Kayitlari_Gonder pumps messages while it waits, so a second click could otherwise
		/// start a nested run.
		/// </summary>
		private void kayıtlarıGönderToolStripMenuItem_Click ( object sender , EventArgs e )
		{
			try
			{
				cGecisScreen ekran = new cGecisScreen ( ) ;
				ekran.IcerikDegistir ( "Kayıtlar gönderiliyor." , "Bekleyiniz" ) ;
				kayıtlarıGönderToolStripMenuItem.Enabled = false ;
				// The finally block re-enables the item even if the send throws.
				try { Kayitlari_Gonder ( ) ; }
				finally { kayıtlarıGönderToolStripMenuItem.Enabled = true ; }
				ekran.EkraniKapat ( ) ;
			}
			catch ( Exception ex )
			{
				eMetods.Logla ( ex.Message , "Error" , false ) ;
			}
		}

		/// <summary>
		/// Passes straight to clsDefterBeyan.OturumKurtar with true.
		/// </summary>
		private void oturumKurtarToolStripMenuItem_Click ( object sender , EventArgs e ) { cDefterBeyan.OturumKurtar ( true ) ; }

		/// <summary>
		/// Clicking the Dönem label removes the selected grid rows. Selection covers whole rows, so
		/// each selected line is removed by its index.
		/// </summary>
		private void label2_Click ( object sender , EventArgs e )
		{
			foreach ( DataGridViewRow r in grid_DefterBeyan.SelectedRows )
			{
				this.grid_DefterBeyan.Rows.RemoveAt ( r.Index ) ; // Burada direk grid üzerindeki ilgili satır silinir
			}
		}

		#region Defter Beyan Sitesine Girş  - Portal
		private void toolStripButton1_Click ( object sender , EventArgs e )
		{
			try
			{
				// The portal user code and password are compared with the empty string; on a match
				// the site is not opened.
				if ( eMetods.InEsitse ( "" , new [ ] { cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_KullaniciKodu , cDefterBeyan.Kullanici_Bilgileri.SMMM_Portal_Parola } ) )
				{
					oDialog.Goster ( "Defter Beyan Portal Şifreleri tanımsız." , "Dikkat" , MessageBoxButtons.OK , false ) ;
					return ;
				}
				// Only a Yes answer starts the site login through clsDefterBeyan.
				if ( oDialog.Goster ( "Defter Beyan Sitesine bağlantı yapılacak?" , "Siteye Gir" , MessageBoxButtons.YesNo , false ) == DialogResult.Yes )
				{
					cDefterBeyan.Defter_Beyan_Sitesine_Girisi_Baslat ( ) ;
				}
			}
			catch ( Exception ex )
			{
				eMetods.Logla ( ex.Message , "Error" , false ) ;
			}
		}

		#endregion

		#region Designer Generated Code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose ( bool disposing )
		{
			// Designer components are disposed only on an explicit Dispose, not from a finalizer.
			if ( disposing && ( components != null ) )
			{
				components.Dispose ( ) ;
			}
			base.Dispose ( disposing ) ;
		}

		/// <summary>
		/// Per-line send status stored in b_bilgi and shown through its Description texts. An empty
		/// cell means not yet tried. Values are compared as integers, so changing a number changes
		/// how existing rows are read.
		/// </summary>
		private enum Durumlar
		{
			[Description("Bekliyor")]
			Bekliyor = 1 ,

			[Description("Hatalı")]
			Hatali = 2 ,

			[Description("Gönderildi")]
			Gonderildi = 99
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent ( )
		{
			// Designer layout: a top panel with the toolbar, customer label, book type and period,
			// and below it the grid with a status strip. The column settings here decide what the
			// grid binds to, shows and lets the user edit.
			this.components = new System.ComponentModel.Container ( ) ;
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager ( typeof ( uc_DefterBeyan ) ) ;
			DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle ( ) ;
			DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle ( ) ;
			this.paneust = new System.Windows.Forms.Panel ( ) ;
			this.cb_defter_turu = new System.Windows.Forms.ComboBox ( ) ;
			this.label1 = new System.Windows.Forms.Label ( ) ;
			this.lbl_musteriadi = new System.Windows.Forms.Label ( ) ;
			this.label2 = new System.Windows.Forms.Label ( ) ;
			this.date_baslangic = new System.Windows.Forms.DateTimePicker ( ) ;
			this.toolStrip1 = new System.Windows.Forms.ToolStrip ( ) ;
			this.btn_KayitlariGonder = new System.Windows.Forms.ToolStripDropDownButton ( ) ;
			this.kayıtlarıGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ( ) ;
			this.oturumKurtarToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ( ) ;
			this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator ( ) ;
			this.toolStripButton1 = new System.Windows.Forms.ToolStripButton ( ) ;
			this.panel1 = new System.Windows.Forms.Panel ( ) ;
			this.panel_ic = new System.Windows.Forms.Panel ( ) ;
			this.panel2 = new System.Windows.Forms.Panel ( ) ;
			this.panel4 = new System.Windows.Forms.Panel ( ) ;
			this.grid_DefterBeyan = new System.Windows.Forms.DataGridView ( ) ;
			this.colb_gelirgider = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.colRalvaroID = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colisaret = new System.Windows.Forms.DataGridViewCheckBoxColumn ( ) ;
			this.colbilgi = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.colsonuckod = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_guid = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kayitsirano = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_nihaituketici = new System.Windows.Forms.DataGridViewCheckBoxColumn ( ) ;
			this.colb_ad = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_soyad = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_tcknVkn = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_vergiDairesiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_belgeTarihi = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_belgeSeriNo = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_belgeSiraNo = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_iade = new System.Windows.Forms.DataGridViewCheckBoxColumn ( ) ;
			this.colb_adresBilgisi = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.b_topluKayit = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_aciklama = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_miktar = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_birimKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_birimFiyat = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_tutar = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_gercekTutar = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kdvOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kdv = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kismiTevkifatKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kismiTevkifatOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_stopajKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_stopajOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_stopajTutari = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_belgeTutari = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.Column1bosz = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_ralvaroKod = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.Column1boss = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_giderBelgeTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.cols_giderKayitTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_giderKayitAltTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_alisTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.Column1bos = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_gelirBelgeTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.cols_gelirKayitTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_gelirKayitAltTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_satisTuruKodu = new System.Windows.Forms.DataGridViewComboBoxColumn ( ) ;
			this.Column1bos3 = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kismiIstisnaKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kismiIstisnaOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_tamIstisnaKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_tamIstisnaOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_ihracKayitliTeslimKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_digerIadeHakkiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_digerIadeHakkiOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_digerIslemlerKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_digerIslemlerOrani = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_netDefterDegeri = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_odemeTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_hesaplamaYontemiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_amortismanYontemiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_sabitKiymetTuruKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_ozelKodKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_kodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_adi = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_iktisadiKiymetKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_tevkifatDurumKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.cols_damgaVergisiKodu = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.b_belgeAdedi = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.colb_krediKartiTutari = new System.Windows.Forms.DataGridViewTextBoxColumn ( ) ;
			this.menu_liste = new System.Windows.Forms.ContextMenuStrip ( this.components ) ;
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator ( ) ;
			this.exceleGönderToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem ( ) ;
			this.statusStrip1 = new System.Windows.Forms.StatusStrip ( ) ;
			this.dataSet1 = new System.Data.DataSet ( ) ;
			this.dataTable1 = new System.Data.DataTable ( ) ;
			this.dataColumn1 = new System.Data.DataColumn ( ) ;
			this.dataColumn2 = new System.Data.DataColumn ( ) ;
			this.paneust.SuspendLayout ( ) ;
			this.toolStrip1.SuspendLayout ( ) ;
			this.panel1.SuspendLayout ( ) ;
			this.panel_ic.SuspendLayout ( ) ;
			this.panel2.SuspendLayout ( ) ;
			this.panel4.SuspendLayout ( ) ;
			( (System.ComponentModel.ISupportInitialize) ( this.grid_DefterBeyan ) ).BeginInit ( ) ;
			this.menu_liste.SuspendLayout ( ) ;
			( (System.ComponentModel.ISupportInitialize) ( this.dataSet1 ) ).BeginInit ( ) ;
			( (System.ComponentModel.ISupportInitialize) ( this.dataTable1 ) ).BeginInit ( ) ;
			this.SuspendLayout ( ) ;
			// 
			// paneust
			// 
			this.paneust.Controls.Add ( this.cb_defter_turu ) ;
			this.paneust.Controls.Add ( this.label1 ) ;
			this.paneust.Controls.Add ( this.lbl_musteriadi ) ;
			this.paneust.Controls.Add ( this.label2 ) ;
			this.paneust.Controls.Add ( this.date_baslangic ) ;
			this.paneust.Controls.Add ( this.toolStrip1 ) ;
			// Docked to the top at 86 pixels; the grid area fills the remaining space below it.
			this.paneust.Dock = System.Windows.Forms.DockStyle.Top ;
			this.paneust.Location = new System.Drawing.Point(0, 0);
			this.paneust.Name = "paneust";
			this.paneust.Size = new System.Drawing.Size(1255, 86);
			this.paneust.TabIndex = 0;
			// 
			// cb_defter_turu
			// 
			this.cb_defter_turu.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) ;
			// Disabled, so the book type is display only; the send loop reads the setting
			// directly.
			this.cb_defter_turu.Enabled = false ;
			this.cb_defter_turu.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 11.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.cb_defter_turu.FormattingEnabled = true ;
			this.cb_defter_turu.Location = new System.Drawing.Point(1099, 19);
			this.cb_defter_turu.Name = "cb_defter_turu";
			this.cb_defter_turu.Size = new System.Drawing.Size(151, 26);
			this.cb_defter_turu.TabIndex = 26;
			// 
			// label1
			// 
			this.label1.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) ;
			this.label1.AutoSize = true ;
			this.label1.BackColor = System.Drawing.Color.LightSteelBlue ;
			this.label1.Font = new System.Drawing.Font ( "Tahoma" , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.label1.ForeColor = System.Drawing.Color.GhostWhite ;
			this.label1.Location = new System.Drawing.Point(1041, 20);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(50, 16);
			this.label1.TabIndex = 25;
			this.label1.Text = "Defter";
			// 
			// lbl_musteriadi
			// 
			this.lbl_musteriadi.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left )
				| System.Windows.Forms.AnchorStyles.Right ) ) ) ;
			this.lbl_musteriadi.BackColor = System.Drawing.Color.LightSteelBlue ;
			this.lbl_musteriadi.Font = new System.Drawing.Font ( "Tahoma" , 11F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.lbl_musteriadi.ForeColor = System.Drawing.Color.Yellow ;
			this.lbl_musteriadi.Location = new System.Drawing.Point(344, 43);
			this.lbl_musteriadi.Name = "lbl_musteriadi";
			this.lbl_musteriadi.Size = new System.Drawing.Size(681, 24);
			this.lbl_musteriadi.TabIndex = 24;
			this.lbl_musteriadi.Text = "[ MÜŞTERİ ]";
			this.lbl_musteriadi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter ;
			// 
			// label2
			// 
			this.label2.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) ;
			this.label2.AutoSize = true ;
			this.label2.BackColor = System.Drawing.Color.LightSteelBlue ;
			this.label2.Font = new System.Drawing.Font ( "Tahoma" , 9.75F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.label2.ForeColor = System.Drawing.Color.GhostWhite ;
			this.label2.Location = new System.Drawing.Point(1041, 57);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(52, 16);
			this.label2.TabIndex = 23;
			this.label2.Text = "Dönem";
			// The Dönem label's click handler removes the selected rows.
			this.label2.Click += new System.EventHandler(this.label2_Click);
			// 
			// date_baslangic
			// 
			this.date_baslangic.Anchor = ( (System.Windows.Forms.AnchorStyles) ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right ) ) ) ;
			this.date_baslangic.CalendarFont = new System.Drawing.Font ( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Regular , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.date_baslangic.CalendarForeColor = System.Drawing.Color.FromArgb ( ( (int) ( ( (byte) ( 255 ) ) ) ) , ( (int) ( ( (byte) ( 128 ) ) ) ) , ( (int) ( ( (byte) ( 128 ) ) ) ) ) ;
			this.date_baslangic.CustomFormat = "MMMM";
			// Disabled, so the period cannot be changed here; the Load handler sets its value and
			// format.
			this.date_baslangic.Enabled = false ;
			this.date_baslangic.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 11.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.date_baslangic.Format = System.Windows.Forms.DateTimePickerFormat.Custom ;
			this.date_baslangic.Location = new System.Drawing.Point(1099, 50);
			this.date_baslangic.Name = "date_baslangic";
			this.date_baslangic.Size = new System.Drawing.Size(151, 24);
			this.date_baslangic.TabIndex = 7;
			// 
			// toolStrip1
			// 
			this.toolStrip1.AutoSize = false;
			this.toolStrip1.BackColor = System.Drawing.Color.LightSteelBlue;
			// The toolbar fills the top panel and sits behind the labels and pickers that share
			// that panel.
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.toolStrip1.Font = new System.Drawing.Font("Segoe UI", 9F);
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btn_KayitlariGonder,
            this.toolStripSeparator7,
            this.toolStripButton1});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
			this.toolStrip1.Size = new System.Drawing.Size(1255, 86);
			this.toolStrip1.TabIndex = 3;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// btn_KayitlariGonder
			// 
			this.btn_KayitlariGonder.AutoSize = false;
			this.btn_KayitlariGonder.BackColor = System.Drawing.Color.Transparent;
			this.btn_KayitlariGonder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.kayıtlarıGönderToolStripMenuItem,
            this.oturumKurtarToolStripMenuItem});
			this.btn_KayitlariGonder.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 162 ) ));
			this.btn_KayitlariGonder.ForeColor = System.Drawing.Color.White;
			this.btn_KayitlariGonder.Image = global::DalnoTra.Properties.Resources.upload;
			this.btn_KayitlariGonder.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.btn_KayitlariGonder.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.btn_KayitlariGonder.Name = "btn_KayitlariGonder";
			this.btn_KayitlariGonder.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
			this.btn_KayitlariGonder.Size = new System.Drawing.Size(140, 80);
			this.btn_KayitlariGonder.Text = "İŞLEMLER";
			this.btn_KayitlariGonder.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
			this.btn_KayitlariGonder.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			// Click on the drop-down itself is wired to an empty handler; the work is in its
			// items.
			this.btn_KayitlariGonder.Click += new System.EventHandler(this.btn_KayitlariGonder_Click);
			// 
			// kayıtlarıGönderToolStripMenuItem
			// 
			this.kayıtlarıGönderToolStripMenuItem.Name = "kayıtlarıGönderToolStripMenuItem";
			this.kayıtlarıGönderToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.kayıtlarıGönderToolStripMenuItem.Text = "Kayıtları Gönder";
			// Entry point for sending all documents.
			this.kayıtlarıGönderToolStripMenuItem.Click += new System.EventHandler(this.kayıtlarıGönderToolStripMenuItem_Click);
			// 
			// oturumKurtarToolStripMenuItem
			// 
			this.oturumKurtarToolStripMenuItem.Name = "oturumKurtarToolStripMenuItem";
			this.oturumKurtarToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
			this.oturumKurtarToolStripMenuItem.Text = "Oturum Kurtar";
			this.oturumKurtarToolStripMenuItem.Click += new System.EventHandler(this.oturumKurtarToolStripMenuItem_Click);
			// 
			// toolStripSeparator7
			// 
			this.toolStripSeparator7.Name = "toolStripSeparator7";
			this.toolStripSeparator7.Size = new System.Drawing.Size(6, 86);
			// 
			// toolStripButton1
			// 
			this.toolStripButton1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 162 ) ));
			this.toolStripButton1.ForeColor = System.Drawing.Color.White;
			this.toolStripButton1.Image = ( (System.Drawing.Image) ( resources.GetObject("toolStripButton1.Image") ) );
			this.toolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
			this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton1.Name = "toolStripButton1";
			this.toolStripButton1.Size = new System.Drawing.Size(158, 83);
			this.toolStripButton1.Text = "Defter Beyan Portalına Gir";
			this.toolStripButton1.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			this.toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
			this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel_ic);
			this.panel1.Controls.Add(this.paneust);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill ;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(1255, 676);
			this.panel1.TabIndex = 1;
			// 
			// panel_ic
			// 
			this.panel_ic.BackColor = System.Drawing.Color.White ;
			this.panel_ic.Controls.Add(this.panel2);
			this.panel_ic.Dock = System.Windows.Forms.DockStyle.Fill ;
			this.panel_ic.Location = new System.Drawing.Point(0, 86);
			this.panel_ic.Name = "panel_ic";
			this.panel_ic.Size = new System.Drawing.Size(1255, 590);
			this.panel_ic.TabIndex = 2;
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.panel4);
			this.panel2.Controls.Add(this.statusStrip1);
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill ;
			this.panel2.Location = new System.Drawing.Point(0, 0);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(1255, 590);
			this.panel2.TabIndex = 8;
			// 
			// panel4
			// 
			this.panel4.Controls.Add(this.grid_DefterBeyan);
			this.panel4.Dock = System.Windows.Forms.DockStyle.Fill ;
			this.panel4.Location = new System.Drawing.Point(0, 0);
			this.panel4.Name = "panel4";
			this.panel4.Padding = new System.Windows.Forms.Padding(10, 37, 5, 5);
			this.panel4.Size = new System.Drawing.Size(1255, 568);
			this.panel4.TabIndex = 9;
			// 
			// grid_DefterBeyan
			// 
			this.grid_DefterBeyan.AllowUserToAddRows = false ;
			this.grid_DefterBeyan.AllowUserToResizeRows = false ;
			this.grid_DefterBeyan.BackgroundColor = System.Drawing.Color.White ;
			this.grid_DefterBeyan.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single ;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Consolas", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ( (byte) ( 162 ) ));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText ;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True ;
			this.grid_DefterBeyan.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1 ;
			this.grid_DefterBeyan.ColumnHeadersHeight = 25;
			// Designer column order. The Excel export follows DisplayIndex, which starts from this
			// order.
			this.grid_DefterBeyan.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colb_gelirgider,
            this.colRalvaroID,
            this.colisaret,
            this.colbilgi,
            this.colsonuckod,
            this.colb_guid,
            this.cols_kayitsirano,
            this.colb_nihaituketici,
            this.colb_ad,
            this.colb_soyad,
            this.colb_tcknVkn,
            this.colb_vergiDairesiKodu,
            this.colb_belgeTarihi,
            this.colb_belgeSeriNo,
            this.colb_belgeSiraNo,
            this.colb_iade,
            this.colb_adresBilgisi,
            this.b_topluKayit,
            this.cols_aciklama,
            this.cols_miktar,
            this.cols_birimKodu,
            this.cols_birimFiyat,
            this.cols_tutar,
            this.cols_gercekTutar,
            this.cols_kdvOrani,
            this.cols_kdv,
            this.cols_kismiTevkifatKodu,
            this.cols_kismiTevkifatOrani,
            this.cols_stopajKodu,
            this.cols_stopajOrani,
            this.cols_stopajTutari,
            this.colb_belgeTutari,
            this.Column1bosz,
            this.cols_ralvaroKod,
            this.Column1boss,
            this.colb_giderBelgeTuruKodu,
            this.cols_giderKayitTuruKodu,
            this.cols_giderKayitAltTuruKodu,
            this.cols_alisTuruKodu,
            this.Column1bos,
            this.colb_gelirBelgeTuruKodu,
            this.cols_gelirKayitTuruKodu,
            this.cols_gelirKayitAltTuruKodu,
            this.cols_satisTuruKodu,
            this.Column1bos3,
            this.cols_kismiIstisnaKodu,
            this.cols_kismiIstisnaOrani,
            this.cols_tamIstisnaKodu,
            this.cols_tamIstisnaOrani,
            this.cols_ihracKayitliTeslimKodu,
            this.cols_digerIadeHakkiKodu,
            this.cols_digerIadeHakkiOrani,
            this.cols_digerIslemlerKodu,
            this.cols_digerIslemlerOrani,
            this.cols_netDefterDegeri,
            this.cols_odemeTuruKodu,
            this.cols_hesaplamaYontemiKodu,
            this.cols_amortismanYontemiKodu,
            this.cols_sabitKiymetTuruKodu,
            this.cols_ozelKodKodu,
            this.cols_kodu,
            this.cols_adi,
            this.cols_iktisadiKiymetKodu,
            this.cols_tevkifatDurumKodu,
            this.cols_damgaVergisiKodu,
            this.b_belgeAdedi,
            this.colb_krediKartiTutari});
			// The right-click menu of the grid carries the Excel export item.
			this.grid_DefterBeyan.ContextMenuStrip = this.menu_liste;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 162 ) ));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText ;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False ;
			this.grid_DefterBeyan.DefaultCellStyle = dataGridViewCellStyle2 ;
			this.grid_DefterBeyan.Dock = System.Windows.Forms.DockStyle.Fill ;
			// Editing starts as soon as a cell gets focus. Most columns are read-only, so this
			// affects only the few editable ones.
			this.grid_DefterBeyan.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter ;
			this.grid_DefterBeyan.Location = new System.Drawing.Point(10, 37);
			this.grid_DefterBeyan.Margin = new System.Windows.Forms.Padding(0);
			this.grid_DefterBeyan.Name = "grid_DefterBeyan";
			this.grid_DefterBeyan.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Sunken ;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( (byte) ( 162 ) ));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText ;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True ;
			this.grid_DefterBeyan.RowHeadersDefaultCellStyle = dataGridViewCellStyle3 ;
			this.grid_DefterBeyan.RowHeadersVisible = false ;
			this.grid_DefterBeyan.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToDisplayedHeaders ;
			// Clicks select whole rows, which the SelectedRows loop in label2_Click uses.
			this.grid_DefterBeyan.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect ;
			// Row error glyphs are not drawn.
			this.grid_DefterBeyan.ShowRowErrors = false ;
			this.grid_DefterBeyan.Size = new System.Drawing.Size(1240, 526);
			this.grid_DefterBeyan.TabIndex = 5;
			// Data errors go to a handler that cancels them.
			this.grid_DefterBeyan.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.grid_defterbeyan_DataError);
			// 
			// colb_gelirgider
			// 
			this.colb_gelirgider.DataPropertyName = "b_gelirgider";
			// Combo cells drawn with DisplayStyle Nothing look like plain text, and with ReadOnly
			// set the user cannot change the +/- value.
			this.colb_gelirgider.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			// Frozen, so the column stays in view while scrolling sideways through the many
			// columns.
			this.colb_gelirgider.Frozen = true ;
			this.colb_gelirgider.HeaderText = "+/-";
			this.colb_gelirgider.Name = "colb_gelirgider";
			this.colb_gelirgider.ReadOnly = true ;
			this.colb_gelirgider.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.colb_gelirgider.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colb_gelirgider.Width = 50;
			// 
			// colRalvaroID
			// 
			this.colRalvaroID.DataPropertyName = "RalvaroID";
			this.colRalvaroID.Frozen = true ;
			this.colRalvaroID.HeaderText = "RalvaroID";
			this.colRalvaroID.Name = "colRalvaroID";
			this.colRalvaroID.ReadOnly = true ;
			// Hidden but bound; the send loop reads RalvaroID from it when writing result file
			// lines.
			this.colRalvaroID.Visible = false ;
			// 
			// colisaret
			// 
			this.colisaret.DataPropertyName = "isaret";
			this.colisaret.Frozen = true ;
			this.colisaret.HeaderText = "✓";
			this.colisaret.Name = "colisaret";
			// The mark column is bound to isaret but hidden.
			this.colisaret.Visible = false ;
			this.colisaret.Width = 22;
			// 
			// colbilgi
			// 
			this.colbilgi.DataPropertyName = "b_bilgi";
			this.colbilgi.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.colbilgi.HeaderText = "Bilgi";
			this.colbilgi.Name = "colbilgi";
			this.colbilgi.ReadOnly = true ;
			this.colbilgi.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colbilgi.Width = 73;
			// 
			// colsonuckod
			// 
			this.colsonuckod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.colsonuckod.DataPropertyName = "b_sonuc";
			this.colsonuckod.HeaderText = "Sonuc";
			this.colsonuckod.Name = "colsonuckod";
			// Hidden until a service error makes it visible.
			this.colsonuckod.Visible = false ;
			this.colsonuckod.Width = 73;
			// 
			// colb_guid
			// 
			this.colb_guid.DataPropertyName = "b_guid";
			this.colb_guid.HeaderText = "Guid";
			this.colb_guid.Name = "colb_guid";
			this.colb_guid.ReadOnly = true ;
			// Hidden but bound; the send loop groups lines by this value.
			this.colb_guid.Visible = false ;
			this.colb_guid.Width = 65;
			// 
			// cols_kayitsirano
			// 
			this.cols_kayitsirano.DataPropertyName = "s_kayitsirano";
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			this.cols_kayitsirano.DefaultCellStyle = dataGridViewCellStyle4 ;
			this.cols_kayitsirano.HeaderText = "SN";
			this.cols_kayitsirano.Name = "cols_kayitsirano";
			this.cols_kayitsirano.ReadOnly = true ;
			this.cols_kayitsirano.Width = 30;
			// 
			// colb_nihaituketici
			// 
			this.colb_nihaituketici.DataPropertyName = "b_nihaituketici";
			this.colb_nihaituketici.HeaderText = "N.Tük";
			this.colb_nihaituketici.Name = "colb_nihaituketici";
			this.colb_nihaituketici.ReadOnly = true ;
			this.colb_nihaituketici.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colb_nihaituketici.Width = 50;
			// 
			// colb_ad
			// 
			this.colb_ad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.colb_ad.DataPropertyName = "b_ad";
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colb_ad.DefaultCellStyle = dataGridViewCellStyle5 ;
			this.colb_ad.HeaderText = "Ad";
			this.colb_ad.Name = "colb_ad";
			this.colb_ad.ReadOnly = true ;
			// 
			// colb_soyad
			// 
			this.colb_soyad.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.colb_soyad.DataPropertyName = "b_soyad";
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			this.colb_soyad.DefaultCellStyle = dataGridViewCellStyle6 ;
			this.colb_soyad.HeaderText = "Soyad";
			this.colb_soyad.Name = "colb_soyad";
			this.colb_soyad.ReadOnly = true ;
			this.colb_soyad.Width = 73;
			// 
			// colb_tcknVkn
			// 
			this.colb_tcknVkn.DataPropertyName = "b_tcknVkn";
			this.colb_tcknVkn.HeaderText = "TC/V.No";
			this.colb_tcknVkn.Name = "colb_tcknVkn";
			this.colb_tcknVkn.ReadOnly = true ;
			this.colb_tcknVkn.Width = 89;
			// 
			// colb_vergiDairesiKodu
			// 
			this.colb_vergiDairesiKodu.DataPropertyName = "b_vergiDairesiKodu";
			this.colb_vergiDairesiKodu.HeaderText = "V.Daire";
			this.colb_vergiDairesiKodu.Name = "colb_vergiDairesiKodu";
			this.colb_vergiDairesiKodu.ReadOnly = true ;
			this.colb_vergiDairesiKodu.Width = 89;
			// 
			// colb_belgeTarihi
			// 
			this.colb_belgeTarihi.DataPropertyName = "b_belgeTarihi";
			this.colb_belgeTarihi.HeaderText = "B.Tarihi";
			this.colb_belgeTarihi.Name = "colb_belgeTarihi";
			this.colb_belgeTarihi.ReadOnly = true ;
			this.colb_belgeTarihi.Width = 80;
			// 
			// colb_belgeSeriNo
			// 
			this.colb_belgeSeriNo.DataPropertyName = "b_belgeSeriNo";
			this.colb_belgeSeriNo.HeaderText = "Seri";
			this.colb_belgeSeriNo.Name = "colb_belgeSeriNo";
			this.colb_belgeSeriNo.ReadOnly = true ;
			this.colb_belgeSeriNo.Width = 50;
			// 
			// colb_belgeSiraNo
			// 
			this.colb_belgeSiraNo.DataPropertyName = "b_belgeSiraNo";
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			this.colb_belgeSiraNo.DefaultCellStyle = dataGridViewCellStyle7 ;
			this.colb_belgeSiraNo.HeaderText = "S.No";
			this.colb_belgeSiraNo.Name = "colb_belgeSiraNo";
			this.colb_belgeSiraNo.ReadOnly = true ;
			this.colb_belgeSiraNo.Width = 80;
			// 
			// colb_iade
			// 
			this.colb_iade.DataPropertyName = "b_iade";
			this.colb_iade.HeaderText = "İade";
			this.colb_iade.Name = "colb_iade";
			this.colb_iade.ReadOnly = true ;
			this.colb_iade.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colb_iade.Width = 40;
			// 
			// colb_adresBilgisi
			// 
			this.colb_adresBilgisi.DataPropertyName = "b_adresBilgisi";
			this.colb_adresBilgisi.HeaderText = "Adres";
			this.colb_adresBilgisi.Name = "colb_adresBilgisi";
			this.colb_adresBilgisi.ReadOnly = true ;
			this.colb_adresBilgisi.Visible = false ;
			this.colb_adresBilgisi.Width = 73;
			// 
			// b_topluKayit
			// 
			this.b_topluKayit.DataPropertyName = "b_topluKayit";
			this.b_topluKayit.HeaderText = "TopluKayit";
			this.b_topluKayit.Name = "b_topluKayit";
			this.b_topluKayit.Visible = false ;
			this.b_topluKayit.Width = 113;
			// 
			// cols_aciklama
			// 
			this.cols_aciklama.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.cols_aciklama.DataPropertyName = "s_aciklama";
			this.cols_aciklama.HeaderText = "Açıklama";
			this.cols_aciklama.Name = "cols_aciklama";
			this.cols_aciklama.ReadOnly = true ;
			this.cols_aciklama.Width = 97;
			// 
			// cols_miktar
			// 
			this.cols_miktar.DataPropertyName = "s_miktar";
			this.cols_miktar.HeaderText = "miktar";
			this.cols_miktar.Name = "cols_miktar";
			this.cols_miktar.Visible = false ;
			this.cols_miktar.Width = 81;
			// 
			// cols_birimKodu
			// 
			this.cols_birimKodu.DataPropertyName = "s_birimKodu";
			this.cols_birimKodu.HeaderText = "Birim Kodu";
			this.cols_birimKodu.Name = "cols_birimKodu";
			this.cols_birimKodu.Visible = false ;
			this.cols_birimKodu.Width = 113;
			// 
			// cols_birimFiyat
			// 
			this.cols_birimFiyat.DataPropertyName = "s_birimFiyat";
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle8.Format = "N2";
			dataGridViewCellStyle8.NullValue = null ;
			this.cols_birimFiyat.DefaultCellStyle = dataGridViewCellStyle8 ;
			this.cols_birimFiyat.HeaderText = "B.Fiyat";
			this.cols_birimFiyat.Name = "cols_birimFiyat";
			this.cols_birimFiyat.Visible = false ;
			this.cols_birimFiyat.Width = 89;
			// 
			// cols_tutar
			// 
			this.cols_tutar.DataPropertyName = "s_tutar";
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle9.BackColor = System.Drawing.Color.FromArgb ( ( (int) ( ( (byte) ( 255 ) ) ) ) , ( (int) ( ( (byte) ( 192 ) ) ) ) , ( (int) ( ( (byte) ( 192 ) ) ) ) ) ;
			dataGridViewCellStyle9.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			dataGridViewCellStyle9.Format = "N2";
			dataGridViewCellStyle9.NullValue = null ;
			this.cols_tutar.DefaultCellStyle = dataGridViewCellStyle9 ;
			this.cols_tutar.HeaderText = "Tutar";
			this.cols_tutar.Name = "cols_tutar";
			this.cols_tutar.ReadOnly = true ;
			this.cols_tutar.Width = 73;
			// 
			// cols_gercekTutar
			// 
			this.cols_gercekTutar.DataPropertyName = "s_gercekTutar";
			this.cols_gercekTutar.HeaderText = "GerçekTutar";
			this.cols_gercekTutar.Name = "cols_gercekTutar";
			this.cols_gercekTutar.ReadOnly = true ;
			this.cols_gercekTutar.Visible = false ;
			this.cols_gercekTutar.Width = 121;
			// 
			// cols_kdvOrani
			// 
			this.cols_kdvOrani.DataPropertyName = "s_kdvOrani";
			this.cols_kdvOrani.HeaderText = "%";
			this.cols_kdvOrani.Name = "cols_kdvOrani";
			this.cols_kdvOrani.ReadOnly = true ;
			this.cols_kdvOrani.Visible = false ;
			this.cols_kdvOrani.Width = 30;
			// 
			// cols_kdv
			// 
			this.cols_kdv.DataPropertyName = "s_kdv";
			dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle10.BackColor = System.Drawing.Color.Linen ;
			dataGridViewCellStyle10.Format = "N2";
			this.cols_kdv.DefaultCellStyle = dataGridViewCellStyle10 ;
			this.cols_kdv.HeaderText = "KDV";
			this.cols_kdv.Name = "cols_kdv";
			this.cols_kdv.ReadOnly = true ;
			this.cols_kdv.Width = 57;
			// 
			// cols_kismiTevkifatKodu
			// 
			this.cols_kismiTevkifatKodu.DataPropertyName = "s_kismiTevkifatKodu";
			this.cols_kismiTevkifatKodu.HeaderText = "TevKod";
			this.cols_kismiTevkifatKodu.Name = "cols_kismiTevkifatKodu";
			this.cols_kismiTevkifatKodu.ReadOnly = true ;
			this.cols_kismiTevkifatKodu.Visible = false ;
			this.cols_kismiTevkifatKodu.Width = 65;
			// 
			// cols_kismiTevkifatOrani
			// 
			this.cols_kismiTevkifatOrani.DataPropertyName = "s_kismiTevkifatOrani";
			this.cols_kismiTevkifatOrani.HeaderText = "Tvf%";
			this.cols_kismiTevkifatOrani.Name = "cols_kismiTevkifatOrani";
			this.cols_kismiTevkifatOrani.ReadOnly = true ;
			this.cols_kismiTevkifatOrani.Visible = false ;
			this.cols_kismiTevkifatOrani.Width = 45;
			// 
			// cols_stopajKodu
			// 
			this.cols_stopajKodu.DataPropertyName = "s_stopajKodu";
			this.cols_stopajKodu.HeaderText = "StpKod";
			this.cols_stopajKodu.Name = "cols_stopajKodu";
			this.cols_stopajKodu.ReadOnly = true ;
			this.cols_stopajKodu.Visible = false ;
			this.cols_stopajKodu.Width = 70;
			// 
			// cols_stopajOrani
			// 
			this.cols_stopajOrani.DataPropertyName = "s_stopajOrani";
			this.cols_stopajOrani.HeaderText = "Stp%";
			this.cols_stopajOrani.Name = "cols_stopajOrani";
			this.cols_stopajOrani.Visible = false ;
			this.cols_stopajOrani.Width = 45;
			// 
			// cols_stopajTutari
			// 
			this.cols_stopajTutari.DataPropertyName = "s_stopajTutari";
			dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
			dataGridViewCellStyle11.BackColor = System.Drawing.Color.Linen ;
			dataGridViewCellStyle11.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			dataGridViewCellStyle11.Format = "N2";
			this.cols_stopajTutari.DefaultCellStyle = dataGridViewCellStyle11 ;
			this.cols_stopajTutari.HeaderText = "Stopaj";
			this.cols_stopajTutari.Name = "cols_stopajTutari";
			this.cols_stopajTutari.ReadOnly = true ;
			this.cols_stopajTutari.Width = 80;
			// 
			// colb_belgeTutari
			// 
			this.colb_belgeTutari.DataPropertyName = "b_belgeTutari";
			dataGridViewCellStyle12.BackColor = System.Drawing.Color.FromArgb ( ( (int) ( ( (byte) ( 255 ) ) ) ) , ( (int) ( ( (byte) ( 192 ) ) ) ) , ( (int) ( ( (byte) ( 192 ) ) ) ) ) ;
			dataGridViewCellStyle12.Font = new System.Drawing.Font ( "Microsoft Sans Serif" , 8.25F , System.Drawing.FontStyle.Bold , System.Drawing.GraphicsUnit.Point , ( (byte) ( 162 ) ) ) ;
			this.colb_belgeTutari.DefaultCellStyle = dataGridViewCellStyle12 ;
			this.colb_belgeTutari.HeaderText = "Bel Toplam";
			this.colb_belgeTutari.Name = "colb_belgeTutari";
			this.colb_belgeTutari.ReadOnly = true ;
			this.colb_belgeTutari.Visible = false ;
			// 
			// Column1bosz
			// 
			dataGridViewCellStyle13.BackColor = System.Drawing.Color.Blue;
			this.Column1bosz.DefaultCellStyle = dataGridViewCellStyle13;
			this.Column1bosz.HeaderText = "";
			this.Column1bosz.Name = "Column1bosz";
			this.Column1bosz.ReadOnly = true ;
			this.Column1bosz.Width = 5;
			// 
			// cols_ralvaroKod
			// 
			this.cols_ralvaroKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.cols_ralvaroKod.DataPropertyName = "s_ralvaroKod";
			this.cols_ralvaroKod.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.cols_ralvaroKod.HeaderText = "İşlem Türü";
			this.cols_ralvaroKod.Name = "cols_ralvaroKod";
			this.cols_ralvaroKod.ReadOnly = true ;
			this.cols_ralvaroKod.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.cols_ralvaroKod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.cols_ralvaroKod.Width = 113;
			// 
			// Column1boss
			// 
			this.Column1boss.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			// The name none matches no table column, so this separator stays unbound.
			this.Column1boss.DataPropertyName = "none";
			dataGridViewCellStyle14.BackColor = System.Drawing.Color.Blue;
			this.Column1boss.DefaultCellStyle = dataGridViewCellStyle14 ;
			this.Column1boss.HeaderText = " ";
			this.Column1boss.MaxInputLength = 5;
			this.Column1boss.Name = "Column1boss";
			this.Column1boss.ReadOnly = true ;
			this.Column1boss.Width = 5;
			// 
			// colb_giderBelgeTuruKodu
			// 
			this.colb_giderBelgeTuruKodu.DataPropertyName = "b_giderBelgeTuruKodu";
			this.colb_giderBelgeTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.colb_giderBelgeTuruKodu.HeaderText = "Gid.Bel";
			this.colb_giderBelgeTuruKodu.Name = "colb_giderBelgeTuruKodu";
			this.colb_giderBelgeTuruKodu.ReadOnly = true ;
			this.colb_giderBelgeTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.colb_giderBelgeTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colb_giderBelgeTuruKodu.Width = 89;
			// 
			// cols_giderKayitTuruKodu
			// 
			this.cols_giderKayitTuruKodu.DataPropertyName = "s_giderKayitTuruKodu";
			this.cols_giderKayitTuruKodu.HeaderText = "Gid.Tür";
			this.cols_giderKayitTuruKodu.Name = "cols_giderKayitTuruKodu";
			this.cols_giderKayitTuruKodu.ReadOnly = true ;
			this.cols_giderKayitTuruKodu.Visible = false ;
			this.cols_giderKayitTuruKodu.Width = 89;
			// 
			// cols_giderKayitAltTuruKodu
			// 
			this.cols_giderKayitAltTuruKodu.DataPropertyName = "s_giderKayitAltTuruKodu";
			this.cols_giderKayitAltTuruKodu.HeaderText = "Gid.Alt Tür";
			this.cols_giderKayitAltTuruKodu.Name = "cols_giderKayitAltTuruKodu";
			this.cols_giderKayitAltTuruKodu.ReadOnly = true ;
			this.cols_giderKayitAltTuruKodu.Visible = false ;
			this.cols_giderKayitAltTuruKodu.Width = 80;
			// 
			// cols_alisTuruKodu
			// 
			this.cols_alisTuruKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.cols_alisTuruKodu.DataPropertyName = "s_alisTuruKodu";
			this.cols_alisTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.cols_alisTuruKodu.HeaderText = "Alış Tür";
			this.cols_alisTuruKodu.Name = "cols_alisTuruKodu";
			this.cols_alisTuruKodu.ReadOnly = true ;
			this.cols_alisTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.cols_alisTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.cols_alisTuruKodu.Width = 97;
			// 
			// Column1bos
			// 
			this.Column1bos.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			this.Column1bos.DataPropertyName = "none";
			dataGridViewCellStyle15.BackColor = System.Drawing.Color.Blue;
			this.Column1bos.DefaultCellStyle = dataGridViewCellStyle15 ;
			this.Column1bos.HeaderText = " ";
			this.Column1bos.Name = "Column1bos";
			this.Column1bos.Width = 5;
			// 
			// colb_gelirBelgeTuruKodu
			// 
			this.colb_gelirBelgeTuruKodu.DataPropertyName = "b_gelirBelgeTuruKodu";
			this.colb_gelirBelgeTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.colb_gelirBelgeTuruKodu.HeaderText = "Gel.Bel";
			this.colb_gelirBelgeTuruKodu.Name = "colb_gelirBelgeTuruKodu";
			this.colb_gelirBelgeTuruKodu.ReadOnly = true ;
			this.colb_gelirBelgeTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.colb_gelirBelgeTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.colb_gelirBelgeTuruKodu.Width = 70;
			// 
			// cols_gelirKayitTuruKodu
			// 
			this.cols_gelirKayitTuruKodu.DataPropertyName = "s_gelirKayitTuruKodu";
			this.cols_gelirKayitTuruKodu.HeaderText = "Gel.Tür";
			this.cols_gelirKayitTuruKodu.Name = "cols_gelirKayitTuruKodu";
			this.cols_gelirKayitTuruKodu.ReadOnly = true ;
			this.cols_gelirKayitTuruKodu.Visible = false ;
			this.cols_gelirKayitTuruKodu.Width = 70;
			// 
			// cols_gelirKayitAltTuruKodu
			// 
			this.cols_gelirKayitAltTuruKodu.DataPropertyName = "s_gelirKayitAltTuruKodu";
			this.cols_gelirKayitAltTuruKodu.HeaderText = "G.Alt Tür";
			this.cols_gelirKayitAltTuruKodu.Name = "cols_gelirKayitAltTuruKodu";
			this.cols_gelirKayitAltTuruKodu.ReadOnly = true ;
			this.cols_gelirKayitAltTuruKodu.Visible = false ;
			// 
			// cols_satisTuruKodu
			// 
			this.cols_satisTuruKodu.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells ;
			this.cols_satisTuruKodu.DataPropertyName = "s_satisTuruKodu";
			this.cols_satisTuruKodu.DisplayStyle = System.Windows.Forms.DataGridViewComboBoxDisplayStyle.Nothing;
			this.cols_satisTuruKodu.HeaderText = "Satış Tür";
			this.cols_satisTuruKodu.Name = "cols_satisTuruKodu";
			this.cols_satisTuruKodu.ReadOnly = true ;
			this.cols_satisTuruKodu.Resizable = System.Windows.Forms.DataGridViewTriState.True ;
			this.cols_satisTuruKodu.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic ;
			this.cols_satisTuruKodu.Width = 105;
			// 
			// Column1bos3
			// 
			this.Column1bos3.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
			dataGridViewCellStyle16.BackColor = System.Drawing.Color.Blue;
			this.Column1bos3.DefaultCellStyle = dataGridViewCellStyle16;
			this.Column1bos3.HeaderText = " ";
			this.Column1bos3.Name = "Column1bos3";
			this.Column1bos3.Width = 5;
			// 
			// cols_kismiIstisnaKodu
			// 
			this.cols_kismiIstisnaKodu.DataPropertyName = "s_kismiIstisnaKodu";
			this.cols_kismiIstisnaKodu.HeaderText = "İst.Kodu";
			this.cols_kismiIstisnaKodu.Name = "cols_kismiIstisnaKodu";
			this.cols_kismiIstisnaKodu.ReadOnly = true ;
			this.cols_kismiIstisnaKodu.Visible = false ;
			this.cols_kismiIstisnaKodu.Width = 97;
			// 
			// cols_kismiIstisnaOrani
			// 
			this.cols_kismiIstisnaOrani.DataPropertyName = "s_kismiIstisnaOrani";
			this.cols_kismiIstisnaOrani.HeaderText = "İsts.Oran";
			this.cols_kismiIstisnaOrani.Name = "cols_kismiIstisnaOrani";
			this.cols_kismiIstisnaOrani.ReadOnly = true ;
			this.cols_kismiIstisnaOrani.Visible = false ;
			this.cols_kismiIstisnaOrani.Width = 105;
			// 
			// cols_tamIstisnaKodu
			// 
			this.cols_tamIstisnaKodu.DataPropertyName = "s_tamIstisnaKodu";
			this.cols_tamIstisnaKodu.HeaderText = "cols_tamIstisnaKodu";
			this.cols_tamIstisnaKodu.Name = "cols_tamIstisnaKodu";
			this.cols_tamIstisnaKodu.Visible = false ;
			this.cols_tamIstisnaKodu.Width = 185;
			// 
			// cols_tamIstisnaOrani
			// 
			this.cols_tamIstisnaOrani.DataPropertyName = "s_tamIstisnaOrani";
			this.cols_tamIstisnaOrani.HeaderText = "tamIstisnaOrani";
			this.cols_tamIstisnaOrani.Name = "cols_tamIstisnaOrani";
			this.cols_tamIstisnaOrani.Visible = false ;
			this.cols_tamIstisnaOrani.Width = 153;
			// 
			// cols_ihracKayitliTeslimKodu
			// 
			this.cols_ihracKayitliTeslimKodu.DataPropertyName = "s_ihracKayitliTeslimKodu";
			this.cols_ihracKayitliTeslimKodu.HeaderText = "ihracKayitliTeslimKodu";
			this.cols_ihracKayitliTeslimKodu.Name = "cols_ihracKayitliTeslimKodu";
			this.cols_ihracKayitliTeslimKodu.Visible = false ;
			this.cols_ihracKayitliTeslimKodu.Width = 209;
			// 
			// cols_digerIadeHakkiKodu
			// 
			this.cols_digerIadeHakkiKodu.DataPropertyName = "s_digerIadeHakkiKodu";
			this.cols_digerIadeHakkiKodu.HeaderText = "digerIadeHakkiKodu";
			this.cols_digerIadeHakkiKodu.Name = "cols_digerIadeHakkiKodu";
			this.cols_digerIadeHakkiKodu.Visible = false ;
			this.cols_digerIadeHakkiKodu.Width = 177;
			// 
			// cols_digerIadeHakkiOrani
			// 
			this.cols_digerIadeHakkiOrani.DataPropertyName = "s_digerIadeHakkiOrani";
			this.cols_digerIadeHakkiOrani.HeaderText = "digerIadeHakkiOrani";
			this.cols_digerIadeHakkiOrani.Name = "cols_digerIadeHakkiOrani";
			this.cols_digerIadeHakkiOrani.Visible = false ;
			this.cols_digerIadeHakkiOrani.Width = 185;
			// 
			// cols_digerIslemlerKodu
			// 
			this.cols_digerIslemlerKodu.DataPropertyName = "s_digerIslemlerKodu";
			this.cols_digerIslemlerKodu.HeaderText = "digerIslemlerKodu";
			this.cols_digerIslemlerKodu.Name = "cols_digerIslemlerKodu";
			this.cols_digerIslemlerKodu.Visible = false ;
			this.cols_digerIslemlerKodu.Width = 169;
			// 
			// cols_digerIslemlerOrani
			// 
			this.cols_digerIslemlerOrani.DataPropertyName = "s_digerIslemlerOrani";
			this.cols_digerIslemlerOrani.HeaderText = "digerIslemlerOrani";
			this.cols_digerIslemlerOrani.Name = "cols_digerIslemlerOrani";
			this.cols_digerIslemlerOrani.Visible = false ;
			this.cols_digerIslemlerOrani.Width = 177;
			// 
			// cols_netDefterDegeri
			// 
			this.cols_netDefterDegeri.DataPropertyName = "s_netDefterDegeri";
			this.cols_netDefterDegeri.HeaderText = "netDefterDegeri";
			this.cols_netDefterDegeri.Name = "cols_netDefterDegeri";
			this.cols_netDefterDegeri.Visible = false ;
			this.cols_netDefterDegeri.Width = 153;
			// 
			// cols_odemeTuruKodu
			// 
			this.cols_odemeTuruKodu.DataPropertyName = "s_odemeTuruKodu";
			this.cols_odemeTuruKodu.HeaderText = "Ödeme Türü";
			this.cols_odemeTuruKodu.Name = "cols_odemeTuruKodu";
			this.cols_odemeTuruKodu.Visible = false ;
			this.cols_odemeTuruKodu.Width = 81;
			// 
			// cols_hesaplamaYontemiKodu
			// 
			this.cols_hesaplamaYontemiKodu.DataPropertyName = "s_hesaplamaYontemiKodu";
			this.cols_hesaplamaYontemiKodu.HeaderText = "Hes.Yöntem";
			this.cols_hesaplamaYontemiKodu.Name = "cols_hesaplamaYontemiKodu";
			this.cols_hesaplamaYontemiKodu.Visible = false ;
			this.cols_hesaplamaYontemiKodu.Width = 113;
			// 
			// cols_amortismanYontemiKodu
			// 
			this.cols_amortismanYontemiKodu.DataPropertyName = "s_amortismanYontemiKodu";
			this.cols_amortismanYontemiKodu.HeaderText = "Amor.Yöntem";
			this.cols_amortismanYontemiKodu.Name = "cols_amortismanYontemiKodu";
			this.cols_amortismanYontemiKodu.Visible = false ;
			this.cols_amortismanYontemiKodu.Width = 121;
			// 
			// cols_sabitKiymetTuruKodu
			// 
			this.cols_sabitKiymetTuruKodu.DataPropertyName = "s_sabitKiymetTuruKodu";
			this.cols_sabitKiymetTuruKodu.HeaderText = "S.Kıy.Türü";
			this.cols_sabitKiymetTuruKodu.Name = "cols_sabitKiymetTuruKodu";
			this.cols_sabitKiymetTuruKodu.Visible = false ;
			this.cols_sabitKiymetTuruKodu.Width = 113;
			// 
			// cols_ozelKodKodu
			// 
			this.cols_ozelKodKodu.DataPropertyName = "s_ozelKodKodu";
			this.cols_ozelKodKodu.HeaderText = "Özel Kod";
			this.cols_ozelKodKodu.Name = "cols_ozelKodKodu";
			this.cols_ozelKodKodu.Visible = false ;
			this.cols_ozelKodKodu.Width = 97;
			// 
			// cols_kodu
			// 
			this.cols_kodu.DataPropertyName = "s_kodu";
			this.cols_kodu.HeaderText = "Dem.Kod";
			this.cols_kodu.Name = "cols_kodu";
			this.cols_kodu.Visible = false ;
			this.cols_kodu.Width = 89;
			// 
			// cols_adi
			// 
			this.cols_adi.DataPropertyName = "s_adi";
			this.cols_adi.HeaderText = "Demirbaş Adı";
			this.cols_adi.Name = "cols_adi";
			this.cols_adi.Visible = false ;
			this.cols_adi.Width = 129;
			// 
			// cols_iktisadiKiymetKodu
			// 
			this.cols_iktisadiKiymetKodu.DataPropertyName = "s_iktisadiKiymetKodu";
			this.cols_iktisadiKiymetKodu.HeaderText = "İktisadiKiymetKodu";
			this.cols_iktisadiKiymetKodu.Name = "cols_iktisadiKiymetKodu";
			this.cols_iktisadiKiymetKodu.Visible = false ;
			this.cols_iktisadiKiymetKodu.Width = 177;
			// 
			// cols_tevkifatDurumKodu
			// 
			this.cols_tevkifatDurumKodu.DataPropertyName = "s_tevkifatDurumKodu";
			this.cols_tevkifatDurumKodu.HeaderText = "Tev.Durum Kodu";
			this.cols_tevkifatDurumKodu.Name = "cols_tevkifatDurumKodu";
			this.cols_tevkifatDurumKodu.Visible = false ;
			this.cols_tevkifatDurumKodu.Width = 145;
			// 
			// cols_damgaVergisiKodu
			// 
			this.cols_damgaVergisiKodu.DataPropertyName = "s_damgaVergisiKodu";
			this.cols_damgaVergisiKodu.HeaderText = "DV Kodu";
			this.cols_damgaVergisiKodu.Name = "cols_damgaVergisiKodu";
			this.cols_damgaVergisiKodu.Visible = false ;
			this.cols_damgaVergisiKodu.Width = 97;
			// 
			// b_belgeAdedi
			// 
			this.b_belgeAdedi.DataPropertyName = "b_belgeAdedi";
			this.b_belgeAdedi.HeaderText = "Bel.Adet";
			this.b_belgeAdedi.Name = "b_belgeAdedi";
			this.b_belgeAdedi.Visible = false ;
			this.b_belgeAdedi.Width = 97;
			// 
			// colb_krediKartiTutari
			// 
			this.colb_krediKartiTutari.DataPropertyName = "b_krediKartiTutari";
			this.colb_krediKartiTutari.HeaderText = "K.Kartı Tutar";
			this.colb_krediKartiTutari.Name = "colb_krediKartiTutari";
			this.colb_krediKartiTutari.ReadOnly = true ;
			this.colb_krediKartiTutari.Width = 137;
			// 
			// menu_liste
			// 
			this.menu_liste.ImageScalingSize = new System.Drawing.Size(32, 32);
			this.menu_liste.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripSeparator2,
            this.exceleGönderToolStripMenuItem});
			this.menu_liste.Name = "menu_liste";
			this.menu_liste.Size = new System.Drawing.Size(168, 48);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			this.toolStripSeparator2.Size = new System.Drawing.Size(164, 6);
			// 
			// exceleGönderToolStripMenuItem
			// 
			this.exceleGönderToolStripMenuItem.Name = "exceleGönderToolStripMenuItem";
			this.exceleGönderToolStripMenuItem.Size = new System.Drawing.Size(167, 38);
			this.exceleGönderToolStripMenuItem.Text = "Excel\'e Gönder";
			this.exceleGönderToolStripMenuItem.Image = global::DalnoTra.Properties.Resources.table_ok ;
			this.exceleGönderToolStripMenuItem.Click += new System.EventHandler(this.exceleGönderToolStripMenuItem_Click);
			// 
			// statusStrip1
			// 
			this.statusStrip1.Location = new System.Drawing.Point(0, 568);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1255, 22);
			this.statusStrip1.TabIndex = 6;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// dataSet1
			// 
			this.dataSet1.DataSetName = "NewDataSet";
			this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTable1});
			// 
			// dataTable1
			// 
			this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2});
			// dataSet1 holds a table whose non-null ID column is its unique primary key, with an
			// aciklama column next to it.
			this.dataTable1.Constraints.AddRange(new System.Data.Constraint[] {
						new System.Data.UniqueConstraint("Constraint1", new string[] {
								"ID"}, true)});
			this.dataTable1.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1 };
			this.dataTable1.TableName = "Table1";
			// 
			// dataColumn1
			// 
			this.dataColumn1.AllowDBNull = false ;
			this.dataColumn1.Caption = "ID";
			this.dataColumn1.ColumnName = "ID";
			// 
			// dataColumn2
			// 
			this.dataColumn2.Caption = "Açıklama";
			this.dataColumn2.ColumnName = "aciklama";
			// 
			// uc_DefterBeyan
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font ;
			this.Controls.Add(this.panel1);
			this.Name = "uc_DefterBeyan";
			this.Size = new System.Drawing.Size(1255, 676);
			// Load starts the file read and the binding; VisibleChanged is wired to its handler
			// below.
			this.Load += new System.EventHandler(this.ucDefterByn_Load);
			this.VisibleChanged += new System.EventHandler(this.uc_BeyannameYoneticisi_VisibleChanged);
			this.paneust.ResumeLayout(false);
			this.paneust.PerformLayout();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel_ic.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panel2.PerformLayout();
			this.panel4.ResumeLayout(false);
			( (System.ComponentModel.ISupportInitialize) ( this.grid_DefterBeyan ) ).EndInit ( ) ;
			this.menu_liste.ResumeLayout(false);
			( (System.ComponentModel.ISupportInitialize) ( this.dataSet1 ) ).EndInit ( ) ;
			( (System.ComponentModel.ISupportInitialize) ( this.dataTable1 ) ).EndInit ( ) ;
			this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
