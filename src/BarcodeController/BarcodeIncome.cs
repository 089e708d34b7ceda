/*
 * Holds an auth key and a raw code string as settable properties.
 */
namespace BarcodeController
{
    public class BarcodeIncome
    {
        public string authkey { get; set; }
        public string code { get; set; }
       
    }
}
