/*
 * Holds process-wide settings in static members and fills them through Setup. Setup checks the two
 * required values, copies keys and the URLs of the chosen SetupBase, gives credentials to the
 * shared GS1 SOAP client and prepares the drug-name caches. SetupDev and SetupProd are the two
 * ready-made URL sets. The bind and gs1 fields are built when the class is first used, but every
 * key stays null until Setup has run.
 */
using System.ServiceModel;
using UMKBUtils;
using ServiceReference2;
using System.Threading.Tasks;

namespace CalveTec
{
    public static class Configuration
    {
        public static string UMKB_MYSQL_CONNECTION_STRING { get; set; }
        public static string UMKB_MYSQL_CONNECTION_STRING_DEV { get; set; }

        public static string FPPrice_Connect { get; set; }

        public static string GRAPH_KEY { get; set; }
        public static string CONCEPT_KEY { get; set; }
        public static string TABLEGET_KEY { get; set; }

        public static string MODELING_KEY { get; set; }
        public static string MODELING_URL { get; set; }

        public static string getNames { get; set; }

        public static string UMKB_URL { get; set; }
        public static string ECP_STATS_URL { get; set; }

        /// <summary>
        /// Stays null until Setup assigns the instance passed in.
        /// </summary>
        public static BigIdCryptography Crypto { get; set; } = null;


        public static GetItemByGTINResponse resp = new GetItemByGTINResponse();


        public static string GS1_user { get; set; }
        public static string GS1_pass { get; set; }
        /// <summary>
        /// gs1 is built on this binding, and Setup raises the binding's receive limit before it
        /// opens the client.
        /// </summary>
        public static BasicHttpBinding bind = new BasicHttpBinding(BasicHttpSecurityMode.None);
        public static GS1RU_OperationsClient gs1 = new GS1RU_OperationsClient(bind, new EndpointAddress(@"http://srs.gs1ru.org/GS46_Interfaces/GS1RU_Operations"));


        public static string AbdParseKey { get; set; }
        public static string AbdParseKeyN { get; set; }
        public static bool CacheForAI { get; set; } = false;
        public static string GraphKeyList { get; set; }
        public static string ConceptListKey { get; set; }

        public static void Setup(string UMKB_MYSQL_CONNECTION_STRING, string TABLEGET_KEY, string GRAPH_KEY, string CONCEPT_KEY, SetupBase setup, BigIdCryptography Crypt, string GraphList, string ConceptList, string GS1_user, string GS1_pass, string ABD_PARSE_KEY, string FPPrice_Connect, string MODELING_KEY = "", bool NeedCache = true, bool AIFPCache = false, string UMKB_MYSQL_CONNECTION_STRING_DEV = "")
        {

            // 131072 bytes is 128 KB, the largest reply the binding accepts.
            bind.MaxReceivedMessageSize = 131072;



            // Both checks run before any assignment, so null or empty input throws and leaves all
            // settings unchanged.
            if (string.IsNullOrEmpty(UMKB_MYSQL_CONNECTION_STRING)) throw new System.Exception("UMKB_MYSQL_CONNECTION_STRING must be set!");
            if (string.IsNullOrEmpty(TABLEGET_KEY)) throw new System.Exception("TABLEGET_KEY must be set!");

            Crypto = Crypt;

            Configuration.MODELING_KEY = MODELING_KEY;

            Configuration.UMKB_MYSQL_CONNECTION_STRING = UMKB_MYSQL_CONNECTION_STRING;

            // An empty or null dev string falls back to the main one, so a call that passes only
            // the main string gets the same value in both.
            Configuration.UMKB_MYSQL_CONNECTION_STRING_DEV = string.IsNullOrEmpty(UMKB_MYSQL_CONNECTION_STRING_DEV) ? UMKB_MYSQL_CONNECTION_STRING : UMKB_MYSQL_CONNECTION_STRING_DEV;

            Configuration.FPPrice_Connect = FPPrice_Connect;

            Configuration.GRAPH_KEY = GRAPH_KEY;
            Configuration.CONCEPT_KEY = CONCEPT_KEY;

            Configuration.TABLEGET_KEY = TABLEGET_KEY;

            // The setup argument must not be null. If it is, a NullReferenceException is thrown
            // after the earlier keys have already been stored.
            Configuration.MODELING_URL = setup.MODELING_URL;
            Configuration.UMKB_URL = setup.UMKB_URL;
            Configuration.ECP_STATS_URL = setup.ECP_STATS_URL;

            Configuration.GraphKeyList = GraphList;
            Configuration.ConceptListKey = ConceptList;

            Configuration.GS1_user = GS1_user;
            Configuration.GS1_pass = GS1_pass;


            Configuration.AbdParseKey = ABD_PARSE_KEY;

            // Credentials are always copied, but the client is opened only when a user name is
            // given. OpenAsync is not awaited, so Setup continues while the channel opens.
            gs1.ClientCredentials.UserName.UserName = Configuration.GS1_user;
            gs1.ClientCredentials.UserName.Password = Configuration.GS1_pass;

            if (!string.IsNullOrEmpty(GS1_user))
                gs1.OpenAsync();


            // With AIFPCache set, both name caches are loaded synchronously by blocking on Result.
            // Setup then returns, so FillFPCache is skipped whatever NeedCache says.
            CacheForAI = AIFPCache;
            if (AIFPCache)
            {
                FPCache.AbsoluteFPNamesCache = Task.Run(() => Drug.GetAbsoluteFullFPNames(Configuration.UMKB_MYSQL_CONNECTION_STRING)).Result;
                FPCache.AbsoluteDVFPNamesCache = Task.Run(() => Drug.GetAbsoluteFullDvFPNames(Configuration.UMKB_MYSQL_CONNECTION_STRING)).Result;
                return;
            }

            // After the early return above, the !AIFPCache tests are always true here. NeedCache
            // true blocks until the cache is filled.
            if (NeedCache && !AIFPCache)
            {
                Task.Run(() => FPCache.FillFPCache()).Wait();
            }

            if (!NeedCache && !AIFPCache)
            {
                // Started without waiting, so the cache may still be filling when Setup returns,
                // and any exception from the fill goes unobserved.
                Task.Run(() => FPCache.FillFPCache());
            }

        }





        /// <summary>
        /// The properties are virtual so that each subclass can supply its own default URLs through
        /// its initializers.
        /// </summary>
        public class SetupBase
        {
            public virtual string MODELING_URL { get; set; }
            public virtual string UMKB_URL { get; set; }
            public virtual string ECP_STATS_URL { get; set; }
        }
        public class SetupDev : SetupBase
        {
            public override string MODELING_URL { get; set; } = @"https://cs-dev.kbservice.example/api/umkb/modeling";
            public override string UMKB_URL { get; set; } = @"http://umkb.kbservice-dev.example/";
            public override string ECP_STATS_URL { get; set; } = @"https://ecp-stats.kbservice-dev.example";
        }
        public class SetupProd : SetupBase
        {
            public override string MODELING_URL { get; set; } = @"https://cs.kbservice.example/api/umkb/modeling";
            public override string UMKB_URL { get; set; } = @"http://umkb.kbservice.example/";
            public override string ECP_STATS_URL { get; set; } = @"https://ecp-stats.kbservice.example";
        }
    }
}
