// Stand-in for the Access engine (OleDb with the Jet/ACE provider), which Mono does not have.
// Only the members MDBDataProc calls, over SQLite through Mono.Data.Sqlite. The DBProc project
// compiles this file in on non-Windows builds, where it takes the place of System.Data.OleDb.
// The data source is the database file; an empty file opens as an empty database.
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
            Provider = Read(settings, "Provider");
            UserId = Read(settings, "User ID");
            Password = Read(settings, "Jet OLEDB:Database Password");
            DataSource = Read(settings, "data source");
        }

        private static string Read(DbConnectionStringBuilder settings, string key)
        {
            object value;
            return settings.TryGetValue(key, out value) ? Convert.ToString(value) : "";
        }

        public string Provider { get; private set; }
        public string UserId { get; private set; }
        /// <summary>Read, but SQLite files carry no password.</summary>
        public string Password { get; private set; }
        public string DataSource { get; private set; }

        public ConnectionState State
        {
            get { return Sqlite == null ? ConnectionState.Closed : Sqlite.State; }
        }

        /// <summary>As with Jet, a database file that does not exist is an error.</summary>
        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new OleDbException(string.Format("Could not find file '{0}'.", DataSource));
            Sqlite = new SqliteConnection("Data Source=" + DataSource);
            Sqlite.Open();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(Sqlite.BeginTransaction());
        }

        /// <summary>
        /// Tables, Columns and Primary_Keys with the column names OLE DB gives; restrictions are
        /// catalog, schema, table name, then table type or column name.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            string tableName = restrictions != null && restrictions.Length > 2 ? restrictions[2] as string : null;
            string last = restrictions != null && restrictions.Length > 3 ? restrictions[3] as string : null;
            DataTable result = new DataTable(schema == OleDbSchemaGuid.Tables ? "Tables" : schema == OleDbSchemaGuid.Columns ? "Columns" : "Primary_Keys");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME" }) result.Columns.Add(column);
            if (schema == OleDbSchemaGuid.Tables) result.Columns.Add("TABLE_TYPE");
            else result.Columns.Add("COLUMN_NAME");
            if (schema == OleDbSchemaGuid.Columns) result.Columns.Add("ORDINAL_POSITION", typeof(long));
            if (schema == OleDbSchemaGuid.Primary_Keys) result.Columns.Add("ORDINAL", typeof(long));

            DataTable tables = Query("SELECT name FROM sqlite_master WHERE type = 'table' AND name NOT LIKE 'sqlite_%' ORDER BY name");
            foreach (DataRow table in tables.Rows)
            {
                string name = (string)table["name"];
                if (tableName != null && !name.Equals(tableName, StringComparison.OrdinalIgnoreCase)) continue;
                if (schema == OleDbSchemaGuid.Tables)
                {
                    if (last == null || last == "TABLE") result.Rows.Add(null, null, name, "TABLE");
                    continue;
                }
                foreach (DataRow column in Query("PRAGMA table_info([" + name + "])").Rows)
                {
                    long position = Convert.ToInt64(column["cid"]) + 1, key = Convert.ToInt64(column["pk"]);
                    if (schema == OleDbSchemaGuid.Columns && (last == null || last == (string)column["name"]))
                        result.Rows.Add(null, null, name, column["name"], position);
                    else if (schema == OleDbSchemaGuid.Primary_Keys && key > 0)
                        result.Rows.Add(null, null, name, column["name"], key);
                }
            }
            return result;
        }

        private DataTable Query(string sql)
        {
            DataTable table = new DataTable();
            new SqliteDataAdapter(sql, Sqlite).Fill(table);
            return table;
        }

        public void Close()
        {
            if (Sqlite != null) Sqlite.Close();
        }

        public void Dispose()
        {
            if (Sqlite != null) Sqlite.Dispose();
            Sqlite = null;
        }
    }

    public sealed class OleDbTransaction : IDisposable
    {
        internal SqliteTransaction Sqlite;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            Sqlite = transaction;
        }

        public void Commit()
        {
            Sqlite.Commit();
        }

        public void Rollback()
        {
            Sqlite.Rollback();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        public OleDbConnection Connection { get; set; }
        public OleDbTransaction Transaction { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        /// <summary>Parameters are positional, as OleDb's "?" marks are.</summary>
        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = new SqliteCommand(CommandText, Connection.Sqlite))
            {
                if (Transaction != null) command.Transaction = Transaction.Sqlite;
                foreach (object value in Parameters.Values) command.Parameters.Add(new SqliteParameter { Value = value });
                return command.ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
        }
    }

    public sealed class OleDbParameterCollection
    {
        internal System.Collections.Generic.List<object> Values = new System.Collections.Generic.List<object>();

        public void AddWithValue(string name, object value)
        {
            Values.Add(value);
        }

        public void Clear()
        {
            Values.Clear();
        }
    }

    public sealed class OleDbDataAdapter
    {
        private string _sql;
        private OleDbConnection _connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            _sql = selectCommandText;
            _connection = connection;
        }

        public int Fill(DataTable table)
        {
            return new SqliteDataAdapter(_sql, _connection.Sqlite).Fill(table);
        }
    }

    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Columns = new Guid("c8b52214-5cf3-11ce-ade5-00aa0044773d");
        public static readonly Guid Primary_Keys = new Guid("c8b5222c-5cf3-11ce-ade5-00aa0044773d");
    }

    public sealed class OleDbException : Exception
    {
        public OleDbException(string message) : base(message)
        {
        }
    }
}
