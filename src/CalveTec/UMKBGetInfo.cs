/*
 * Static MySQL helpers for drug records: each method opens its own connection, runs one
 * parameterized command and returns a single value as a string, with "" when nothing comes back.
 * Three methods read: a master_id by GTIN, either from lib_67_varchar or through the lib_73
 * tables, and an authenticity value by GTIN and serial. createDrug writes a new lib_67 record with
 * its name and EAN rows and reads the master_id back by name. SaveBarcodeForNewDrug adds one more
 * EAN row to an existing master_id. No state is shared between calls.
 */
using MongoDB.Bson;
using MySqlConnector;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using CalveTec.Models;
using System;
using System.Dynamic;
using System.Linq;
using System.Net.Http;
using System.ServiceModel;
using System.Xml;
using XmlReader = System.Xml.XmlReader;
using RestSharp;


namespace CalveTec
{
    public class UMKBGetInfo
    {
        /// <summary>
        /// Uses the DEV connection string. If the first lookup yields nothing, at most one retry is
        /// made with a reformatted GTIN.
        /// </summary>
        public static string GetMasterIDByGTIN(string gtin)
        {
            using (var connection = new MySqlConnection(Configuration.UMKB_MYSQL_CONNECTION_STRING_DEV))
            {
                connection.Open();

                using (var cmd2 = new MySqlCommand(@"SELECT master_id " +
                        @"FROM `lib_67_varchar` " +
                        @"WHERE value=@gtin", connection))
                {
                    cmd2.Parameters.Add("gtin", MySqlDbType.VarChar);
                    cmd2.Parameters["gtin"].Value = gtin;

                    // ExecuteScalar returns null when no row matches, which becomes ""; with
                    // several matches only the first row's master_id is used.
                    string master_id = cmd2.ExecuteScalar() != null ? cmd2.ExecuteScalar().ToString() : "";
                    // если с ведущим нулём не сработало, убираем ведущий ноль
                    if (String.IsNullOrEmpty(master_id) && gtin.Length == 14)
                    {
                        // Drops the first character whatever it is, e.g. "04601234567890" becomes
                        // "4601234567890", and queries once more.
                        cmd2.Parameters["gtin"].Value = gtin.Substring(1, 13);
                        master_id = cmd2.ExecuteScalar() != null  ? cmd2.ExecuteScalar().ToString() : "";
                    }
                    else if (String.IsNullOrEmpty(master_id) && gtin.Length == 13)
                    {
                        // The mirror case: a 13-character GTIN such as "4601234567890" is retried
                        // as "04601234567890"; any other length gets no retry.
                        cmd2.Parameters["gtin"].Value = "0" + gtin;
                        master_id = cmd2.ExecuteScalar() != null ? cmd2.ExecuteScalar().ToString() : "";
                    }

                    connection.Close();
                    return master_id;
                }
            }
        }

        /// <summary>
        /// Matches the GTIN in lib_73_double, follows its master_id to a lib_73 row, and returns
        /// that row's id_a as a lib_67_names master_id. There is no leading-zero retry here, and
        /// the main connection string is used rather than DEV.
        /// </summary>
        public static string GetMasterIDByGTIN73(string gtin)
        {
            using (var connection = new MySqlConnection(Configuration.UMKB_MYSQL_CONNECTION_STRING))
            {
                connection.Open();

                using (var cmd2 = new MySqlCommand(@"SELECT l67n.master_id " +
                        @"FROM `lib_67_names` l67n " +
                        @"INNER join lib_73 l73 on l73.id_a=l67n.master_id " +
                        @"inner join lib_73_double l73d on l73d.master_id=l73.id " +
                        @"WHERE l73d.value=@gtin", connection))
                {
                    cmd2.Parameters.Add("gtin", MySqlDbType.VarChar);
                    cmd2.Parameters["gtin"].Value = gtin;

                    string master_id = cmd2.ExecuteScalar() != null ? cmd2.ExecuteScalar().ToString() : "";
                 
                    connection.Close();
                    return master_id;
                }
            }
        }

