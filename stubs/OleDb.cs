// Stand-in for the Jet OLE DB provider behind System.Data.OleDb: Jet exists only on Windows, and Mono's
// own System.Data.OleDb is not implemented. It holds only the members HarfHazinesi calls and hands the
// work on to SQLite through Mono.Data.Sqlite. Each database is a SQLite file at the connection string's
// Data Source (backslashes read as folder separators; the Jet password is ignored), made from the .sql
// script of the same name beside it when it doesn't exist yet.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Integer,
        VarChar
    }

    public class OleDbParameter
    {
        internal readonly string name;
        public OleDbParameter(string name, OleDbType type)
        {
            this.name = name;
        }
        public object Value { get; set; }
    }

    public class OleDbParameterCollection : IEnumerable
    {
        private readonly List<OleDbParameter> _items = new List<OleDbParameter>();
        public OleDbParameter Add(OleDbParameter parameter)
        {
            _items.Add(parameter);
            return parameter;
        }
        public IEnumerator GetEnumerator()
        {
            return _items.GetEnumerator();
        }
    }

    public class OleDbConnection : IDisposable
    {
        private readonly string _path;
        internal SqliteConnection sqlite;
        public OleDbConnection(string connectionString)
        {
            _path = Regex.Match(connectionString, @"Data Source=([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Replace('\\', '/');
        }
        public void Open()
        {
            bool isNew = !File.Exists(_path);
            sqlite = new SqliteConnection("Data Source=" + _path + ";Version=3");
            sqlite.Open();
            if (isNew)
            {
                using (SqliteCommand cmd = sqlite.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.ChangeExtension(_path, ".sql"));
                    cmd.ExecuteNonQuery();
                }
            }
        }
        public void Close()
        {
            if (sqlite != null)
                sqlite.Dispose();
            sqlite = null;
        }
        public void Dispose()
        {
            Close();
        }
    }

    public class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();
        public int ExecuteNonQuery()
        {
            using (SqliteCommand cmd = toSqlite())
                return cmd.ExecuteNonQuery();
        }
        public object ExecuteScalar()
        {
            using (SqliteCommand cmd = toSqlite())
                return cmd.ExecuteScalar();
        }
        public void Dispose()
        {
        }
        // As Jet does, the names P1, P2 ... in the SQL stand for the command's parameters @P1, @P2 ...
        private SqliteCommand toSqlite()
        {
            SqliteCommand cmd = Connection.sqlite.CreateCommand();
            cmd.CommandText = Regex.Replace(CommandText, @"\bP(\d+)\b", "@P$1");
            foreach (OleDbParameter p in Parameters)
                cmd.Parameters.AddWithValue(p.name, p.Value);
            return cmd;
        }
    }
}
