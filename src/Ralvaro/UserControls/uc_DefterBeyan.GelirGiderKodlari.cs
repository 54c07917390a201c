/*
 * Builds an in-memory lookup of income and expense codes for the uc_DefterBeyan control: a
 * two-column DataTable that pairs an integer code with a description text. The single method
 * creates a new table on every call, defines its columns, appends a fixed list of rows and returns
 * it; nothing is cached or shared between calls, so each caller owns its copy and may change it
 * without affecting others. The rows form a hierarchy carried only by the numbers: two top rows,
 * group header rows and item rows under each header. No database, file or other member is read, so
 * the content changes only by editing this list.
 */
using System.Data;
using System.Windows.Forms;
namespace Ralvaro.UserControls
{
    public partial class uc_DefterBeyan : UserControl
    {
        #region Gelir Gider Kodları
        /// <summary>
        /// Returns a freshly built table whose row order is the order of the Add calls below, which
        /// is ascending by kod throughout, so a view without a sort already lists every header
        /// before its items and the 1xxxxxxxx rows before the 2xxxxxxxx rows. Each call allocates
        /// the table and all of its rows again; a caller that needs the list repeatedly can keep
        /// the returned table rather than call this again.
        /// </summary>
        private DataTable GelirGiderKodlari()
        {
            // No TableName and no PrimaryKey are set. Duplicate kod values are therefore not
            // rejected when rows are added, and Rows.Find throws MissingPrimaryKeyException on
            // this table, so lookups by code must go through Select, a DataView filter or a loop
            // over Rows.
            DataTable dt = new DataTable();
            // Column order matters: every Rows.Add below passes its values positionally, so the
            // first value lands in kod and the second in aciklama. Swapping these two Columns.Add
            // calls would make each Add try to store a description in an int column and fail. All
            // codes here are nine digits and stay far below int.MaxValue (2147483647), so int
            // holds them.
            dt.Columns.Add("kod", typeof(int));
            dt.Columns.Add("aciklama", typeof(string));
            
             // First of the two top-level rows. The code layout carries the hierarchy: kod /
             // 100000000 is 1 for every row from here through the 1001xxxxx block and 2 for every
             // row from the second top row onward; header rows have kod % 10000 == 0, for example
             // 100010000 % 10000 = 0, while the item 100010002 % 10000 = 2.
             dt.Rows.Add(100000000, "GİDER");
             // Group header; its items share the same kod / 10000 value, here 10001, so 100010001
             // through 100010003 belong to it and 100020000 starts the next group.
             dt.Rows.Add(100010000, "1-TİCARİ MAL ALIŞ");
             // The bracketed prefixes are plain text, not a separate field, and their spelling
             // varies even within one group (this row has [I/BU] and the next [I/Bu]), so
             // filtering by prefix with an exact, case-sensitive match can split rows that share a
             // group.
             dt.Rows.Add(100010001, "[I/BU]Dönem Başı Emtia");
             dt.Rows.Add(100010002, "[I/Bu]Ticari Mal Alışı");
             dt.Rows.Add(100010003, "[I/Bu](İade) Ticari Mal Alışı");
             // The numeral at the start of a header's text does not follow its code: this header
             // reads 13- while its code places it second, so any grouping should use kod rather
             // than parse the text. Its items use suffixes 0101 to 0108 rather than 0001 onward,
             // which still gives nonzero kod % 10000.
             dt.Rows.Add(100020000, "13-SABİT KIYMET ALIŞI");
             // Some descriptions appear under more than one code; this text recurs at 100030077.
             // Code, not text, identifies a row, so a reverse lookup from description to kod can
             // return several rows.
             dt.Rows.Add(100020101, "[SM]Meslek Mensubunun Kendi Mülkü Olan İşyeri Amortisman Gideri ( GVK 68/1)");
             dt.Rows.Add(100020102, "[SM]Amortisman Giderleri (GVK 68/4)");
             dt.Rows.Add(100020103, "[IS]Amortisman Giderleri (GVK 40/7)");
             dt.Rows.Add(100020104, "[ZR]Amortisman Giderleri (GVK 57/6)");
             dt.Rows.Add(100020105, "[ZR]Zirai Faaliyet Yanında İşletme Sahiplerinin Şahsi Veya Ailevi İhtiyaçları İçin Kullanılan Taşıtların Amortismanlarının Tamamı İle Giderlerinin Yarısı (GVK 57/11)");
             dt.Rows.Add(100020106, "[S/I/ZR]İşletmenin Esas Faaliyet Konusu İle İlgili Olmayan Vasıtalara Ait Amortismanlar (4008 Md.25)");
             dt.Rows.Add(100020107, "[S/I/Z]VUK Hükümlerine Aykırı Olarak Ayrılan Amortismanlar");
             dt.Rows.Add(100020108, "[IS]Kiralama Yoluyla Edinilen veya İşletmede Kayıtlı Olan Yat, Kotra, Tekne gibi Motorlu Deniz, Uçak Gibi Hava Taşıtlarından İşletmenin Esas Faaliyet Konusu İle İlgili Olmayan Amortis.");
             // Largest group in the list. Item codes in a group are not contiguous: 100030018 is
             // followed by 100030021, with 100030019 and 100030020 absent, so code must not assume
             // that the next item is the previous code plus one or that a count of items equals
             // the highest suffix.
             dt.Rows.Add(100030000, "3-SERBEST MESLEK (GVK Md. 68)");
             dt.Rows.Add(100030001, "[SM]Kira (GVK 68/1)");
             dt.Rows.Add(100030002, "[SM]Elektrik (GVK 68/1)");
             dt.Rows.Add(100030003, "[SM]Su (GVK 68/1)");
             dt.Rows.Add(100030004, "[SM]Doğalgaz (GVK 68/1)");
             dt.Rows.Add(100030005, "[SM]Bakım ve Onarım (GVK 68/1)");
             dt.Rows.Add(100030006, "[SM]Amortisman Giderleri (GVK 68/4)");
             dt.Rows.Add(100030007, "[SM]Telefon-Fax-İnternet ve Diğer Haberleşme Giderleri (GVK 68/1)");
             dt.Rows.Add(100030008, "[SM]Ofis Giderleri( Çay, Kahve, Şeker, Temizlik) (GVK 68/1)");
             dt.Rows.Add(100030009, "[SM]Yemek, Market vs. Gıda Harcamaları (GVK 68/1)");
             dt.Rows.Add(100030010, "[SM]Mali Sorumluluk vb. Sigorta");
             dt.Rows.Add(100030011, "[SM]Ofis Güvenlik Sitemleri");
             dt.Rows.Add(100030012, "[SM]Temizlik (GVK 68/1)");
             dt.Rows.Add(100030013, "[SM]İşyeri Aidat (GVK 68/1)");
             dt.Rows.Add(100030014, "[SM]Teknik Servis (GVK 68/1)");
             dt.Rows.Add(100030015, "[SM]BAĞKUR prim ödemesi (GVK 68/8-89/1)");
             dt.Rows.Add(100030016, "[SM]İşyeri Sigorta Giderleri (GVK 68/1)");
             dt.Rows.Add(100030017, "[SM]İş Kıyafetleri (GVK 68/1)");
             dt.Rows.Add(100030018, "[SM]Oda, Dernek , Sendika ve Vakıf Aidatları (GVK 68/8)");
             dt.Rows.Add(100030021, "[SM]İŞKUR İşbaşı Eğitim Gideri (GVK 68/1)");
             dt.Rows.Add(100030022, "[SM]Personel Maaş Ödemesi (GVK 68/1)");
             dt.Rows.Add(100030023, "[SM]Alınan Malzemeler (GVK 68/7)");
             dt.Rows.Add(100030024, "[SM]Alınan Danışmanlık Hizmetleri (GVK 68/1)");
             dt.Rows.Add(100030025, "[SM]Mesleki Yayınlar ve Kitaplar (GVK 68/6)");
             dt.Rows.Add(100030026, "[SM]İlan ve Reklam Gideri (GVK 68/9)");
             dt.Rows.Add(100030027, "[SM]Kargo, Posta ve Kurye Giderleri (GVK 68/1)");
             dt.Rows.Add(100030028, "[SM]Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 68/1 ) (Vergi Kodu 0040)");
             dt.Rows.Add(100030029, "[SM]Yazılım Lisansları (GVK 68/1)");
             dt.Rows.Add(100030030, "[SM]Yakıt ve Isı Giderleri (GVK 68/1)");
             dt.Rows.Add(100030031, "[SM]Teknoloji Gideri (Bilgisayar Sarf malzemeleri) (GVK 68/1)");
             dt.Rows.Add(100030032, "[SM]Kırtasiye Giderleri (GVK 68/1)");
             dt.Rows.Add(100030033, "[SM]Konaklama (GVK 68/3)");
             dt.Rows.Add(100030034, "[SM]Ulaşım (GVK 68/3)");
             dt.Rows.Add(100030035, "[SM]Konferans/Eğitim/Seminer Katılım Gideri (GVK 68/3)");
             dt.Rows.Add(100030036, "[SM]Oto Kiralama (GVK 68/3)");
             dt.Rows.Add(100030037, "[SM]Seyehatte Ödenen Yemek Gideri (GVK 68/3)");
             dt.Rows.Add(100030038, "[SM]Taşıt Yakıt Giderleri (GVK 68/5)");
             dt.Rows.Add(100030039, "[SM]Taşıt Bakım Onarım Giderleri ( GVK 68/5)");
             dt.Rows.Add(100030040, "[SM]Araç Kiralama Giderleri ( GVK 68/5)");
             dt.Rows.Add(100030041, "[SM]Trafik Kasko (GVK 68/5)");
             dt.Rows.Add(100030042, "[SM]Otoyol ve Gişe (OGS, HGS vb.) (GVK 68/5)");
             dt.Rows.Add(100030043, "[SM]Otopark Gideri (GVK 68/5)");
             dt.Rows.Add(100030044, "[SM]İşçi Ulaşım Gideri ( Taksi, Dolmuş, Otobüs, Uçak, Tren ) (GVK 68/1)");
             dt.Rows.Add(100030045, "[SM]Çevre Temizlik (GVK 68/9)");
             dt.Rows.Add(100030046, "[SM]Bina Vergisi (GVK 68/9)");
             dt.Rows.Add(100030047, "[SM]Emlak Vergisi (GVK 68/9)");
             dt.Rows.Add(100030048, "[SM]Motorlu Taşıtlar (GVK 68/9)");
             dt.Rows.Add(100030049, "[SM]Demirbaş Alımı (GVK 68/9)");
             dt.Rows.Add(100030050, "[SM]Sabit Kıymet Onarım Gideri (GVK 68/9)");
             dt.Rows.Add(100030051, "[SM]Doğrudan Gider Yazılan Demirbaş (GVK 68/9)");
             dt.Rows.Add(100030052, "[SM]Sıfır Araçlara Ait KDV Gideri (GVK 68/1)");
             dt.Rows.Add(100030053, "[SM]Sıfır Araçlara Ait ÖTV (GVK 68/1)");
             dt.Rows.Add(100030054, "[SM]İşletmeye dahil olan gayrimenkule ait mantolama gideri ( amortisman sınırını aşmamak kaydıyla) (GVK 68/9)");
             dt.Rows.Add(100030055, "[SM]Satılan Sabit Kıymet/ Demirbaş Zararı (GVK 68/9)");
             dt.Rows.Add(100030056, "[SM]Zarar (GVK 68/10)");
             dt.Rows.Add(100030057, "[SM]Ziyan (GVK 68/10)");
             dt.Rows.Add(100030058, "[SM]Mesleki Faaliyetle İlgili Ödenen Tazminat Giderleri ( GVK 68/10)");
             dt.Rows.Add(100030059, "[SM]Tek Başına Alınabilen Damga Vergisi (GVK 68/1) (Vergi Kodu 9047)");
             dt.Rows.Add(100030060, "[SM]Faiz Giderleri");
             dt.Rows.Add(100030061, "[SM]Muhasebe/Mali Müşavirlik Giderleri");
             dt.Rows.Add(100030062, "[SM]Bankacılık Giderleri");
             dt.Rows.Add(100030063, "[SM]Şehir İçi Ulaşım (Otobüs veya Dolmuş)");
             dt.Rows.Add(100030064, "[SM]Kur Farkı Giderleri");
             dt.Rows.Add(100030065, "[SM]Diğer Vergi Resim ve Harçlar ( GVK 68/9 )");
             dt.Rows.Add(100030066, "[SM]Tedavi ve İlaç Giderleri ( GVK 68/2 )");
             dt.Rows.Add(100030067, "[SM]Seyahat ve Yol Giderleri ( GVK 68/3 )");
             dt.Rows.Add(100030068, "[SM]Kargo ve Posta Giderleri ( GVK 68/1)");
             dt.Rows.Add(100030069, "[SM]Dışarıdan Sağlanan Fayda ve Hizmetler ( GVK 68/1)");
             dt.Rows.Add(100030070, "[SM]Avukatlık, Hukuk ve Müşavirlik Giderleri (  GVK 68/1)");
             // The prefix on an item does not always match the prefix most of its group uses; this
             // row sits in group 10003 but is marked [İPT], so grouping by prefix and grouping by
             // kod give different results.
             dt.Rows.Add(100030071, "[İPT]Diğer Hizmet Giderleri ( GVK 40/1 )");
             dt.Rows.Add(100030072, "[SM]Komisyon Giderleri ( GVK 68/1)");
             dt.Rows.Add(100030073, "[SM]Noter Makbuzları ( GVK 68/1 )");
             dt.Rows.Add(100030074, "[SM]Diğer");
             dt.Rows.Add(100030075, "[SM]Mesleki Faaliyetlerle İlgili Ödenen Diğer Giderler");
             dt.Rows.Add(100030076, "[SM]Diğer Sarf Malzeme Giderleri");
             dt.Rows.Add(100030077, "[SM]Meslek Mensubunun Kendi Mülkü Olan İşyeri Amortisman Gideri ( GVK 68/1)");
             dt.Rows.Add(100030078, "[SM]Sgk İşveren Payı (GVK 68/2)");
             dt.Rows.Add(100030079, "[SM]İşsizlik İşveren Payı (GVK 68/2)");
             dt.Rows.Add(100030080, "[SM]Temsil ve Ağırlama Gideri (İş yemeği vb.) (GVK 68/1)");
             dt.Rows.Add(100030081, "[SM]Sağlık Ürünleri Sarf Malzemeleri Alımları (Diş protezi vb.) (GVK 68/7)");
             dt.Rows.Add(100030082, "[SM]Hizmetli ve İşçilerin GVK 27 nci Maddede Yazılı Giyim Giderleri ( GVK 68/2)");
             // Group header for the 10004 block. Its items also have gaps in numbering, for
             // example 100040022 is followed by 100040025 and 100040037 by 100040039.
             dt.Rows.Add(100040000, "4-İŞLETME/BASİT USUL (GVK Md. 40)");
             dt.Rows.Add(100040001, "[İ/B]İşyeri Aidat Gideri (GVK 40/1)");
             dt.Rows.Add(100040002, "[İ/B]Elektrik Giderleri (GVK 40/1)");
             dt.Rows.Add(100040003, "[İ/B]Su Giderleri (GVK 40/1)");
             dt.Rows.Add(100040004, "[İ/B]Doğalgaz Giderleri (GVK 40/1)");
             dt.Rows.Add(100040005, "[İ/B]Normal Bakım Onarım Giderleri ( GVK 40/1 - 40/7 )");
             dt.Rows.Add(100040006, "[İ/B]Amortisman Giderleri (GVK 40/7)");
             dt.Rows.Add(100040007, "[İ/B]Telefon Giderleri (GVK 40/1)");
             dt.Rows.Add(100040008, "[İ/B]Diğer Haberleşme Giderleri (Faks,internet vb) (GVK 40/1)");
             dt.Rows.Add(100040009, "[İ/B]Ofis Giderleri(Çay, Kahve, Şeker, Temizlik vb.) (GVK 40/1)");
             dt.Rows.Add(100040010, "[İ/B]Gıda Harcamaları (GVK 40/1-40/2)");
             dt.Rows.Add(100040011, "[İ/B]İşyeri Sigorta Giderleri (GVK 40/1)");
             dt.Rows.Add(100040012, "[İ/B]Güvenlik Harcamaları (GVK 40/1)");
             dt.Rows.Add(100040013, "[İ/B]Kırtasiye Harcamaları (GVK 40/1)");
             dt.Rows.Add(100040014, "[İ/B]Pazarlama Satış Dağıtım Giderleri (GVK 40/1)");
             dt.Rows.Add(100040015, "[İ/B]Temsil ve Ağırlama Gideri (İş yemeği vb.) (GVK 40/1)");
             dt.Rows.Add(100040016, "[İ/B]İşle İlgili Olmak Şartıyla Sözleşmeye Bağlı Ödenen Zarar, Ziyan ve Tazminat (GVK 40/1)");
             dt.Rows.Add(100040017, "[İ/B]Personel Maaş Ödemesi (GVK 40/1-40/2)");
             dt.Rows.Add(100040018, "[İ/B]Çalışan Tedavi ve İlaç Gideri (GVK 40/2)");
             dt.Rows.Add(100040019, "[İ/B]Giyim Giderleri (GVK 40/2)");
             dt.Rows.Add(100040020, "[İ/B]Sözleşme/yargı/kanun emri gereği doğan zarar/ziyan/tazminatlar (GVK 40/3)");
             dt.Rows.Add(100040021, "[İ/B]BES ödemeleri (GVK 40/9)");
             dt.Rows.Add(100040022, "[İ/B]İşverenlerce Sendikalara Ödenen Aidatlar (GVK 40/8)");
             dt.Rows.Add(100040025, "[İ/B]İŞKUR İşbaşı Eğitim Gideri (GVK 40/11)");
             dt.Rows.Add(100040026, "[İ/B]Konaklama Giderleri (GVK 40/4)");
             dt.Rows.Add(100040027, "[İ/B]Ulaşım Giderleri (Oto Kiralama, Taksi, Uçak vb) (GVK 40/4)");
             dt.Rows.Add(100040028, "[İ/B]Taşıt Yakıt Giderleri (GVK 40/1-40/5)");
             dt.Rows.Add(100040029, "[İ/B]Taşıt Bakım Onarım Giderleri ( GVK 40/5)");
             dt.Rows.Add(100040030, "[İ/B]Araç Kiralama Giderleri ( GVK 40/5)");
             dt.Rows.Add(100040031, "[İ/B]Araç Sigorta Giderleri (Zorunlu Trafik, Kasko vb) (GVK 40/5)");
             dt.Rows.Add(100040032, "[İ/B]Isı yalıtımı ve Enerji Tassarufu Giderleri (GVK 40/7)");
             dt.Rows.Add(100040033, "[İ/B]Tek Başına Alınabilen Damga Vergisi (GVK 40/1) (Vergi Kodu 9047)");
             dt.Rows.Add(100040034, "[İ/B]Beyannameden Kategorize Edilecek Amatör Spor Dalları");
             dt.Rows.Add(100040035, "[İ/B]Beyannameden Kategorize Edilecek Profesyonel Spor Dalları");
             dt.Rows.Add(100040036, "[İ/B]Kira Gideri (GVK 40/1)");
             dt.Rows.Add(100040037, "[İ/B]Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 40/1 ) (Vergi Kodu 0040)");
             dt.Rows.Add(100040039, "[İ/B]Yıllara Yaygın İnşaat Maliyetleri");
             dt.Rows.Add(100040040, "[İ/B]Beyanname/Bildirge Damga Vergisi Giderleri(GVK 40/6)");
             dt.Rows.Add(100040041, "[İ/B]Faiz ve Finansman Giderleri ( GVK 40/1 - 40/3- 40/9)");
             dt.Rows.Add(100040042, "[İ/B]Muhasebe/Mali Müşavirlik Giderleri (GVK 40/1)");
             // This text recurs, with different spacing, at 100040048, so the two are different
             // rows with different codes even though they display almost alike.
             dt.Rows.Add(100040043, "[İ/B]Götürü Gider(GVK 40/1)");
             dt.Rows.Add(100040044, "[İ/B]Doğrudan Gider Yazılan Demirbaş");
             dt.Rows.Add(100040045, "[İ/B]Diğer Vergi Resim ve Harçlar ( GVK 40/6 )");
             dt.Rows.Add(100040046, "[İ/B]Komisyon Giderleri ( GVK 40/1)");
             dt.Rows.Add(100040047, "[İ/B]Seyahat ve Ulaşım Giderleri (Oto Kiralama, Otobüs, Taksi, Uçak vb) (GVK 40/4)");
             dt.Rows.Add(100040048, "[İ/B]Götürü Gider ( GVK 40/1)");
             dt.Rows.Add(100040049, "[İ/B]Dernek ve Vakıflara Yapılan Gıda, Temizlik, Giyecek ve Yakacak Bağışları ( GVK 40/10 )");
             dt.Rows.Add(100040050, "[İ/B]Kargo ve Posta Giderleri ( GVK 40/1)");
             dt.Rows.Add(100040051, "[İ/B]Dışarıdan Sağlanan Fayda ve Hizmetler ( GVK 40/1)");
             dt.Rows.Add(100040052, "[İ/B]Diğer Hizmet Giderleri ( GVK 40/1 )");
             dt.Rows.Add(100040053, "[İ/B]Avukatlık, Hukuk ve Müşavirlik Giderleri (  GVK 40/1)");
             dt.Rows.Add(100040054, "[İ/B]Nakliye Giderleri ( GVK 40/1 )");
             dt.Rows.Add(100040055, "[İ/B]Bankacılık İşlem Giderleri  (  GVK 40/1)");
             dt.Rows.Add(100040056, "[İ/B]Noter Makbuzları ( GVK 40/1 )");
             dt.Rows.Add(100040057, "[İ/B]Sıfır Araçlara Ait KDV Gideri (GVK 40/1)");
             dt.Rows.Add(100040058, "[İ/B]Sıfır Araçlara Ait ÖTV (GVK 40/1)");
             dt.Rows.Add(100040059, "[İ/B]Diğer (GVK 40/1)");
             dt.Rows.Add(100040060, "[İ/B]Diğer Sarf Malzeme Giderleri ( GVK 40/1)");
             // Last item of the 10004 group; the trailing space and semicolon after the call do
             // not change the row.
             dt.Rows.Add(100040061, "[İ/B]Hizmetli ve İşçilerin GVK 27 nci Maddede Yazılı Giyim Giderleri ( GVK 40/2)") ; 
             // Group header for the 10005 block; every item under it uses the [KG] prefix, and the
             // group runs from 100050001 through 100050024 without gaps.
             dt.Rows.Add(100050000, "5-KKEG (GVK Md. 41)");
             dt.Rows.Add(100050001, "[KG]Beyanname/Bildirge Damga Vergisi Giderleri");
             dt.Rows.Add(100050002, "[KG]Teşebbüs sahibi ile eşinin ve çocuklarının işletmeden çektikleri paralar veya aynen aldıkları sair değerler.");
             dt.Rows.Add(100050003, "[KG]Teşebbüs sahibinin kendisine, eşine, küçük çocuklarına işletmeden ödenen aylıklar, ücretler, ikramiyeler, komisyonlar ve tazminatlar.");
             dt.Rows.Add(100050004, "[KG]Teşebbüs sahibinin işletmeye koyduğu sermaye için yürütülecek faizler.");
             dt.Rows.Add(100050005, "[KG]Teşebbüs sahibinin, eşinin ve küçük çocuklarının işletmede cari hesap veya diğer şekillerdeki alacakları üzerinden yürütülecek faizler.");
             dt.Rows.Add(100050006, "[KG]İlişkili kişilerle emsallere uygunluk ilkesine aykırı olarak oluşan giderler(5615 Sy. Md. 3).");
             dt.Rows.Add(100050007, "[KG]Her türlü para cezaları ve vergi cezaları ile teşebbüs sahibinin suçlarından doğan tazminatlar .");
             dt.Rows.Add(100050008, "[KG]Her türlü alkol ve alkollü içkiler ile tütün ve tütün mamullerine ait ilan ve reklâm giderlerinin % 50`si(3571 Md.8)");
             dt.Rows.Add(100050009, "[KG]İşletmenin esas faaliyet konusu ile ilgili olmayan vasıta giderleri ile amortismanları(4008 Md.25)");
             dt.Rows.Add(100050010, "[KG]Faiz, komisyon, vade farkı, kâr payı, kur farkı ve benzeri adlar altında yapılan gider ve maliyetler (Öz sermayeyi a??an yabancı kaynaklar için)");
             dt.Rows.Add(100050011, "[KG]Basın yoluyla işlenen fiillerden veya radyo ve televizyon yayınlarından doğacak maddî ve manevî zararlardan dolayı ödenen tazminat gider(4756 Md.28)");
             dt.Rows.Add(100050012, "[KG]Bağış ve Yardımlar");
             dt.Rows.Add(100050013, "[KG]Diğer K.K.E.G.");
             dt.Rows.Add(100050014, "[KG]Özel iletişim vergisi");
             dt.Rows.Add(100050015, "[KG]Binek otomobillerin MTV`si");
             dt.Rows.Add(100050016, "[KG]VUK hükümlerine aykırı olarak ayrılan amortismanlar");
             dt.Rows.Add(100050017, "[KG]KDV Kanunu Md. 30/d uyarınca indirilemeyen KDV tutarı");
             dt.Rows.Add(100050018, "[KG]Diğer Sarf Malzeme Giderleri");
             dt.Rows.Add(100050019, "[KG]İşsizlik Sigortası Fonu?ndan Karşılanan Sigorta Primleri");
             dt.Rows.Add(100050020, "[KG]Hazine Tarafından Karşılanan Özürlü Personelin Sigorta Primi");
             dt.Rows.Add(100050021, "[KG]Kayıp ve Zayi Olan Mallara Ait Giderler");
             dt.Rows.Add(100050022, "[KG]Kiralama Yoluyla Edinilen veya İşletmede Kayıtlı Olan Yat, Kotra, Tekne, Sürat Teknesi Gibi  Uçak ve Helik. Gibi Hava Taşıt. İşletmenin Esas Faaliyet Konusu İle İlgili Olmayanların Giderleri");
             dt.Rows.Add(100050023, "[KG]İşletmenin esas faaliyet konusu ile ilgili olmayan vasıta giderleri (4008 Md.25)");
             dt.Rows.Add(100050024, "[KG]İşletmenin Esas Faaliyet Konusu İle İlgili Olmayan Vasıtalara Ait Amortismanlar (4008 Md.25)");
             // Group header for the 10006 block; items run 100060001 through 100060023 with no
             // gaps, all with the [ZR] prefix that also appears on some rows of the 10002 group.
             dt.Rows.Add(100060000, "6-ZİRAİ İŞLETME (GVK Md.57)");
             dt.Rows.Add(100060001, "[ZR]Tohum, gübre, fide, yem, ilaç vb. maddeler için yapılan ödemeler (GVK 57/1)");
             dt.Rows.Add(100060002, "[ZR]Satın alınan hayvanların, zirai mahsullerin ve diğer maddeler için yapılan ödemeler(GVK 57/2)");
             dt.Rows.Add(100060003, "[ZR]İşletmede Çalıştırılanlara ücret, prim ve hizmet ödemeleri (GVK 57/3)");
             dt.Rows.Add(100060004, "[ZR]İşçi Yemek Giderleri (GVK 57/4)");
             dt.Rows.Add(100060005, "[ZR]İşçi Tedavi ve İlaç Giderleri (GVK 57/4)");
             dt.Rows.Add(100060006, "[ZR]İşçi Sigorta Primleri (GVK 57/4)");
             dt.Rows.Add(100060007, "[ZR]Zirai tesisat, makine ve taşıt giderleri(yakıt/yağ/elektirik/yedek parça vb.) (GVK 57/5)");
             dt.Rows.Add(100060008, "[ZR]Amortismanlar (GVK 57/6)");
             dt.Rows.Add(100060009, "[ZR]Kiralama yoluyla edinilen ve üretimde kullanılan vasıtalar için yapılan ödemeler (GVK 57/7)");
             dt.Rows.Add(100060010, "[ZR]Faiz Giderleri (GVK 57/8)");
             dt.Rows.Add(100060011, "[ZR]İşletme ile ilgili ödenen vergi, resim ve harçlar (GVK 57/8)");
             dt.Rows.Add(100060012, "[ZR]İşletme ile ilgili ödenen Seyahat ve İkamet Giderleri (GVK 57/8)");
             dt.Rows.Add(100060013, "[ZR]Kira Giderleri (GVK 57/8)");
             dt.Rows.Add(100060014, "[ZR]Genel Mahiyetteki Diğer Giderler (GVK 57/8)");
             dt.Rows.Add(100060015, "[ZR]İşletme ile İlgili Olmak Şartıyla Sözleşmeye Bağlı Ödenen  Zarar, Ziyan, Tazminatlar (GVK 57/9)");
             dt.Rows.Add(100060016, "[ZR]Amortsimana tabi iktisadi kıymetlerin satılması haline hesaplanan zararlar (GVK 57/10)");
             dt.Rows.Add(100060017, "[ZR]Zirai faaliyet yanında işletme sahiplerinin şahsi veya ailevi ihtiyaçları içinde kullanılan Taşıtların amortisman tamamı ile giderlerinin yarısı (GVK 57/11)");
             dt.Rows.Add(100060018, "[ZR]Beyannameye Konu Olan Damga Vergisi Giderleri ( GVK 57/8-b ) (Vergi Kodu 0040)");
             dt.Rows.Add(100060019, "[ZR]Tek Başına Alınabilen Damga Vergisi (GVK 57/8-b) (Vergi Kodu 9047)");
             dt.Rows.Add(100060020, "[ZR]Muhasebe/Mali Müşavirlik Giderleri");
             dt.Rows.Add(100060021, "[ZR]Beyanname/Bildirge Damga Vergisi Giderleri (GVK 57/8-e)");
             dt.Rows.Add(100060022, "[ZR]Diğer");
             dt.Rows.Add(100060023, "[ZR]Zirai faaliyet yanında işletme sahiplerinin şahsi veya ailevi ihtiyaçları içinde kullanılan  amortismanlarının tamamı (GVK 57/11)");
             // Group header for the 10007 block, whose items carry [BR]. Two items here differ
             // only in the text inside their parentheses, so code, not description, tells them
             // apart.
             dt.Rows.Add(100070000, "7-BORDRO");
             dt.Rows.Add(100070001, "[BR]Brüt Ücret");       
             dt.Rows.Add(100070002, "[BR]Sgk İşveren Payı");
             dt.Rows.Add(100070003, "[BR]İşsizlik İşveren Payı");
             dt.Rows.Add(100070004, "[BR]Kıdem Tazminatı");
             dt.Rows.Add(100070005, "[BR]İhbar Tazminatı");
             dt.Rows.Add(100070006, "[BR]İkramiye Ödemeleri");
             dt.Rows.Add(100070007, "[BR]Prim Ödemeleri");
             dt.Rows.Add(100070008, "[BR]İŞKUR İşbaşı Eğitim Gideri ( GVK 40/11 )");
             dt.Rows.Add(100070009, "[BR]İŞKUR İşbaşı Eğitim Gideri ( GVK 68/1 )");
             dt.Rows.Add(100070010, "[BR]Diğer");
             // Group codes skip as well as item codes: this header is 100080000 and the next is
             // 100100000, with no 100090000 row. Both of these headers begin their text with 9-,
             // which is another reason to group by kod.
             dt.Rows.Add(100080000, "9-Sabit Kıymet Satış Zararı");
             dt.Rows.Add(100080001, "[İPT]Sabit Kıymet Satış Zararı");
             // Group header for the 10010 block, the last group on the 1xxxxxxxx side; its items
             // carry [I/S] and run 100100001 through 100100010.
             dt.Rows.Add(100100000, "9-Sabit Kıymet Ek Maliyet");
             dt.Rows.Add(100100001, "[I/S]Kur Farkı Giderleri");
             dt.Rows.Add(100100002, "[I/S]Nakliye Giderleri");
             dt.Rows.Add(100100003, "[I/S]Navlun ve Sigorta Giderleri");
             dt.Rows.Add(100100004, "[I/S]Gümrükleme ve Antrepo Giderleri");
             dt.Rows.Add(100100005, "[I/S]Vade Farkı Giderleri");
             dt.Rows.Add(100100006, "[I/S]Sabit Kıymetin Ekonomik Ömrünü Uzatan Bakım Onarım ve Ek Harcamalar");
             dt.Rows.Add(100100007, "[I/S]Sabit Kıymetin Ekonomik Faydasını Artıran Bakım Onarım ve Ek Harcamalar");
             dt.Rows.Add(100100008, "[I/S]Diğer");
             dt.Rows.Add(100100009, "[I/S]Faiz Giderleri");
             dt.Rows.Add(100100010, "[I/S]Tapu Harcı");


             // Second top-level row. From here on every kod / 100000000 equals 2, so a caller can
             // split the list into its two halves with kod < 200000000 versus kod >= 200000000.
             // For example, 100100010 falls in the first half and 200040015 in the second.
             dt.Rows.Add(200000000, "GELİR");
             dt.Rows.Add(200010000, "1-Ticari Mal Satışı");
             // Items in this group carry no bracketed prefix, so any filter that expects a prefix
             // on every non-header row misses them; testing kod % 10000 != 0 finds every item
             // regardless of its text.
             dt.Rows.Add(200010001, "Ticari Mal Satışı");
             dt.Rows.Add(200010002, "Dönem Sonu Emtia");
             // This description also appears at 200020002 and, abbreviated and with a prefix, at
             // 200040008; the same wording therefore maps to more than one code across groups on
             // this side.
             dt.Rows.Add(200010003, "Milli piyango, spor-toto ve benzeri Devletçe organize edilen organizasyonlar (Katma Değer Vergisi Kanunu md. 23/a)");
             dt.Rows.Add(200010004, "Gümrük depolarında ve müzayede salonlarında yapılan satışlar (Katma Değer Vergisi Kanunu md. 23/d)");
             dt.Rows.Add(200010005, "Altından mamül veya altın ihtiva eden ziynet eşyaları ile sikke altınların teslim ve ithali (Katma Değer Vergisi Kanunu md. 23/e)");
             dt.Rows.Add(200010006, "Tütün Mamülleri ve Bazı Alkollü İçkiler (1 ve 89 seri no?lu Katma Değer Vergisi Genel tebliğleri) (89 no?lu tebliği öncesinde, ?tekel maddeleri? şeklinde geçmekteydi)");
             dt.Rows.Add(200010007, "Gazete, dergi ve benzeri periyodik yayınlar. (11 seri no?lu Katma Değer Vergisi Genel tebliği)");
             dt.Rows.Add(200010008, "Külçe gümüş ve gümüşten mamül eşya teslimleri (69 seri no?lu Katma Değer Vergisi Genel tebliği)");
             dt.Rows.Add(200010009, "Belediyeler tarafından yapılan şehiriçi yolcu taşımacılığında kullanılan biletlerin ve kartların bayiler tarafından satışı (81 seri no?lu Katma Değer Vergisi)");
             dt.Rows.Add(200010010, "Telefon kartı ve jeton satışları (85 seri no?lu Katma Değer Vergisi Genel Tebliği)");
             dt.Rows.Add(200010011, "Diğer Özel Matrah Satışları");
             dt.Rows.Add(200020000, "2-HİZMET");
             // The prefix here is [*], which differs from the [İ/B] used by the rest of this
             // group, so the first item cannot be found by that group prefix.
             dt.Rows.Add(200020001, "[*] Faaliyet Geliri");
             dt.Rows.Add(200020002, "Milli piyango, spor-toto ve benzeri Devletçe organize edilen organizasyonlar (Katma Değer Vergisi Kanunu md. 23/a)");
             dt.Rows.Add(200020003, "[İ/B]At yarışları ve diğer müşterek bahis ve talih oyunları (Katma Değer Vergisi Kanunu md. 23/b)");
             dt.Rows.Add(200020004, "[İ/B]Profesyonel sanatçıların yer aldığı gösteriler ve konserler ile profesyonel sporcuların katıldığı sportif faaliyetler, maç ve yarış ve yarışmalar (KDV Kanunu md. 23/c)");
             dt.Rows.Add(200020005, "[İ/B]Gümrük depolarında ve müzayede salonlarında yapılan satışlar (Katma Değer Vergisi Kanunu md. 23/d)");
             dt.Rows.Add(200020006, "[İ/B]Belediyeler tarafından yapılan şehiriçi yolcu taşımacılığında kullanılan biletlerin ve kartların bayiler tarafından satışı (81 seri no?lu Katma KDV Tebliği)");
             dt.Rows.Add(200020007, "[İ/B]Türkiye Şoförler ve Otomobilciler Federasyonu tarafından araç plakaları ile sürücü kurslarında kullanılan bir kısım evrakın basımı (91 seri no?lu KDV Genel Tebliği)");
             dt.Rows.Add(200020008, "[İ/B]Diğer Özel Matrah Satışları");
             // The only item in this group is 200030021, not 200030001, so the first item of a
             // group is not always header code plus one; 200030021 / 10000 still gives 20003,
             // placing it under this header.
             dt.Rows.Add(200030000, "3-SABİT KIYMET SATIŞI");
             dt.Rows.Add(200030021, "[SAB]Sabit Kıymet Satışı");
             // Group header for the 20004 block. This group holds two rows with identical text,
             // 200040002 and 200040016, so a reverse lookup by description returns both.
             dt.Rows.Add(200040000, "4-DİĞER HASILAT");
             dt.Rows.Add(200040001, "[DİĞ]SGK Teşvikleri");
             dt.Rows.Add(200040002, "[DİĞ]Kosgeb Destekleri");
             dt.Rows.Add(200040003, "[DİĞ]Ar-Ge Destekleri");
             dt.Rows.Add(200040004, "[DİĞ]Faiz Geliri");
             dt.Rows.Add(200040005, "[DİĞ]Kur Farkı Geliri");
             dt.Rows.Add(200040006, "[DİĞ]Komisyon Geliri");
             dt.Rows.Add(200040007, "[DİĞ]Diğer");
             dt.Rows.Add(200040008, "[DİĞ]Milli piyango, spor-toto ve benzeri Devletçe organize edilen organ. (Katma Değer Vergisi Kanunu md. 23/a)");
             dt.Rows.Add(200040009, "[DİĞ]At yarışları ve diğer müşterek bahis ve talih oyunları (Katma Değer Vergisi Kanunu md. 23/b)");
             dt.Rows.Add(200040010, "[DİĞ]Profesyonel sanatçıların yer aldığı gösteriler ve konserler ile prof. sporcuların katıldığı sportif faaliyetler, maçlar ve yarışlar ve yarışmalar (Katma Değer Vergisi Kanunu md. 23/c)");
             dt.Rows.Add(200040011, "[DİĞ]Gümrük depolarında ve müzayede salonlarında yapılan satışlar (Katma Değer Vergisi Kanunu md. 23/d)");
             dt.Rows.Add(200040012, "[DİĞ]Belediyeler taraf. yapılan şehiriçi yolcu taşımacılığında kullanılan biletlerin ve kartların bayiler tarafından satışı (81 seri no?lu Katma Değer Vergisi Genel Tebliği)");
             dt.Rows.Add(200040013, "[DİĞ]Türkiye Şof ve Otomobilciler Federasyonu tarafından araç plakaları ile sürücü kurslarında kullanılan bir kısım evrakın basımı (91 seri no?lu Katma Değer Vergisi Genel Tebliği)");
             dt.Rows.Add(200040014, "[DİĞ]Diğer Özel Matrah Satışları");
             dt.Rows.Add(200040015, "[DİĞ]Yansıtma Geliri");
             dt.Rows.Add(200040016, "[DİĞ]Kosgeb Destekleri");
             // Group header with a single item; the word in its text differs in spelling from the
             // similar header at 200030000, which does not affect grouping since only kod is
             // structural.
             dt.Rows.Add(200050000, "5-SABIT KIYMET SATIŞ KARI");
             dt.Rows.Add(200050001, "[İPT]Sabit Kıymet Satış Karı");
             // Last group. Its items run 200060001 through 200060007, the highest code in the
             // table, so the table's kod range is 100000000 to 200060007.
             dt.Rows.Add(200060000, "6-İNDİRİM KONUSU KDV İLADESİ");
             dt.Rows.Add(200060001, "[İND]Daha Önce İndirim Konusu Yapılan KDV`nin İlavesi");
             dt.Rows.Add(200060002, "[İND]Deprem, sel felaketi ve Maliye Bakanlığının yangın sebebiyle mücbir sebep ilân ettiği yerlerdeki yangın sonucu zayi olanlar hariç olmak üzere, zayi olan mallara ait katma değer vergisi (Kdv Md. 30/c)");
             dt.Rows.Add(200060003, "[İND]Faaliyetleri kısmen veya tamamen binek otom. kiralanması veya çeşitli şekillerde işletilmesi olanların bu amaçla kullandıkları Binek Araçların bu amaç dışında kullanılmaya başlaması nedeni ile Daha Önce İndirim Konusu Yapılan Kdv ( Kdv Md. 30/b)");
             dt.Rows.Add(200060004, "[İND]Türk Gümrük tarife cetvelinin 87.04 (Nakliye araçları) tarife pozisyon belirtilen taşıtların sonradan değişiklik yapılarak binek otomobile dönüştürülmesi halinde, Dönüşüm nedeniyle) daha önce indirim Konusu ... ( KDVGUT C-2.1/b)");
             dt.Rows.Add(200060005, "[İND]Faturada fazla veya yersiz KDV gösterilmiş olması ve benzeri herhangi  Daha Önce İndirim Konusu Yapılan Kdv");
             dt.Rows.Add(200060006, "[İND]İstisna Kapsamında Yapılan İşlemlere Ait daha Önce İndirim Konusu Yapılan Kdv");
             dt.Rows.Add(200060007, "[İND]Diğer");
            // Hands the newly built table to the caller; nothing else holds a reference to it, so
            // the caller alone decides its lifetime and any sorting, filtering or binding applied
            // to it.
            return dt;
        }
        #endregion
    }
}
