/*
 * Parses a GS1-style barcode string into identification number, expiry date, batch and serial
 * fields. The constructor normalises group separators and brackets, and codeParser strips
 * parentheses and FNC1 markers, reads the 14-character number after a leading 01, then splits the
 * rest on spaces. Each token goes to ReadCode with its application identifier, which fills the
 * shared private fields through ReadExpiryDate and ReadSubStr. Those fields are then copied into a
 * Barcode, which is flagged by ExpiryDate_validate.
 */
using System;
using System.Linq;

namespace BarcodeController
{
    public class BarcodeParser
    {
        private string _Barcode;
        private string _IdentificationNumber;
        private string _ExpiryDate;
        private string _BatchNumder;
        private string _SerialNumber;

        public BarcodeParser(string code)
        {
            // Character 29 is the ASCII group separator that ends variable-length fields; turning
            // it into a space makes it a token boundary for codeParser's split.
            _Barcode = code.Replace((char)29, ' ').Replace("[", "(").Replace("]", ")");
        }

        public Barcode codeParser()
        {
            // Example: (01)04607012345678(21)ABC becomes 0104607012345678 21ABC, so each bracketed
            // identifier starts a new space-separated token.
            _Barcode = _Barcode.Replace("<FNC1>", "").Replace("(", " ").Replace(")", "").Trim();
            string ai;
            _IdentificationNumber = ReadIdentificationNumber(_Barcode, "01", out ai);

            int i = 0;
            // The first token is read with the AI returned after the identification number;
            // later tokens take their first two digits as the AI.
            foreach (var item in _Barcode.Split(" "))
            {
                if( i > 0)
                   ai = item.Substring(0, 2);

                // The appended space gives ReadSubStr a terminator for the last field in the
                // token.
                ReadCode(item + " ", ai, i);
                i++;
            }

            return new Barcode
            {
                IdentificationNumber = _IdentificationNumber,
                ExpiryDate = _ExpiryDate,
                SerialNumber = _SerialNumber,
                BatchNumder = _BatchNumder,
                Expired = !ExpiryDate_validate()
            }; 
        }

        private void ReadCode(string code, string ai, int part = 0)
        {
            // Only the first token still holds 01 and the identification number, so the prefix
            // anchors the search there; later tokens begin directly with their identifier.
            string prefix = _IdentificationNumber;
            if (part > 0)
                prefix = "";

            if (ai == "17")
            {
                // For the token 0104607012345678172501311012345 plus a space, the date is 250131
                // and the next identifier is 10, so the batch becomes 12345.
                _ExpiryDate = ReadExpiryDate(code, prefix + "17", out ai);

                if (ai == "10")
                {
                    // The null checks keep values already set by an earlier token.
                    if (_BatchNumder == null)
                        _BatchNumder = ReadSubStr(code, _ExpiryDate + "10", " ");

                    if (_SerialNumber == null)
                        _SerialNumber = ReadSubStr(code, _BatchNumder + "21", " ");
                } 
                else if (ai == "21")
                {
                    if (_SerialNumber == null)
                        _SerialNumber = ReadSubStr(code, _ExpiryDate + "21", " ");

                    if (_BatchNumder == null)
                        _BatchNumder = ReadSubStr(code, _SerialNumber + "10", " ");
                }
            }
            else
            {
                if (ai == "21")
                {
                    _SerialNumber = ReadSubStr(code, prefix + "21", " ");
                }
                else if (ai == "10")
                {
                    _BatchNumder = ReadSubStr(code, prefix + "10", " ");
                }
            }
        }

        private string ReadIdentificationNumber(string value, string sep, out string ai)
        {
            int start = 0;

            // start becomes 2 when the value begins with 01, skipping that identifier.
            if (value.Substring(start, sep.Length) == sep)
                start = value.IndexOf(sep) + sep.Length;

            if(value.Length < 14)
            {
                string add = string.Concat(Enumerable.Repeat("0", 14 - value.Length));
                value = add + value;
            }

            _IdentificationNumber = value.Substring(start, 14);
            try
            {
                // The two characters after the number are the next identifier; Substring throws
                // when fewer remain, which leaves ai empty.
                ai = value.Substring(value.IndexOf(_IdentificationNumber) + _IdentificationNumber.Length, 2);
            }
            catch (Exception)
            {
                // Данные кончились
                ai = "";
            }

            
            return _IdentificationNumber;
        }

        private string ReadExpiryDate(string value, string start, out string ai)
        {
            _ExpiryDate = value.Substring(value.IndexOf(start) + start.Length, 6);

            // At least two characters must follow the date before the next identifier is read.
            if (value.Length > value.IndexOf(start) + (start + _ExpiryDate).Length + 1)
                ai = value.Substring(value.IndexOf(start) + start.Length + 6, 2);
            else
                ai = "";


            
            return _ExpiryDate;
        }
        private string ReadSubStr(string value, string start, string end = null)
        {
            if (value.IndexOf(start) == -1)
            {
                return null;
            }
            else
            {
                var res = value.Substring(value.IndexOf(start) + start.Length);
                if (end != null)
                {
                    // end must occur in the remainder or Substring throws; the trailing space
                    // added in codeParser supplies it.
                    res = res.Substring(0, res.IndexOf(end));
                }
                return res;
            }
        }
     
        private bool ExpiryDate_validate()
        {

            if (_ExpiryDate == null)
            {
                return true; // Нет срока годности
            }

            // Throws FormatException for anything not a valid yyMMdd date (GS1 AI 17 is YYMMDD).
            DateTime date = DateTime.ParseExact(_ExpiryDate, "yyMMdd", System.Globalization.CultureInfo.InvariantCulture);

            // The parsed date has a midnight time, so on the expiry day itself this already
            // returns false.
            return date > DateTime.Now;
        }
    }
}
