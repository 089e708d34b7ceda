using System.Collections.Generic;
using CalveTec;

namespace UMKBUtils
{
    /// <summary>
    /// Drug and active-substance names read from UMKB at start-up by Configuration.Setup.
    /// </summary>
    public static class FPCache
    {
        public static List<SimpleFP> AbsoluteFPNamesCache { get; set; } = new List<SimpleFP>();
        public static List<DVNamed> AbsoluteDVFPNamesCache { get; set; } = new List<DVNamed>();

        public static void FillFPCache()
        {
            AbsoluteFPNamesCache = Drug.GetAbsoluteFullFPNames(Configuration.UMKB_MYSQL_CONNECTION_STRING);
            AbsoluteDVFPNamesCache = Drug.GetAbsoluteFullDvFPNames(Configuration.UMKB_MYSQL_CONNECTION_STRING);
        }
    }
}
