/*
 * Creates a Drug, lets DrugRequests.Gs1Parse fill it by reference, and returns it.
 */
using SMBarcod;


namespace CalveTec
{
    public static class DrugInfo
    {
        public static Drug Get(Barcode barcode)
        {

            var lsinfo = new Drug();
            DrugRequests.Gs1Parse(ref lsinfo);
            return lsinfo;
        }
    }
}
