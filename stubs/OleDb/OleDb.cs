// Stand-in for the Microsoft Access database engine behind System.Data.OleDb, which Mono does not
// implement. The same calls do their work on an SQLite file through Mono.Data.Sqlite: the
// connection string's Data Source names the file (the rest of it is ignored), a missing file is an
// error, SQL runs as written, and parameters bind by position whatever their names, as with OleDb.
// Only the members the project calls are here; the source is linked into each project that uses it.
using System.IO;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public string ConnectionString { get; set; }

        public void Open()
        {
            string path = Regex.Match(ConnectionString ?? "", @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            Sqlite = new SqliteConnection("Data Source=" + path);
            Sqlite.Open();
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    internal sealed class OleDbParameterCollection : Collections.Generic.List<object>
    {
        public void AddWithValue(string name, object value)
        {
            Add(value);
        }
    }

    internal sealed class OleDbCommand
    {
        public OleDbConnection Connection { get; set; }
        public CommandType CommandType { get; set; }
        public string CommandText { get; set; }
        public OleDbParameterCollection Parameters { get; } = new OleDbParameterCollection();

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteNonQuery();
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
                return command.ExecuteScalar();
        }

        /// <summary>
        /// Numbers the placeholders (@name or ?) in their order in the text, outside [names] and
        /// 'strings', and binds the n-th value to the n-th of them. Values past the last
        /// placeholder are left out; too few values is an error, as with the engine.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The command needs an open connection.");
            SqliteCommand command = Connection.Sqlite.CreateCommand();
            int n = 0;
            command.CommandText = Regex.Replace(CommandText, @"\[[^\]]*\]|'[^']*'|@\w+|\?", match =>
            {
                if (match.Value[0] == '[' || match.Value[0] == '\'')
                    return match.Value;
                if (n >= Parameters.Count)
                    throw new InvalidOperationException("No value given for one or more required parameters.");
                command.Parameters.AddWithValue("@p" + n, Parameters[n]);
                return "@p" + n++;
            });
            return command;
        }
    }

    internal sealed class OleDbDataAdapter : IDisposable
    {
        public OleDbCommand SelectCommand { get; set; }

        /// <summary>
        /// Opens a closed connection and closes it again, adds a column per result column that the
        /// table lacks and appends the rows.
        /// </summary>
        public int Fill(DataTable table)
        {
            OleDbConnection connection = SelectCommand.Connection;
            bool opened = connection.Sqlite == null;
            if (opened)
                connection.Open();
            try
            {
                using (SqliteCommand command = SelectCommand.ToSqlite())
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    for (int i = 0; i < reader.FieldCount; i++)
                        if (!table.Columns.Contains(reader.GetName(i)))
                            table.Columns.Add(reader.GetName(i), reader.GetFieldType(i));
                    int rows = 0;
                    for (; reader.Read(); rows++)
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < reader.FieldCount; i++)
                            row[reader.GetName(i)] = reader.GetValue(i);
                        table.Rows.Add(row);
                    }
                    return rows;
                }
            }
            finally
            {
                if (opened)
                    connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}
