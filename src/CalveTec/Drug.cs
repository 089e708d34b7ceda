/*
 * Reads drug names and active-substance names from the MySQL table lib_67_names and returns them
 * as SimpleFP or DVNamed lists. Both public methods go through ReadNames, which takes only the
 * rows whose field column equals the value it is given ('name' or 'dv'). Each call opens and
 * closes its own connection, so loading both lists opens two connections one after the other.
 */
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

namespace CalveTec
{
    public class Drug
    {
        /// <summary>
        /// Every drug name in UMKB: master_id and text of the lib_67_names rows whose field is 'name'.
        /// </summary>
        public static List<SimpleFP> GetAbsoluteFullFPNames(string connectionString)
        {
            return ReadNames(connectionString, "name").Select(n => new SimpleFP { id = n.id, name = n.text }).ToList();
        }

        /// <summary>
        /// Every active-substance name in UMKB: the lib_67_names rows whose field is 'dv'.
        /// </summary>
        public static List<DVNamed> GetAbsoluteFullDvFPNames(string connectionString)
        {
            return ReadNames(connectionString, "dv").Select(n => new DVNamed { id = n.id, text = n.text }).ToList();
        }

        /// <summary>
        /// Returns one (master_id, text) pair per matching row, in the order the reader yields
        /// them, or an empty list when no row matches.
        /// </summary>
        private static List<(uint id, string text)> ReadNames(string connectionString, string field)
        {
            var names = new List<(uint id, string text)>();
            using (var connection = new MySqlConnection(connectionString))
            {
                connection.Open();

                using (var cmd2 = new MySqlCommand(@"SELECT master_id, text " +
                        @"FROM `lib_67_names` " +
                        @"WHERE field=@field", connection))
                {
                    // The field value is bound as a parameter rather than joined into the SQL
                    // text.
                    cmd2.Parameters.Add("field", MySqlDbType.VarChar);
                    cmd2.Parameters["field"].Value = field;

                    using (var reader = cmd2.ExecuteReader())
                    {
                        // Convert.ToUInt32 throws OverflowException for a negative or too-large
                        // master_id, which stops the whole read.
                        while (reader.Read())
                            names.Add((System.Convert.ToUInt32(reader["master_id"]), reader["text"].ToString()));
                    }
                }
            }
            return names;
        }
    }
}
