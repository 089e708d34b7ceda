using System.Collections.Generic;
using BarcodeController;
using CalveTec;

namespace CalveTec.Controllers
{
    public class BarcodeController
    {
        /// <summary>
        /// Iterator method: nothing runs until enumerated. A null batch yields an empty sequence;
        /// otherwise exactly one result set holding every parsed barcode, in input order.
        /// </summary>
        public IEnumerable<BarcodesRes> PostJson(Barcodes barcodes)
        {
            if (barcodes != null)
            {
                BarcodesRes BarcodeList = new BarcodesRes() { BarcodesParamsList = new List<Barcode>() };
                foreach (BarcodeString barcod in barcodes.BarcodesList)
                {
                    BarcodeParser barcodeParser = new BarcodeParser(barcod.Barcode);
                    Barcode barcode = barcodeParser.codeParser();
                    BarcodeList.BarcodesParamsList.Add(barcode);
                }
                // Yielded only after every barcode is parsed.
                yield  return BarcodeList;
            }
        }
    }
}
