/*
 * Wraps one SQLite database file in a single connection and runs text queries against it, either
 * loading results into DataTables bound to WinForms grids and combo boxes or executing non-query
 * statements. The constructor builds the connection only when the file exists, DbAc opens it and
 * DbKapat closes it. Each query-running method catches its own exceptions, logs the message with
 * the query text through eMetods.Logla and returns null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Threading;
using System.Windows.Forms;
using Ralvaro.Classes;
using static Ralvaro.Properties.Resources;

namespace Ralvaro
{
    class clsSQLiteDb
    {
        private SQLiteConnection DBSQLite;

        private string _Yol = "";

        /// <summary>
        /// When the file is missing the connection field stays null, so later calls end in their
        /// catch blocks and report failure or null.
        /// </summary>
        public clsSQLiteDb(string Yol)
        {
            if (System.IO.File.Exists(Yol))
            {
                var SQLiteBaglanti = $"Data Source={Yol};Version=3;";
                _Yol = Yol;
                DBSQLite = new SQLiteConnection(SQLiteBaglanti);
            }
        }

        public bool SQLBaglantiKontrol()
        {
            try
            {
                return DBSQLite.State == ConnectionState.Open;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
                return false;
            }
        }

        public void DbKapat()
        {
            try
            {
                if (!DBSQLite.State.In(ConnectionState.Closed))
                    DBSQLite.Close();
            }
            catch (Exception err)
            {
                eMetods.Logla($"HATA*** clsSQLiteDb.SQLBaglantiKapat Bağlantısı sağlanamadı! \n {DBSQLite?.ConnectionString}\nUyarı: \n{err.Message}", "");
            }
        }

        public bool DbAc()
        {
            try
            {
                DBSQLite.Open();
                // Success is judged by re-reading the connection state rather than assuming Open
                // left it open.
                return SQLBaglantiKontrol();
            }
            catch (Exception err)
            {
                eMetods.Logla($"SQLite Veritabanına bağlantı kurulamadı!\n{_Yol}\n{err.Message}", "",true);
                return false;
            }
        }

        public void GridViewDoldur(DataGridView Item, string TabloAdi, string where = "", string DosyaAdi = "")
        {
            // The where text follows one space, so it must carry its own keyword: table T with
            // "WHERE Id=1" gives "SELECT * FROM T WHERE Id=1".
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
        }

        public void GridViewDoldur_Sorgu(DataGridView Item, string Sorgu, string where = "")
        {
            // No space is inserted between the query and where, so a non-empty where must start
            // with its own space.
            Item.DataSource = DataTableDondurwithDataAdapter($"{Sorgu}{where}");
        }

        public void SQLComboboxDoldur(ComboBox Item, string TabloAdi, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
            // The table needs columns named after itself plus the _Aciklama and _Kod suffixes; for
            // table T the box shows T_Aciklama and binds T_Kod.
            Item.DisplayMember = TabloAdi + "_Aciklama";
            Item.ValueMember = TabloAdi + "_Kod";
            // Clears the first row that binding selects, so nothing appears chosen until the user
            // picks.
            Item.SelectedIndex = -1;

        }

        public void accComboboxDoldur(DataGridViewComboBoxColumn Item, string TabloAdi, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
            Item.DisplayMember = TabloAdi + "_Aciklama";
            Item.ValueMember = TabloAdi + "_Kod";
        }

        /// <summary>
        /// Data Table Dondurur
        /// </summary>
        public DataTable DataTableDondurwithDataAdapter(string Sorgu)
        {
            var Data_Table = new DataTable();
            try
            {
                var command = DBSQLite.CreateCommand();
                command.CommandText = Sorgu;
                var tempAdapter = new SQLiteDataAdapter(command);
                // A data adapter's Fill opens a closed connection itself and closes it again
                // afterwards, so this path also works before DbAc.
                tempAdapter.Fill(Data_Table);
                eMetods.Logla($"Tamam: DataTableDondurDA({Sorgu}) ", "");
                return Data_Table;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
                // On failure the bound controls receive null as their data source.
                return null;
            }
        }

        /// <summary>
        /// Data Table Döndürür
        /// </summary>
        public DataTable DataSourceDondurwithDataReader(string Sorgu)
        {
            var Data_Table = new DataTable();
            try
            {
                var sqlQuery = DBSQLite.CreateCommand();
                sqlQuery.CommandText = Sorgu;
                // ExecuteReader needs a connection that is already open, so DbAc must have
                // succeeded first.
                var dr = sqlQuery.ExecuteReader();
                eMetods.Logla($"Tamam: DataSourceDondurDR({Sorgu}) ", "");
                Data_Table.Load(dr);
                return Data_Table;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
                return null;
            }
        }

        #region SQLServer Execute Klasörü
        public bool SorguCalistir(string Sorgu, bool Beklet = false)
        {
            try
            {
                var sqlQuery = DBSQLite.CreateCommand();
                sqlQuery.Connection = DBSQLite;
                sqlQuery.CommandText = Sorgu;
                sqlQuery.ExecuteNonQuery();
                // With Beklet set, the calling thread blocks for 500 ms after the statement runs,
                // before logging.
                if (Beklet)
                    System.Threading.Thread.Sleep(500);
                eMetods.Logla("SorguCalistir() => \n" + Sorgu, "");
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
                return false;
            }
            return true;
        }

        public bool SorguCalistir(string Sorgu, List<SqlParameter> Parametreler, bool Beklet = false)
        {
            try
            {
                var cmd = DBSQLite.CreateCommand();
                cmd.Connection = DBSQLite;
                cmd.CommandText = Sorgu;
                // Only each SqlParameter's name and value are copied into SQLite parameters; a
                // null list throws and is caught, returning false.
                foreach (var p in Parametreler)
                    cmd.Parameters.AddWithValue(p.ParameterName, p.Value);
                cmd.ExecuteNonQuery();
                // Unlike the overload above, a successful run is not logged here.
                if (Beklet)
                    Thread.Sleep(500);
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
                return false;
            }
            return true;
        }
        #endregion
    }
}
