using System;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace syrania.Strings
{
    public static class MicsHelper
    {
        /// <summary>
        /// Reads pairs of hex digits, in either case, skipping white space. An odd count of digits
        /// or any other character throws.
        /// </summary>
        public static byte[] FromHex(string hex)
        {
            string digits = Regex.Replace(hex, @"\s", "");

            if (digits.Length % 2 != 0)
                throw new FormatException(string.Format("Odd number of hex digits: {0}", digits.Length));

            byte[] b = new byte[digits.Length / 2];
            for (int i = 0; i < b.Length; i++)
            {
                b[i] = byte.Parse(digits.Substring(i * 2, 2), NumberStyles.AllowHexSpecifier);
            }

            return b;
        }

        public static string ByteArrayToString(byte[] b, string encoding)
        {
            return Encoding.GetEncoding(encoding).GetString(b);
        }
    }
}
