/*
 * Turns a batch of barcode strings into one response that holds one parsed result per string, in
 * input order.
 */
using System.Collections.Generic;
using BarcodeController;
using CalveTec;

namespace CalveTec.Controllers
{
    public class BarcodeController
    {
        public IEnumerable<BarcodesRes> PostJson(Barcodes barcodes)
        {
            // As an iterator, nothing here runs until the caller enumerates, and null input yields
            // an empty sequence instead of a response.
            if (barcodes != null)
            {
                BarcodesRes barcodesRes = new BarcodesRes() { BarcodesParamsList = new List<Barcode>() };
                foreach (BarcodeString barcodeString in barcodes.BarcodesList)
                {
                    BarcodeParser barcodeParser = new BarcodeParser(barcodeString.Barcode);
                    Barcode barcode = barcodeParser.codeParser();
                    barcodesRes.BarcodesParamsList.Add(barcode);
                }
                yield  return barcodesRes;
            }
        }
    }
}
