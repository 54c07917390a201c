/*
 * Wraps one SqlConnection that every method of the instance shares. The connection is opened by
 * the constructor; on that first open an embedded setup script is run and the database is switched
 * to ORKATEMP. The query helpers fill DataTables and bind them to WinForms grids and combo boxes,
 * and the execute helpers run non-query commands, with or without parameters. Failures are logged
 * and reported as false or null instead of being thrown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Ralvaro.Classes;
using Ralvaro.Forms;

namespace Ralvaro
{
    public class clsSQLDb : IDisposable
    {
        #region Kurulucu/Temizleyici

        /// <summary>
        /// Stops the connection being disposed twice when Dispose is called more than once.
        /// </summary>
        private bool disposed = false;

        protected virtual void Dispose(bool disposing)
        {
            if (!disposed)
            {
                if (disposing)
                    sConnection?.Dispose();
            }
            disposed = true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion

        private SqlConnection sConnection;

        /// <summary>
        /// Opens the connection right away with the database check on, so a new instance is already
        /// pointed at ORKATEMP. A failed open is only logged, and the object is still created.
        /// </summary>
        public clsSQLDb(string ConStr)
        {
            sConnection = new SqlConnection { ConnectionString = ConStr };
            SQLBaglantiSagla();
        }


        #region Veritabanı bağlantı Functionları

        public bool SQLBaglantiKontrol()
        {
            try
            {
                return sConnection.State == ConnectionState.Open;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, "Error");
            }
            return false;
        }

        /// <summary>
        /// Bağlantıyı kapatır
        /// </summary>
        public void SQLBaglantiKapat()
        {
            try
            {
                // Only closes a connection that is not already closed; the object can still be
                // reopened with SQLBaglantiSagla.
                if (!sConnection.State.In(ConnectionState.Closed))
                    sConnection.Close();
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, sConnection.DataSource);
            }
        }

        /// <summary>
        /// Returns true when the connection was already open or could be opened. The setup script
        /// and the database switch run only on an actual open, and only when DbKontrol is true.
        /// Passing false leaves the connection on the database named in the connection string.
        /// </summary>
        public bool SQLBaglantiSagla(bool DbKontrol = true)
        {
            try
            {
                if (!sConnection.State.In(ConnectionState.Open))
                {
                    sConnection.Open();
                    if (DbKontrol)
                    {
                        // The script runs before the switch so that it can create what ORKATEMP
                        // needs.
                        DBKontrolEt();
                        sConnection.ChangeDatabase("ORKATEMP");
                    }
                }
                return true;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, sConnection.DataSource);
            }
            return false;
        }

        #endregion

        #region Sql Işlemleri

        /// <summary>
        /// Server üzerinde database yoksa daha doğrusu Tbook tablosu yoksa ekler
        /// </summary>
        public bool DBKontrolEt()
        {
            try
            {
                // SorguCalistir logs its own errors and returns false rather than throwing, so a
                // failing script usually does not reach this catch.
                SorguCalistir(Properties.Resources.sqlDB);
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, sConnection.DataSource);
                return false;
            }
            return false;
        }

        #endregion

        #region GriDcView Oluştur

        /// <summary>
        /// Builds "SELECT * FROM {TabloAdi} {where}", so where has to carry its own WHERE keyword.
        /// For example, "Birim" and "WHERE Aktif=1" give "SELECT * FROM Birim WHERE Aktif=1". The
        /// text is inserted as it stands, with no parameters.
        /// </summary>
        public void GridViewDoldur(DataGridView Item, string TabloAdi, string where = "", string DosyaAdi = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
        }

        /// <summary>
        /// Joins Sorgu and where with no space between them, so a non-empty where must start with
        /// one.
        /// </summary>
        public void GridViewDoldur_Sorgu(DataGridView Item, string Sorgu, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"{Sorgu}{where}");
        }

        /// <summary>
        /// Relies on the naming rule that table T has columns T_Aciklama (shown text) and T_Kod
        /// (value); for "Birim" these are Birim_Aciklama and Birim_Kod. SelectedIndex -1 leaves the
        /// box with nothing selected after binding.
        /// </summary>
        public void SQLComboboxDoldur(ComboBox Item, string TabloAdi, string where = "")
        {
            Item.DataSource = DataTableDondurwithDataAdapter($"SELECT * FROM {TabloAdi} {where}");
            Item.DisplayMember = TabloAdi + "_Aciklama";
            Item.ValueMember = TabloAdi + "_Kod";
            Item.SelectedIndex = -1;
        }

        public void SQLComboboxDoldur(ComboBox Item, string Sorgu, string ValueMember, string DisplayMember, string SelectedValue = "")
        {
            try
            {
                Item.DataSource = DataTableDondurwithDataAdapter(Sorgu);
                Item.DisplayMember = DisplayMember;
                Item.ValueMember = ValueMember;
                Item.SelectedIndex = -1;

                // An empty SelectedValue keeps the cleared selection; any other value selects the
                // matching item.
                if (SelectedValue != string.Empty)
                    Item.SelectedValue = SelectedValue;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message,"Hata");
            }

        }

        public void SQLComboboxDoldur(DataGridViewComboBoxColumn Item, string Sorgu, string ValueMember, string DisplayMember)
        {
            try
            {
                Item.DataSource = DataTableDondurwithDataAdapter(Sorgu);
                Item.DisplayMember = DisplayMember;
                Item.ValueMember = ValueMember;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message,"Hata");
            }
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
                var command = sConnection.CreateCommand();
                command.CommandText = Sorgu;
                var tempAdapter = new SqlDataAdapter(command);
                tempAdapter.Fill(Data_Table);
                eMetods.Logla($"Tamam: DataTableDondurDA({Sorgu}) ", "");
                return Data_Table;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
            }
            return null;
        }

        /// <summary>
        /// Data Table Döndürür
        /// </summary>
        public DataTable DataSourceDondurwithDataReader(string Sorgu)
        {
            var Data_Table = new DataTable();
            try
            {
                var sqlQuery = sConnection.CreateCommand();
                sqlQuery.CommandText = Sorgu;
                var dr = sqlQuery.ExecuteReader();
                eMetods.Logla($"Tamam: DataSourceDondurDR({Sorgu}) ", "");
                Data_Table.Load(dr);
                return Data_Table;
            }
            catch (Exception err)
            {
                eMetods.Logla(err.Message, Sorgu);
            }
            return null;
        }

        #endregion

        #region SQLServer Execute Klasörü

        /// <summary>
        /// Gelen Sorguyu Execute et
        /// </summary>
        public bool SorguCalistir(string Sorgu, bool Beklet = false)
        {
            try
            {
                var sqlQuery = sConnection.CreateCommand();
                sqlQuery.Connection = sConnection;
                sqlQuery.CommandText = Sorgu;
                sqlQuery.ExecuteNonQuery();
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

        /// <summary>
        /// Gelen Sorguyu Parametreleri ile execute eder
        /// </summary>
        public bool SorguCalistir(string Sorgu, List<SqlParameter> Parametreler, bool Beklet = false)
        {
            try
            {
                var cmd = sConnection.CreateCommand();
                cmd.Connection = sConnection;
                cmd.CommandText = Sorgu;
                cmd.Parameters.AddRange(Parametreler.ToArray());
                cmd.ExecuteNonQuery();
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
        #endregion
    }
}
