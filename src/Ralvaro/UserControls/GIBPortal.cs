namespace Ralvaro.UserControls
{
    public enum GIB_Beyanname_Turleri
    {
        [System.ComponentModel.Description("Tüm Beyannameler")]
        Tumu = -999,

        #region < MYBEYAN >

        [System.ComponentModel.Description("6-Hizmet Belgesi")]
        SGKHizmet = 0,

        [System.ComponentModel.Description("KDV1-Katma Değer Vergisi Beyannamesi 1")]
        KDV1 = 1,

        [System.ComponentModel.Description("KDV2-Katma Değer Vergisi Beyannamesi 2")]
        KDV2 = 2,

        [System.ComponentModel.Description("FORMBS-Form BS")]
        FORMBS = 3,

        [System.ComponentModel.Description("FORMBA-Form BA")]
        FORMBA = 4,

        [System.ComponentModel.Description("MUH-Muhtasar Beyanname")]
        MUH = 5,

        [System.ComponentModel.Description("KGECICI-Kurum Geçici Vergi Beyannamesi")]
        KGECICI = 6,

        [System.ComponentModel.Description("GGECICI-Gelir Geçici Vergi Beyannamesi")]
        GGECICI = 7,

        [System.ComponentModel.Description("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -")]
        TIRETIRE_2 = 8,

        [System.ComponentModel.Description("KURUMLAR-Kurumlar Vergisi Beyannamesi")]
        KURUMLAR = 9,

        [System.ComponentModel.Description("GELİR-Yıllık Gelir Vergisi Beyannamesi")]
        GELIR = 10,

        [System.ComponentModel.Description("DAMGA-Damga Vergisi Beyannamesi")]
        DAMGA = 11,

        [System.ComponentModel.Description("KESINMIZAN-Kesin Mizan Bildirimi (Gelir Ver. Mük. için)")]
        KESINMIZAN = 12,
        [System.ComponentModel.Description("KESINMIZANK-Kesin Mizan Bildirimi (Kurumlar Ver. Mük. için)")]
        KESINMIZANK = 13,

        [System.ComponentModel.Description("OIV-Özel İletişim Vergisi Beyannamesi")]
        OIV = 141,

        [System.ComponentModel.Description("MUHSGK-Muhtasar ve Prim Hizmet Beyannamesi")]
        MUHSGK = 14,

        [System.ComponentModel.Description("- - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -")]
        TIRETIRE = 15,


        #endregion

        #region <MYBEYAN2>

        [System.ComponentModel.Description("KDV9015-Katma Değer Vergisi Tevkifatı (9015)")]
        KDV9015 = 120,

        [System.ComponentModel.Description("GMSI-Gayrimenkul Sermaye İradı Beyannamesi")]
        GMSI = 121,

        [System.ComponentModel.Description("MUH9213-Muhtasar Beyanname")]
        MUH9213 = 122,

        [System.ComponentModel.Description("MUHGVK281-G.V.K. 281 No'lu Genel Tebliği Kapsamında Şube Baz")]
        MUHGVK281 = 123,

        [System.ComponentModel.Description("KURUMLARP-Diğer Kuruluşların Denetimi")]
        HARCDIGER = 124,

        [System.ComponentModel.Description("KURUMLARP-Kurumlar Vergisi Beyannamesi")]
        KURUMLARP = 125,

        [System.ComponentModel.Description("NOTER-Noterlerce Yapılacak Makbuz Karşılığı Ödemeler Beyannamesi")]
        NOTER = 126,

        [System.ComponentModel.Description("HARCKAMU-Kamu Yararını İlgilendiren Kuruluşların Denetimi")]
        HARCKAMU = 127,

        [System.ComponentModel.Description("YRTB193-193 G.V.K Geçici 85. Mad. Kapsamında Yurt Dışında")]
        YRTB193 = 128,

        [System.ComponentModel.Description("YRTD193-193 G.V.K Geçici 85. Mad. Kapsamında Yurt Dışında")]
        YRTD193 = 129,

        [System.ComponentModel.Description("OTV1-Özel Tüketim Vergisi Beyannamesi 1")]
        OTV1 = 130,

        [System.ComponentModel.Description("MUH30-Muhtasar Beyanname (K.V.K. 15 ve K.V.K. 30)")]
        MUH30 = 131,

        [System.ComponentModel.Description("OTV4-Özel Tüketim Vergisi Beyannamesi 4")]
        OTV4 = 132,

        [System.ComponentModel.Description("ICRA-Ödemelerin Kesinti Suretiyle Alınan Gelir Vergisi")]
        ICRA = 133,

        [System.ComponentModel.Description("OTV3B-Özel Tüketim Vergisi Beyannamesi 3B")]
        OTV3B = 134,

        [System.ComponentModel.Description("BASIT-Basit Usul Ticari Kazanç Beyannamesi")]
        BASIT = 135,

        [System.ComponentModel.Description("HARCELEKTRIK-Elektrik Üretim Lisansı Harç Bildirimi")]
        HARCELEKTRIK = 036,

        [System.ComponentModel.Description("OTV6-Özel Tüketim Vergisi Beyannamesi 6")]
        OTV6 = 137,

        [System.ComponentModel.Description("STOK6552-Kayıtlarda Yer Aldığı Halde İşletmede Mevcut Olmay")]
        STOK6552 = 138,

        [System.ComponentModel.Description("BANKA-Banka Muameleleri Vergisi Beyannamesi")]
        BANKA = 139,

        [System.ComponentModel.Description("MUH24-Muhtasar Beyanname (K.V.K. 24)")]
        MUH24 = 140,

        [System.ComponentModel.Description("BFORMU-B Formu")]
        BFORMU = 142,

        [System.ComponentModel.Description("OTV2B-Özel Tüketim Vergisi Beyannamesi 2B")]
        OTV2B = 143,

        [System.ComponentModel.Description("OTV3A-Özel Tüketim Vergisi Beyannamesi 3A")]
        OTV3A = 144,

        [System.ComponentModel.Description("OTV3C-Özel Tüketim Vergisi Beyannamesi 3C")]
        OTV3C = 145,

        [System.ComponentModel.Description("SANS-Şans Oyunları Vergisi Beyannamesi")]
        SANS = 146,

        [System.ComponentModel.Description("SIGORTA-Sigorta Muameleleri Vergisi Beyannamesi")]
        SIGORTA = 147,

        [System.ComponentModel.Description("MUH67-Muhtasar Beyanname (GVK Geçici 67)")]
        MUH67 = 148,

        [System.ComponentModel.Description("MUH67EK-Muhtasar Beyanname Ek 2 Ek 3(GVK Geçici 67)")]
        MUH67EK = 217,

        [System.ComponentModel.Description("MUH70-G.V.K. Geçici 70. Md. Kapsamında Muhtasar Beyannam")]
        MUH70 = 218,

        [System.ComponentModel.Description("KKDF-Kaynak Kullanımını Destekleme Fonu Kesintisi Bildi")]
        KKDF = 219,

        [System.ComponentModel.Description("GELIR67-G.V.K Geçici 67/11 inci Maddesine Göre İhtiyari Be")]
        GELIR67 = 220,

        [System.ComponentModel.Description("MEPKURUM-Mep İştirakçileri Kurumlar Vergisi Beyannamesi")]
        MEPKURUM = 221,

        [System.ComponentModel.Description("OTV2A-Özel Tüketim Vergisi Beyannamesi 2A")]
        OTV2A = 222,

        [System.ComponentModel.Description("ARACMYN-Araç Muayene")]
        ARACMYN = 149,

        [System.ComponentModel.Description("YRTB5811-5811 Sayılı Kanun Kapsamında Yurt Dışında Sahip Ol")]
        YRTB5811 = 151,

        [System.ComponentModel.Description("YRTD5811-5811 Sayılı Kanun Kapsamında Yurt Dışında Sahip Ol")]
        YRTD5811 = 152,
        [System.ComponentModel.Description("YRTI5811-5811 Sayılı Kanun Kapsamında Türkiye'de Sahip Olun")]
        YRTI5811 = 153,

        [System.ComponentModel.Description("EHTV-Elektrik ve Havagazı Tüketim Vergisi Beyannamesi")]
        EHTV = 154,

        [System.ComponentModel.Description("YRTI5811B-5811 Sayılı Kanun Kapsamında Türkiye'de Sahip Olun")]
        YRTI5811B = 155,

        [System.ComponentModel.Description("MUH78-G.V.K. Geçici 78. Md. Kapsamında Muhtasar Beyannam")]
        MUH78 = 156,

        [System.ComponentModel.Description("MAEK86-6111 Md. 8/3b veya 8/4c Matrah Artırımı(Y.Sariİnş)")]
        MAEK86 = 157,

        [System.ComponentModel.Description("MAEK1-6111 Md. 6/1-2 Gelir Vergisi Matrah Artırımı")]
        MAEK1 = 158,

        [System.ComponentModel.Description("MAEK2-6111 Md. 6/1-3 Kurumlar Vergisi Matrah Artırımı")]
        MAEK2 = 159,

        [System.ComponentModel.Description("MAEK3-6111 Md. 6/5-6 Kurumlar (Stopaj)Matrah Artırımı")]
        MAEK3 = 160,

        [System.ComponentModel.Description("MAEK71-6111 Md. 7/1 KDV Matrah Artırımı")]
        MAEK71 = 161,

        [System.ComponentModel.Description("MAEK72-6111 Md. 7/2a-3 KDV Matrah Artırımı")]
        MAEK72 = 162,

        [System.ComponentModel.Description("MAEK73-6111 Md. 7/2b-3 KDV Matrah Artırımı")]
        MAEK73 = 163,

        [System.ComponentModel.Description("MAEK74-6111 Md. 7/2c KDV Matrah Artırımı")]
        MAEK74 = 164,

        [System.ComponentModel.Description("MAEK81-6111 Md. 8/1-2 Matrah Artırımı (Ücret)")]
        MAEK81 = 165,

        [System.ComponentModel.Description("MAEK82-6111 Md. 8/3a veya 8/4a Matrah Artırımı(Serbest M)")]
        MAEK82 = 166,

        [System.ComponentModel.Description("MAEK83-6111 Md. 8/3b veya 8/4c Matrah Artırımı(VergiMuaf)")]
        MAEK83 = 167,

        [System.ComponentModel.Description("MAEK84-6111 Md. 8/3a veya 8/4b Matrah Artırımı(Kira Stp.)")]
        MAEK84 = 168,

        [System.ComponentModel.Description("MAEK85-6111 Md. 8/3b veya 8/4c Matrah Artırımı(Çiftçiler)")]
        MAEK85 = 169,

        [System.ComponentModel.Description("STOKBYN10-Stok Beyanında Bulunacak Vergi Sorumluları İçin Ka")]
        STOKBYN10 = 172,

        [System.ComponentModel.Description("STOKBYN11-Kayıtlarda Yer Aldığı Halde İşletmede Mevcut Olmay")]
        STOKBYN11 = 173,

        [System.ComponentModel.Description("KGECICIP-Kurum Geçici Vergi Beyannamesi")]
        KGECICIP = 174,

        [System.ComponentModel.Description("HPAY6001-Hazine Payı")]
        HPAY6001 = 175,

        [System.ComponentModel.Description("MA6736EK16-6736 Madde 5/3-b-2 ve 5/3-c KDV Matrah Artırımı (Yıl İçinde Hiç Beyanname Vermeyenler veya 1 ya da 2 Dönem Beyanname Verenler) Beyannamesi")]
        MA6736EK16 = 176,

        [System.ComponentModel.Description("MA6736EK17-6736 Madde 5/3-b-3 KDV Matrah Artırımı (İstisna veya Tecil-Terkin Kapsamına Giren İşlemleri Bulunanlar) Beyannamesi")]
        MA6736EK17 = 177,

        [System.ComponentModel.Description("ST6736EK18-6736 sayılı Kanunun 6/1-c Maddesine Göre Verilecek KDV Beyannamesi (STOK) Beyannamesi")]
        ST6736EK18 = 178,

        [System.ComponentModel.Description("ST6736EK21-6736 sayılı Kanunun 6/2-a Maddesine göre verilecek KDV Beyannamesi (Stokta Bulunmayan) Beyannamesi")]
        ST6736EK21 = 179,

        [System.ComponentModel.Description("ST6736EK22-6736 sayılı Kanunun 6/2-b Maddesine göre verilecek KDV Beyannamesi (Eczane-Stokta Bulunmayan) Beyannamesi")]
        ST6736EK22 = 180,

        [System.ComponentModel.Description("ST6736EK23-6736 sayılı Kanunun 6/3 Maddesine Göre Verilecek Beyan (Kasa Mevcudu + Ortaklardan Alacaklar) Beyannamesi")]
        ST6736EK23 = 181,

        [System.ComponentModel.Description("TSHARC-Ticaret Sicil Harclari")]
        TSHARC = 182,

        [System.ComponentModel.Description("MA6736EK5-6736 Madde 5/1-a ve 5/1-b Gelir Vergisi Matrah Artırımı (Tüm Gelir Unsurları İçin) Beyannamesi")]
        MA6736EK5 = 183,

        [System.ComponentModel.Description("MA6736EK6-6736 Madde 5/1-a ve 5/1-c Kurumlar Vergisi Matrah Artırımı Beyannamesi")]
        MA6736EK6 = 184,

        [System.ComponentModel.Description("MA6736EK7-6736 Madde 5/1-d ve 5/1-e Kurumlar (Stopaj) Vergisi  Matrah Artırımı Beyannamesi")]
        MA6736EK7 = 185,

        [System.ComponentModel.Description("MA6736EK8-6736 Madde 5/2-a ve 5/2-b Matrah Artırımı Stp.(Ücret-Muhtasar) Beyannamesi")]
        MA6736EK8 = 187,

        [System.ComponentModel.Description("MA6736EK9-6736 Madde 5/2-c1/ç1 Matrah Artırımı Stopaj (Serbest Meslek ? Muhtasar) Beyannamesi")]
        MA6736EK9 = 188,

        [System.ComponentModel.Description("MA6736EK10-6736 Madde 5/2-c-1 ve 5/2-ç-2 Matrah Artırımı Stp.(Kira Stopaj-Muhtasar) Beyannamesi")]
        MA6736EK10 = 189,

        [System.ComponentModel.Description("MA6736EK11-6736 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Yıllara Sari İnşaat - Muhtasar) Beyannamesi")]
        MA6736EK11 = 190,

        [System.ComponentModel.Description("MA6736EK12-6736 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Çiftçiler-Muhtasar) Beyannamesi")]
        MA6736EK12 = 191,

        [System.ComponentModel.Description("MA6736EK13-6736 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Vergiden Muaf Esnaf ? Muhtasar) Beyannamesi")]
        MA6736EK13 = 192,

        [System.ComponentModel.Description("MA6736EK14-6736 Madde 5/3-a KDV Matrah Artırımı (Yıl İçindeki Tüm Dönemler İçin Beyanname Verenler) Beyannamesi")]
        MA6736EK14 = 193,

        [System.ComponentModel.Description("MA6736EK15-6736 Madde 5/3-b-1 ve 5/3-c KDV Matrah Artırımı (Yıl İçinde 12 Dönemden az 2 Dönemden Çok Beyanname Verenler) Beyannamesi")]
        MA6736EK15 = 194,

        [System.ComponentModel.Description("KDV3-KDV3")]
        KDV3 = 195,

        [System.ComponentModel.Description("MA2018EK5-7143 Madde 5/1-a ve 5/1-b Gelir Vergisi Matrah Artırımı (Tüm Gelir Unsurları İçin) Beyannamesi")]
        MA2018EK5 = 196,

        [System.ComponentModel.Description("MA2018EK6-7143 Madde 5/1-a ve 5/1-c Kurumlar Vergisi Matrah Artırımı Beyannamesi")]
        MA2018EK6 = 197,

        [System.ComponentModel.Description("MA2018EK7-7143 Madde 5/1-d ve 5/1-e Kurumlar (Stopaj) Vergisi  Matrah Artırımı Beyannamesi")]
        MA2018EK7 = 198,

        [System.ComponentModel.Description("MA2018EK8-7143 Madde 5/2-a ve 5/2-b Matrah Artırımı Stp.(Ücret-Muhtasar) Beyannamesi")]
        MA2018EK8 = 199,

        [System.ComponentModel.Description("MA2018EK9-7143 Madde 5/3-a KDV Matrah Artırımı (Yıl İçindeki Tüm Dönemler İçin Beyanname Verenler) Beyannamesi")]
        MA2018EK9 = 200,

        [System.ComponentModel.Description("MA2018EK10-7143 Madde 5/2-c-1 ve 5/2-ç-2 Matrah Artırımı Stp.(Kira Stopaj-Muhtasar) Beyannamesi")]
        MA2018EK10 = 201,

        [System.ComponentModel.Description("MA2018EK11-7143 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Yıllara Sari İnşaat - Muhtasar) Beyannamesi")]
        MA2018EK11 = 202,

        [System.ComponentModel.Description("MA2018EK12-7143 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Çiftçiler-Muhtasar) Beyannamesi")]
        MA2018EK12 = 203,

        [System.ComponentModel.Description("MA2018EK13-7143 Madde 5/2-c-2 ve 5/2-ç-3 Matrah Artırımı Stp.(Vergiden Muaf Esnaf ? Muhtasar) Beyannamesi")]
        MA2018EK13 = 204,

        [System.ComponentModel.Description("MA2018EK14-7143 Madde 5/3-a KDV Matrah Artırımı (Yıl İçindeki Tüm Dönemler İçin Beyanname Verenler) Beyannamesi")]
        MA2018EK14 = 205,

        [System.ComponentModel.Description("MA2018EK15-7143 Madde 5/3-b-1 ve 5/3-c KDV Matrah Artırımı (Yıl İçinde 12 Dönemden az 2 Dönemden Çok Beyanname Verenler) Beyannamesi")]
        MA2018EK15 = 206,

        [System.ComponentModel.Description("MA2018EK16-7143 Madde 5/3-b-2 ve 5/3-c KDV Matrah Artırımı (Yıl İçinde Hiç Beyanname Vermeyenler veya 1 ya da 2 Dönem Beyanname Verenler) Beyannamesi")]
        MA2018EK16 = 207,

        [System.ComponentModel.Description("MA2018EK17-7143 Madde 5/3-b-3 KDV Matrah Artırımı (İstisna veya Tecil-Terkin Kapsamına Giren İşlemleri Bulunanlar) Beyannamesi")]
        MA2018EK17 = 208,

        [System.ComponentModel.Description("ST2018EK18-7143 sayılı Kanunun 6/1-c Maddesine Göre Verilecek KDV Beyannamesi (STOK) Beyannamesi")]
        ST2018EK18 = 209,

        [System.ComponentModel.Description("ST2018EK21-7143 sayılı Kanunun 6/2-a Maddesine göre verilecek KDV Beyannamesi (Stokta Bulunmayan) Beyannamesi")]
        ST2018EK21 = 210,

        [System.ComponentModel.Description("ST2018EK22-7143 sayılı Kanunun 6/2-b Maddesine göre verilecek KDV Beyannamesi (Eczane-Stokta Bulunmayan) Beyannamesi")]
        ST2018EK20 = 211,

        [System.ComponentModel.Description("ST2018EK23-7143 sayılı Kanunun 6/3 Maddesine Göre Verilecek Beyan (Kasa Mevcudu + Ortaklardan Alacaklar) Beyannamesi")]
        ST2018EK23 = 212,

        [System.ComponentModel.Description("YRTB7143-193 G.V.K Geçici 85. Mad. Kapsamında Yurt Dışında Sahip Olunan Varlıklara İlişkin Vergi Beyannamesi(Sorumlu Bankalar ve Aracı Kurumlar İçin)")]
        YRTB7143 = 213,

        [System.ComponentModel.Description("YRTI7143-5811 Sayılı Kanun Kapsamında Türkiye'de Sahip Olunan Varlıklara İlişkin Vergi Beyannamesi")]
        YRTI7143 = 214,

        [System.ComponentModel.Description("ENFLSYN-YENİDEN DEĞERLENDİRME DEĞER ARTIŞINA İLİŞKİN VERGİ BEYANNAMESİ(213 Sayılı Kanun Geçici 31 inci Madde)")]
        ENFLSYN = 215,

        [System.ComponentModel.Description("Poşet Beyannamesi")]
        POSET = 216,

        #endregion

        [System.ComponentModel.Description("Bilinmeyen")]
        Bilinmeyen = -998
    }
}

namespace Ralvaro.pelteRelClient
{
    using System.Runtime.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Direction", Namespace="http://tempuri.org/")]
    public enum Direction : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Incoming = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Outgoing = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllDirection = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EArchive = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        EDefter = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ETicket = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Despatch = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptAdvice = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DespatchOutgoingForMailSender = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DespatchIncomingForMailSender = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptAdviceOutgoingForMailSender = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptAdviceIncomingForMailSender = 11,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Receipt = 12,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ReceiptReport = 13,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeVoucher = 14,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SeVoucherReport = 15,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EArchiveReportStatusListType", Namespace="http://tempuri.org/")]
    public enum EArchiveReportStatusListType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        SucceedReports = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        AllReports = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EnvelopeDownloadDocumentType", Namespace="http://tempuri.org/")]
    public enum EnvelopeDownloadDocumentType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Undefined = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Envelope = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OutgoingInvoice = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        IncomingInvoice = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="File", Namespace="http://tempuri.org/")]
    public enum File : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Text = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Xml = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UBL = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Excel = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Pdf = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewExcel = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Edi = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Envelope = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RenaultUserList = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RenaultStatus = 9,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        idocStatus = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ublAttachPdf = 11,
    }
}
