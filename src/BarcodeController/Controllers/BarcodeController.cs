/*
 * Parses each posted barcode string, copies the request Id onto the result, and yields all results
 * inside one BarcodesRes.
 */
using BarcodeController;
using System.Collections.Generic;

namespace BarcodeController.Controllers
{
    public class BarcodeController
    {
        /// <summary>
        /// Iterator method: nothing runs until enumeration, null input yields an empty sequence,
        /// and parse exceptions surface while enumerating.
        /// </summary>
        public IEnumerable<BarcodesRes> PostJson(Barcodes barcodes)
        {
            if (barcodes == null)
                yield break;

            var barcodesRes = new BarcodesRes
            {
                BarcodesParamsList = new List<Barcode>()
            };

            foreach (var item in barcodes.BarcodesList)
            {
                // A new parser per item, because parsing state lives in its fields.
                var parser = new BarcodeParser(item.Barcode);
                var b = parser.codeParser();
                b.Id = item.Id;
                barcodesRes.BarcodesParamsList.Add(b);
            }

            yield return barcodesRes;
      
        }
    }
}
