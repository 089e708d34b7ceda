/*
 * Request shapes: raw barcode strings, each with an Id copied onto its parsed result.
 */
using System.Collections.Generic;

namespace BarcodeController
{
    public class BarcodeString
    {
        public int Id { get; set; }
        public string Barcode { get; set; }
        
    }
    public class Barcodes
    {
        public List<BarcodeString> BarcodesList { get; set; }
    }
}
