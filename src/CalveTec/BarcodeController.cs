/*
 * Defines the request and response shapes for barcode lists, plus an iterator handler that answers
 * any non-null request with one response holding an empty barcode list.
 */
using System.Collections.Generic;
using BarcodeController;
using UMKBUtils;

namespace CalveTec
{
    public class BarcodeController
    {
        /// <summary>
        /// Runs lazily, so nothing happens until the result is enumerated. A null request yields an
        /// empty sequence, and any other request yields exactly one result. The incoming
        /// BarcodesList is not read.
        /// </summary>
        public IEnumerable<BarcodesRes> PostJson(Barcodes barcodes)
        {
            if (barcodes == null)
                yield break;
            var parsing = new BarcodesRes()
            {
                BarcodesParamsList = new List<Barcode>()
            };
            yield return parsing;
        }
    }
    public class BarcodesRes
    {
        public List<Barcode> BarcodesParamsList { get; set; }
    }
    public class BarcodeImage : Barcode
    {
        /// <summary>
        /// A new image defaults to the DATA_MATRIX format at 300 by 300.
        /// </summary>
        public BarcodeImage()
        {
            this.BarcodeFormat = "DATA_MATRIX";
            this.Width = 300;
            this.Height = 300;
        }
        public int Id { get; set; }
        public string BarcodeFormat { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
    }
    public class BarcodeString
    {
        public int Id { get; set; }
        public string Barcode { get; set; }
    }
    public class BarcodeIncome
    {
        public string authkey { get; set; }
        public string code { get; set; }
    }
    public class Barcodes
    {
        public List<BarcodeString> BarcodesList { get; set; }
    }
}
