/*
 * Builds SQLite databases by running the BrideZa.sql script found beside the test assembly,
 * recreates the shared test database, and reads single values back. Tests are set to run one at a
 * time, as they share the database file at Current.
 */
using System;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Makes databases from the program's BrideZa.sql.</summary>
    static class Database
    {
        public static string Create(string path)
        {
            // GetDirectoryName gives "" for a bare file name, and CreateDirectory rejects an empty
            // path.
            if (Path.GetDirectoryName(path) != "")
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            // The old file is removed first so the script always runs on an empty database; a
            // missing file is no error.
            File.Delete(path);
            using (var con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrideZa.sql"));
                    // The whole script runs as one command.
                    cmd.ExecuteNonQuery();
                }
            }
            return path;
        }

        /// <summary>The database that dbpath names (the build writes it into Tests.dll.config).</summary>
        public static readonly string Current = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.mdb");

        /// <summary>Makes the database that dbpath names afresh.</summary>
        public static string Fresh()
        {
            return Create(Current);
        }

        /// <summary>
        /// Also used for UPDATE and INSERT statements, several in one string; with no row to
        /// return, ExecuteScalar returns null.
        /// </summary>
        public static object Scalar(string path, string sql)
        {
            using (var con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = sql;
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
