/*
 * Response shapes: one parsed barcode's fields with an expiry flag, and a list wrapping them.
 */
using System.Collections.Generic;

namespace BarcodeController
{
    public class BarcodesRes
    {
        public List<Barcode> BarcodesParamsList { get; set; }
    }

    public class Barcode
    {
        public int Id { get; set; }
        public string IdentificationNumber { get; set; }
        public string ExpiryDate { get; set; }
        public string SerialNumber { get; set; }
        public string BatchNumder { get; set; }
        /// <summary>
        /// True only when an expiry date was parsed and is not after the current time.
        /// </summary>
        public bool Expired { get; set; }
    }
}
