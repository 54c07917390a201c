// Stand-in for System.Data.SQLite, whose native part has no Linux Arm build: only the members
// clsSQLiteDb calls, handed on to Mono.Data.Sqlite (Debian's libmono-sqlite4.0-cil, on the
// system libsqlite3).
using System.Data.Common;
using Mono.Data.Sqlite;

namespace System.Data.SQLite
{
    public class SQLiteConnection : IDisposable
    {
        internal readonly SqliteConnection Baglanti;

        public SQLiteConnection(string connectionString) => Baglanti = new SqliteConnection(connectionString);

        public string ConnectionString => Baglanti.ConnectionString;
        public ConnectionState State => Baglanti.State;
        public void Open() => Baglanti.Open();
        public void Close() => Baglanti.Close();
        public SQLiteCommand CreateCommand() => new SQLiteCommand { Connection = this };
        public void Dispose() => Baglanti.Dispose();
    }

    public class SQLiteCommand
    {
        internal readonly SqliteCommand Komut = new SqliteCommand();
        private SQLiteConnection connection;

        public SQLiteConnection Connection
        {
            get => connection;
            set { connection = value; Komut.Connection = value.Baglanti; }
        }
        public string CommandText { get => Komut.CommandText; set => Komut.CommandText = value; }
        public DbParameterCollection Parameters => Komut.Parameters;
        public int ExecuteNonQuery() => Komut.ExecuteNonQuery();
        public DbDataReader ExecuteReader() => Komut.ExecuteReader();
    }

    public class SQLiteDataAdapter
    {
        private readonly SqliteDataAdapter adapter;

        public SQLiteDataAdapter(SQLiteCommand command) => adapter = new SqliteDataAdapter(command.Komut);

        public int Fill(DataTable dataTable) => adapter.Fill(dataTable);
    }
}
