using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using static DalnoTra.Class.eMetods;

namespace DalnoTra
{
    /// <summary>
    /// Sql Function bank
    /// Example =>var Db = new clsSQLDb("Integrated Security=SSPI; Data Source=.;Connect Timeout=180;");
    /// </summary>
    public class clsSQLDb : IDisposable
    {
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                if (disposing)
                {
                    sConnection?.Dispose();
                }

            }
            disposed = true;
        }

        public void Dispose()
        {
            // Dispose of unmanaged resources.
            Dispose(true);
            // Suppress finalization.
            GC.SuppressFinalize(this);
        }

        SqlConnection sConnection;
        /// <summary>
        /// Mssql Sunucu ile bağlantı kurar.
        /// </summary>
        /// <param name="ConStr">örnek =>Integrated Security=SSPI; Data Source=.;Connect Timeout=180</param>
        public clsSQLDb(string ConStr)
        {
            sConnection = new SqlConnection();
            sConnection.ConnectionString = ConStr;
            SQLBaglantiSagla(true);
        }
        /// <summary>
        /// SQl Bağlantısının kontrolünü veren fonksiyondur.
        /// </summary>
        /// <returns>Bağlantı durumunu verir.True=>Açık False=>Kapalı bir Bağlantı</returns>
        public bool SQLBaglantiKontrol()
        {
            try
            {
                return sConnection.State == ConnectionState.Open;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, "Error");
                return false;
            }
        }
        /// <summary>
        /// Sql Sunucu ile bağlantıyı kapatır.
        /// </summary>
        public void SQLBaglantiKapat()
        {
            try
            {
                if (!sConnection.State.In(ConnectionState.Closed))
                {
                    sConnection.Close();
                }
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, sConnection.DataSource);
            }
        }
        /// <summary>
        /// Sql Bağlantısı sağlar,Eğer  Bağlantısı kapanmışsa Bağlantı Açar.
        /// </summary>
        /// <param name="DbKontrol"> Veri tabanındaki Orkatemp da bulunan tablo değişimlerini Kontrol Eder Eğer Veritabanı Yoksa Veri fabanını ekler
        /// 04.10.2020 Ralvaro Integrated Class Ver. 0.04 </param>
        public bool SQLBaglantiSagla(bool DbKontrol = true)
        {
            try
            {
                if (!sConnection.State.In(ConnectionState.Open))
                {
                    sConnection.Open();
                    if (DbKontrol)
                    {
                        DBKontrolEt();
                        sConnection.ChangeDatabase("ORKATEMP");
                    }

                }
                return true;
            }


            catch (Exception Ex)
            {
                Logla(Ex.Message, sConnection.DataSource);
            }
            return false;
        }
        /// <summary>
        /// Kaynaklardaki sqlDB sorgusunu çalıştırır.
        /// </summary>
        public bool DBKontrolEt()
        {
            try
            {
                SorguCalistir(Properties.Resources.sqlDB);

            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, sConnection.DataSource);
                return false;
            }
            return false;
        }
        /// <summary>
        /// Sql Databaseden Data Çeker
        /// </summary>
        /// <param name="Item">içine Data doldurulacak DatagridView'i belirtirsiniz.</param>
        /// <param name="TabloAdi">Data çekilecek sql tablosunu belirtirsiniz </param>
        /// <param name="where">Çekilecek sorguya "Where" ifadesi yanı sıra istediğiniz sorgunuzu da ekleyebilirsiniz..</param>
        /// <param name="DosyaAdi">Formatın dosyasının belirtidiği yerdir.*.xml uzantılı dosya olması gerekmektedir.!</param>
        public void GridViewDoldur(DataGridView Item, string TabloAdi, string where = "", string DosyaAdi = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
        }
        /// <summary>
        /// Sql Databaseden Data Çeker need DataSet fields
        /// </summary>
        /// <param name="Item">içine Data doldurulacak DatagridView'i belirtirsiniz.</param>
        /// <param name="Sorgu">Data çekilecek Sorguyu belirtirsiniz</param>
        /// <param name="where">Çekilecek sorguya ek belirtileriniz.</param> 
        public void GridViewDoldur_Sorgu(DataGridView Item, string Sorgu, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter(Sorgu + where);
        }
        /// <summary>
        /// SQLDB üzerindeki displayMember üzerinden Combobox Doldurur
        /// DisplayMember=TabloAdi+"_Aciklama"
        /// ValueMember=TabloAdi+"_Kod"
        /// Bu yüzden Sqllite Db.nin kurallara uyması önemlidir:
        /// 1) Kod alanının Eklenen Tablo adı+_Kod=>(örneğin Iscilik sorgusuna Iscilik_Kod olmalı
        /// 2) Açıklama alanının Eklenen Tablo adı+_Açıklama=>(örneğin Iscilik sorgusuna Iscilik_Aciklama olmalı
        /// </summary>
        /// <param name="Item">Combobox ismi</param>
        /// <param name="TabloAdi">Dolurulacak Sql Tablo ismi</param>
        /// <param name="where"> Sorgu İçine Eklenecek Where ifadesi (Bu kısma where ifadesini de eklemeniz gerekmektedir.)</param>
        public void SQLComboboxDoldur(ComboBox Item, string TabloAdi, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
            Item.DisplayMember = TabloAdi + "_Aciklama";
            Item.ValueMember = TabloAdi + "_Kod";
            Item.SelectedIndex = -1;
        }
        /// <summary>
        /// SQLDB üzerindeki Value Member ile Display Member'a göre Combobox Doldurur..
        /// </summary>
        /// <param name="Item">Combobox ısmını alır</param>
        /// <param name="Sorgu">Veri çekeceğimiz sorgu</param>
        /// <param name="ValueMember">Kod</param>
        /// <param name="DisplayMember">Açıklama</param>
        public void SQLComboboxDoldur(ComboBox Item, string Sorgu, string ValueMember, string DisplayMember, string SelectedValue = "")
        {
            try
            {
                Item.DataSource = DataTableDondurwithDataAdapter(Sorgu);
                Item.DisplayMember = DisplayMember;
                Item.ValueMember = ValueMember;
                Item.SelectedIndex = -1;
                if (SelectedValue != string.Empty)
                    Item.SelectedValue = SelectedValue;

            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, "Hata");
            }
        }
        /// <summary>
        /// SQLDB üzerindeki Value Member ile Display Member'a göre Datagridview ComboboxColumn Doldurur..
        /// </summary>
        /// <param name="Item">Combobox ısmını alır</param>
        /// <param name="Sorgu">Veri çekeceğimiz sorgu</param>
        /// <param name="ValueMember">Kod</param>
        /// <param name="DisplayMember">Açıklama</param>
        public void SQLComboboxDoldur(DataGridViewComboBoxColumn Item, string Sorgu, string ValueMember, string DisplayMember)
        {
            try
            {
                Item.DataSource = DataTableDondurwithDataAdapter(Sorgu);
                Item.DisplayMember = DisplayMember;
                Item.ValueMember = ValueMember;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, "Hata");
            }
        }
        /// <summary>
        /// SQLServer üzerindeki displayMember üzerinden DataGridViewComboBoxColumn Combobox Doldurur
        /// DisplayMember=TabloAdi+"_Aciklama"
        /// ValueMember=TabloAdi+"_Kod"
        /// Bu yüzden Sqllite Db.nin kurallara uyması önemlidir:
        /// 1) Kod alanının Eklenen Tablo adı+_Kod=>(örneğin Iscilik sorgusuna Iscilik_Kod olmalı
        /// 2) Açıklama alanının Eklenen Tablo adı+_Açıklama=>(örneğin Iscilik sorgusuna Iscilik_Aciklama olmalı
        /// </summary>
        /// <param name="Item">Combobox ismi</param>
        /// <param name="TabloAdi">Dolurulacak Sql Tablo ismi</param>
        /// <param name="where"> Sorgu İçine Eklenecek Where ifadesi (Bu kısma where ifadesini de eklemeniz gerekmektedir.)</param>
        public void accComboboxDoldur(DataGridViewComboBoxColumn Item, string TabloAdi, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
            Item.DisplayMember = TabloAdi + "_Aciklama";
            Item.ValueMember = TabloAdi + "_Kod";
        }
        /// <summary>
        /// Sql Databaseden Data Çeker(ADOdata Type => DataAdapter
        /// </summary>
        public System.Data.DataTable DataTableDondurwithDataAdapter(string Sorgu)
        {
            DataTable dt = new DataTable();

            try
            {
                SqlCommand Cmd = sConnection.CreateCommand();

                Cmd.CommandText = Sorgu;
                SqlDataAdapter DA = new SqlDataAdapter(Cmd);
                DA.Fill(dt);

                Logla($"Tamam: DataTableDondurDA({Sorgu}) ");
                return dt;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
                return null;
            }

        }
        /// <summary>
        /// Sql Databaseden Data Çeker(ADOdata Type => DataReader
        /// </summary>
        public System.Data.DataTable DataSourceDondurwithDataReader(string Sorgu)
        {

            DataTable dt = new DataTable();

            try
            {
                SqlCommand Cmd = sConnection.CreateCommand();

                Cmd.CommandText = Sorgu;
                SqlDataReader DR = Cmd.ExecuteReader();
                Logla($"Tamam: DataSourceDondurDR({Sorgu}) ");
                dt.Load(DR);
                return dt;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
                return null;
            }

        }
        /// <summary>
        /// Sql Bağlantısı üzerinde Girilen sorguyu çalıştırır.
        /// </summary>
        /// <param name="Sorgu">Çalıştırılacak Sorgu</param> 
        /// <param name="Beklet">Girilen sorgu çalıştırıldıktan sonra yarım saniye beklemesini sağlar.</param> 
        /// <returns>Başarılıysa true, hata olursa false döner.</returns>
        public bool SorguCalistir(string Sorgu, bool Beklet = false)
        {
            try
            {
                SqlCommand cmd = sConnection.CreateCommand();
                cmd.Connection = sConnection;
                cmd.CommandText = Sorgu;
                cmd.ExecuteNonQuery();

                if (Beklet) System.Threading.Thread.Sleep(500);
                Logla("SorguCalistir() => \n" + Sorgu);

            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Sql Bağlantısı üzerinde Girilen sorguyu çalıştırır SQlParamater ile
        /// </summary>
        /// <param name="Sorgu">Çalıştırılacak Sorgu</param> 
        /// <param name="Parametreler">Sorguya Eklenecek parametreler</param> 
        /// <param name="Beklet">Girilen sorgu çalıştırıldıktan sonra yarım saniye beklemesini sağlar.</param> 
        /// <returns>Başarılıysa true, hata olursa false döner.</returns>
        public bool SorguCalistir(string Sorgu, List<System.Data.SqlClient.SqlParameter> Parametreler, bool Beklet = false)
        {
            try
            {
                SqlCommand cmd = sConnection.CreateCommand();
                cmd.Connection = sConnection;
                cmd.CommandText = Sorgu;
                cmd.Parameters.AddRange(Parametreler.ToArray());
                cmd.ExecuteNonQuery();
                if (Beklet) System.Threading.Thread.Sleep(500);
                Logla("SorguCalistir() => \n" + Sorgu);

            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
                return false;
            }
            return true;
        }
    }
}
