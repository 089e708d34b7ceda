/*
 * Calls the barcode controller's PostJson directly, with no HTTP, on GS1 element strings written
 * plainly or with parenthesised AIs. The tests check that each code is answered with its own Id
 * and that a null batch gives an empty result. They also check how AIs 01, 17, 10 and 21 are read,
 * the Expired flag, 13-digit input, and that a bad date throws.
 */
using System;
using System.Linq;
using BarcodeController;
using Xunit;

namespace Backend.Tests
{
    public class BarcodeTests
    {
        /// <summary>
        /// ASCII 29, the group separator, ends a variable-length field such as 10 so that another
        /// AI can follow it.
        /// </summary>
        private const char GS = (char)29;

        /// <summary>
        /// Single throws unless the controller returns exactly one group holding exactly one item.
        /// </summary>
        private static Barcode Parse(string code)
        {
            var batch = new Barcodes { BarcodesList = new() { new BarcodeString { Id = 7, Barcode = code } } };
            return new BarcodeController.Controllers.BarcodeController().PostJson(batch).Single().BarcodesParamsList.Single();
        }

        [Fact]
        public void Batch_AnswersEachCodeWithItsId()
        {
            // The first code is 01 with a 14-digit GTIN, 17 with 251231, and 10 with 12345 ended
            // by GS, then 21 with ABCDEF. The second code marks each AI with parentheses, so it
            // needs no GS.
            var batch = new Barcodes
            {
                BarcodesList = new()
                {
                    new BarcodeString { Id = 1, Barcode = "0104601234567890172512311012345" + GS + "21ABCDEF" },
                    new BarcodeString { Id = 2, Barcode = "(01)04607654321098(17)491231(10)LOT7(21)SER9" },
                }
            };

            var items = new BarcodeController.Controllers.BarcodeController().PostJson(batch).Single().BarcodesParamsList;

            Assert.Collection(items,
                b => Assert.Equal((1, "04601234567890", "251231", "12345", "ABCDEF"), (b.Id, b.IdentificationNumber, b.ExpiryDate, b.BatchNumder, b.SerialNumber)),
                b => Assert.Equal((2, "04607654321098", "491231", "LOT7", "SER9"), (b.Id, b.IdentificationNumber, b.ExpiryDate, b.BatchNumder, b.SerialNumber)));
            Assert.Empty(new BarcodeController.Controllers.BarcodeController().PostJson(null));
        }

        /// <summary>
        /// 17200101 gives the date 200101, which is past, so Expired is true. 491231 lies ahead and
        /// gives false. Without AI 17 the date is null and Expired is false. The bare 13-digit code
        /// gains a leading zero to become a GTIN and no other field.
        /// </summary>
        [Theory]
        [InlineData("0104601234567890174912311012345\u001d21ABCDEF", "04601234567890", "491231", "12345", "ABCDEF", false)]
        [InlineData("010460123456789017200101" + "21SER1\u001d10LOT1", "04601234567890", "200101", "LOT1", "SER1", true)]
        [InlineData("010460123456789021SER2\u001d10LOT2", "04601234567890", null, "LOT2", "SER2", false)]
        [InlineData("010460123456789017491231\u001d10LOT3", "04601234567890", "491231", "LOT3", null, false)]
        [InlineData("4601234567890", "04601234567890", null, null, null, false)]
        public void Parser_ReadsEachGroup(string code, string gtin, string date, string batch, string serial, bool expired)
        {
            var b = Parse(code);

            Assert.Equal((gtin, date, batch, serial, expired), (b.IdentificationNumber, b.ExpiryDate, b.BatchNumder, b.SerialNumber, b.Expired));
        }

        [Fact]
        public void Parser_RejectsADateThatIsNoDate()
        {
            // 251340 has month 13 and day 40, so the date parse throws FormatException.
            Assert.Throws<FormatException>(() => Parse("(01)04601234567890(17)251340"));
        }
    }
}
