using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Windows.Forms;
using static DalnoTra.Class.eMetods;

namespace DalnoTra
{
    /// <summary>
    /// Wrapper over one SQLite file connection. Unlike clsSQLDb, it does not open in the
    /// constructor; call DbAc first.
    /// </summary>
    class clsSQLiteDb
    {
        SQLiteConnection DBSQLite;

        string _Yol = "";
        public clsSQLiteDb(string Yol)
        {
            // A missing file leaves DBSQLite null. Every later method then fails inside its own
            // catch and logs, returning false or null. Checking first also stops an open from
            // creating a new empty database file at that path.
            if (System.IO.File.Exists(Yol)==false) return;

            string V = $@"Data Source={Yol};Version=3;";
            _Yol = Yol;
            // Only constructed here; the connection is opened by DbAc.
            DBSQLite = new SQLiteConnection(V);
        }
        /// <summary>
        /// SQl Bağlantısının kontrolünü veren fonksiyondur.
        /// </summary>
        /// <returns>Bağlantı durumunu verir.True=>Açık False=>Kapalı bir Bağlantı</returns>
        public bool SQLBaglantiKontrol()
        {
            try
            {
                return DBSQLite.State == ConnectionState.Open;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, "Error");
                return false;
            }
        }
        /// <summary>
        /// SQlite ile bağlantıyı kapatır.
        /// </summary>
        public void DbKapat()
        {
            try
            {
                // DBSQLite may be null, so this can throw. The log below uses ?. for the same
                // reason.
                if (!this.DBSQLite.State.In(ConnectionState.Closed))
                {
                    DBSQLite.Close();
                }
            }
            catch (Exception Ex)
            {
                Logla($"HATA*** clsSQLiteDb.SQLBaglantiKapat Bağlantısı sağlanamadı! \n" +
                    $" {DBSQLite?.ConnectionString}\n" +
                    $"Uyarı: \n{Ex.Message}");
            }
        }
        /// <summary>
        /// SQlite Db bağlantısı açar
        /// </summary>
        public bool DbAc()
        {
            try
            {
                DBSQLite.Open();
                // Returns the state actually reached rather than assuming Open succeeded.
                return SQLBaglantiKontrol();
            }
            catch (Exception Ex)
            {
                Logla($"SQLite Veritabanına bağlantı kurulamadı!\n{_Yol}\n{Ex.Message}", "", true);
                return false;
            }
        }
        /// <summary>
        /// SQLite Veritbanına göre girilen sorgu ile datagridview'e veri çeker.
        /// </summary>
        /// <param name="Item">İçine Data doldurulacak DatagridView'i belirtirsiniz.</param>
        /// <param name="TabloAdi">Data çekilecek sql tablosunu belirtirsiniz </param>
        /// <param name="where">Çekilecek sorguya "Where" ifadesi ekleyebilirsiniz.</param>
        /// <param name="DosyaAdi">Formatın dosyasının belirtidiği yerdir.*.xml uzantılı dosya olması gerekmektedir.!</param>
        public void GridViewDoldur(DataGridView Item, string TabloAdi, string where = "", string DosyaAdi = "")
        {
            // where follows a space and needs its own WHERE keyword, e.g. "WHERE Aktif=1".
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
        }
        /// <summary>
        /// SQLite Veritbanına göre girilen sorgu ile datagridview'e veri çeker.
        /// </summary>
        /// <param name="Item">İçine Data doldurulacak DatagridView'i belirtirsiniz.</param>
        /// <param name="Sorgu">Data çekilecek Sorguyu belirtirsiniz</param>
        /// <param name="where">Çekilecek sorguya ek belirtileriniz.</param>
        public void GridViewDoldur_Sorgu(DataGridView Item, string Sorgu, string where = "")
        {
            // Joined with no separator, so where must start with a space.
            Item.DataSource = DataTableDondurwithDataAdapter(Sorgu + where);
        }
        /// <summary>
        /// SQLite Veritabanındaki displayMember üzerinden Combobox Doldurur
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
            // Clears the first-row selection that binding makes.
            Item.SelectedIndex = -1;
        }
        /// <summary>
        /// SQLite Veritabanındaki Value Member ile Display Member üzerinden Combobox Doldurur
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
        /// Sql Dan sorgulanan Data Tablo olarak geri döndürür(ADOdata Type => DataAdapter
        /// (Dönen Data türü bağlandığı türdeki datalar gibi kullanılabilir.)
        /// </summary>
        /// <param name="Sorgu">Sorgulanacak SQl</param>
        /// <returns>Bulunan Datayı Geri gönderir</returns>
        public System.Data.DataTable DataTableDondurwithDataAdapter(string Sorgu)
        {
            DataTable dt = new DataTable();

            try
            {
                SQLiteCommand Cmd = DBSQLite.CreateCommand();

                Cmd.CommandText = Sorgu;
                SQLiteDataAdapter DA = new SQLiteDataAdapter(Cmd);
                // Fill opens a closed connection and closes it afterwards. ExecuteReader and
                // ExecuteNonQuery below need DbAc called first.
                DA.Fill(dt);
                Logla($"Tamam: DataTableDondurDA({Sorgu}) ");
                return dt;
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
                // Null on failure, not an empty table.
                return null;
            }

        }
        /// <summary>
        /// Sql Dan sorgulanan Data Tablo olarak geri döndürür(ADOdata Type => DataReader
        /// (Dönen Data türü bağlandığı türdeki datalar gibi kullanılabilir.)
        /// </summary>
        public System.Data.DataTable DataSourceDondurwithDataReader(string Sorgu)
        {
            DataTable dt = new DataTable();

            try
            {
                SQLiteCommand Cmd = DBSQLite.CreateCommand();

                Cmd.CommandText = Sorgu;
                SQLiteDataReader DR = Cmd.ExecuteReader();
                // Logged before Load, so a failed row read still follows a success entry.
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
        /// SQLite BAğlantısı üzerinde Girilen sorguyu çalıştırır.
        /// </summary>
        /// <param name="Sorgu">Çalıştırılacak Sorgu</param> 
        /// <param name="Beklet">Girilen sorgu çalıştırıldıktan sonra yarım saniye beklemesini sağlar.</param> 
        /// <returns>Her zaman true döner.</returns>
        public bool SorguCalistir(string Sorgu, bool Beklet = false)
        {
            try
            {
                SQLiteCommand cmd = DBSQLite.CreateCommand();
                cmd.Connection = DBSQLite;
                cmd.CommandText = Sorgu;
                cmd.ExecuteNonQuery();


                if (Beklet) System.Threading.Thread.Sleep(500);
                Logla("SorguCalistir() => \n" + Sorgu);

            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
            }
            // Always true. Failures only reach the log, so callers cannot tell them from success
            // by the result.
            return true;
        }
        /// <summary>
        /// SQLite için SQlParamater ile Sorgu çalıştırır.
        /// </summary>
        /// <param name="Sorgu">Çalıştırılacak Sorgu</param> 
        /// <param name="Parametreler">Sorguya Eklenecek parametreler</param> 
        /// <param name="Beklet">Girilen sorgu çalıştırıldıktan sonra yarım saniye beklemesini sağlar.</param> 
        /// <returns>Her zaman true döner.</returns>
        public bool SorguCalistir(string Sorgu, List<System.Data.SqlClient.SqlParameter> Parametreler, bool Beklet = false)
        {
            try
            {
                SQLiteCommand cmd = DBSQLite.CreateCommand();
                cmd.Connection = DBSQLite;
                cmd.CommandText = Sorgu;
                // Only the name and value of each SqlParameter are copied; type, size and
                // direction are dropped. Names must match the placeholders in Sorgu, e.g. "@Kod".
                foreach (var P in Parametreler) cmd.Parameters.AddWithValue(P.ParameterName, P.Value);
                cmd.ExecuteNonQuery();
                // Unlike the overload above, a successful run is not logged.
                if (Beklet) System.Threading.Thread.Sleep(500);
            }
            catch (Exception Ex)
            {
                Logla(Ex.Message, Sorgu);
            }
            // Always true, including when the list is null or the query fails.
            return true;
        }


    }
}
