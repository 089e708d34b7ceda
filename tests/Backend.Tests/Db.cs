using System;
using CalveTec;
using MySqlConnector;
using UMKBUtils;
using Xunit;

// Configuration is static and the tests share one database: run them one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Backend.Tests
{
    /// <summary>
    /// The UMKB database that db/setup.sh prepares, and rows that the tests insert into it.
    /// </summary>
    public static class Db
    {
        public static readonly string ConnectionString =
            Environment.GetEnvironmentVariable("UMKB_MYSQL_CONNECTION_STRING")
            ?? "Server=127.0.0.1;Port=3306;Database=umkb;User ID=umkb;Password=umkb";

        private static readonly Random random = new Random();

        /// <summary>Sets Configuration up as Program.cs does, with a local TABLEGET_KEY.</summary>
        public static void Setup(string connectionString = null, string tablegetKey = "test")
        {
            Configuration.Setup(connectionString ?? ConnectionString, tablegetKey, null, null, new Configuration.SetupDev(),
                new BigIdCryptography(), null, null, null, null, null, null);
        }

        /// <summary>A code of the given length that no earlier run has stored.</summary>
        public static string NewCode(int length = 13)
        {
            return "4" + random.NextInt64(0, (long)Math.Pow(10, length - 1)).ToString().PadLeft(length - 1, '0');
        }

        public static uint NewId()
        {
            return (uint)random.Next(1_000_000, int.MaxValue);
        }

        public static object Scalar(string sql, params (string name, object value)[] parameters)
        {
            using (var connection = new MySqlConnection(ConnectionString))
            {
                connection.Open();
                using (var cmd = new MySqlCommand(sql, connection))
                {
                    foreach (var (name, value) in parameters)
                        cmd.Parameters.AddWithValue(name, value);
                    return cmd.ExecuteScalar();
                }
            }
        }
    }
}