        /// <summary>
        /// Both gtin and serial must match the same lib_67_dyn_codes row; the authenticity column
        /// comes back through ToString, or as "" when no row matches.
        /// </summary>
        public static string GetAuthen(string gtin, string serial)
        {
            using (var connection = new MySqlConnection(Configuration.UMKB_MYSQL_CONNECTION_STRING))
            {
                connection.Open();

                using (var cmd2 = new MySqlCommand(@"SELECT l67dc.authenticity " +
                        @"FROM `lib_67_dyn_codes` l67dc " +
                        @"where gtin=@gtin and serial=@serial", connection))
                {
                    cmd2.Parameters.Add("gtin", MySqlDbType.VarChar);
                    cmd2.Parameters["gtin"].Value = gtin;
                    cmd2.Parameters.Add("serial", MySqlDbType.VarChar);
                    cmd2.Parameters["serial"].Value = serial;

                    string authen = cmd2.ExecuteScalar() != null ? cmd2.ExecuteScalar().ToString() : "";

                    connection.Close();
                    return authen;
                }
            }
        }

        /// <summary>
        /// Вызывается при подтверждении создания нового препарата
        /// </summary>
        public static string createDrug(string TradeName, string barcode = "666")
        {
            // Sends four statements as one batch on the DEV connection; ExecuteScalar takes the
            // first column of the first result set, which is the closing SELECT's because the
            // INSERTs produce none.
            using (var connection = new MySqlConnection(Configuration.UMKB_MYSQL_CONNECTION_STRING_DEV))
            {
                connection.Open();

                // The lib_67 insert must run first, because the name and EAN inserts use the
                // highest id in lib_67 as their master_id once that row is in.
                using (var cmd2 = new MySqlCommand(@"INSERT INTO `lib_67`(`id`, `master_parent`, `parent_id`, " +
                    @"`depth`, `sort`, `level`, `nature`, `code`, `lib_a`, `id_a`, `lib_b`, `id_b`, `sex`, " +
                    @"`value_a`, `value_b`, `value_c`, `value_d`, `ratio`, `confirmed`, `count`, `flag`, `date_created`, `date_updated`) " +
                    @"VALUES ((select max(id)),(select max(id)),NULL,0,1009,244,0,NULL,0,NULL,0,NULL,0,NULL,NULL,NULL,NULL,0,0,0,NULL,NOW(),NoW()); " + 
                    @"INSERT INTO `lib_67_names`(`id`, `master_id`, `lang`, `field`, `text`, `weight`, `popularity`, `date_created`, `date_updated`) " +
                    @"VALUES ((select max(id)),(select max(id) from lib_67),'ru','name',@TradeName,1,0,NOW(),NOW()); " +
                    @"INSERT INTO `lib_67_varchar`(`id`, `master_id`, `field`, `value`, `weight`, `source_id`, `date_created`, `date_updated`) " +
                    @"VALUES ((select max(id)),(select max(id) from lib_67),'EAN',@barcode,0,NULL,NoW(),NOW()); " +
                    @"SELECT master_id FROM `lib_67_names` WHERE text = @TradeName and field='name'", connection))
                {
                    cmd2.Parameters.Add("TradeName", MySqlDbType.VarChar);
                    cmd2.Parameters["TradeName"].Value = TradeName;
                    cmd2.Parameters.Add("barcode", MySqlDbType.VarChar);
                    cmd2.Parameters["barcode"].Value = barcode;

                    // If several name rows share the same TradeName, the master_id of the first
                    // returned row is taken; ?. and ?? turn a missing row into "".
                    string master_id = cmd2.ExecuteScalar()?.ToString() ?? "";

                    connection.Close();
                    return master_id;
                }
            }
        }

        /// <summary>
        /// Adds only the EAN row, for a master_id that already exists, and uses the DEV connection
        /// string.
        /// </summary>
        public static string SaveBarcodeForNewDrug(uint master_id, string barcode = "666")
        {
            using (var connection = new MySqlConnection(Configuration.UMKB_MYSQL_CONNECTION_STRING_DEV))
            {
                connection.Open();

                using (var cmd2 = new MySqlCommand(@"INSERT INTO `lib_67_varchar`(`id`, `master_id`, `field`, `value`, `weight`, `source_id`, `date_created`, `date_updated`) " +
                    @"VALUES ((select max(id)),@master_id,'EAN',@barcode,0,NULL,NoW(),NOW()); ", connection))
                {
                    cmd2.Parameters.Add("@master_id", MySqlDbType.UInt64);
                    cmd2.Parameters["@master_id"].Value = master_id;
                    cmd2.Parameters.Add("@barcode", MySqlDbType.VarChar);
                    cmd2.Parameters["@barcode"].Value = barcode;

                    // The INSERT yields no result set; the id of the inserted row is LastInsertedId.
                    string id = cmd2.ExecuteNonQuery() > 0 ? cmd2.LastInsertedId.ToString() : "";

                    // "" is returned only when ExecuteNonQuery reports zero affected rows.
                    connection.Close();
                    return id;
                }
            }
        }
    }
}
