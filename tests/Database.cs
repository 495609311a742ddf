using System;
using System.Configuration;
using System.IO;
using Mono.Data.Sqlite;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Makes databases from the program's BrideZa.sql and points dbpath at them.</summary>
    static class Database
    {
        public static string ConnectionString(string path)
        {
            return "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + ";Jet OLEDB:Database Password= x;Persist Security Info=True";
        }

        public static string Create(string path)
        {
            if (Path.GetDirectoryName(path) != "")
                Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.Delete(path);
            using (var con = new SqliteConnection("Data Source=" + path))
            {
                con.Open();
                using (var cmd = con.CreateCommand())
                {
                    cmd.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BrideZa.sql"));
                    cmd.ExecuteNonQuery();
                }
            }
            return path;
        }

        /// <summary>The database that dbpath names.</summary>
        public static readonly string Current = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "test.mdb");

        /// <summary>
        /// Points dbpath and logopath at this folder before the program first reads its settings
        /// (Mono reads them once).
        /// </summary>
        static Database()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            config.AppSettings.Settings["dbpath"].Value = ConnectionString(Current);
            config.AppSettings.Settings["logopath"].Value = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logo.png");
            config.Save();
        }

        /// <summary>Makes the database that dbpath names afresh.</summary>
        public static string Fresh()
        {
            return Create(Current);
        }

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
