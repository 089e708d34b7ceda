/*
 * GTIN lookup that always returns false and leaves the passed Drug unchanged.
 */
using Newtonsoft.Json;

namespace SMBarcod
{
    public class DrugRequests
    { 
        public static bool UMKBByGTIN(ref CalveTec.Drug lsinfo)
        {
            return false;

        }

    }
}
