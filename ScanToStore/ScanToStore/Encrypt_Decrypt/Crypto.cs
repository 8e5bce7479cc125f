/*
 * Reversibly scrambles strings. encrypt adds to each character code the code of the matching
 * character of a fixed key string, repeated as often as needed, then hex-encodes the result;
 * decrypt undoes the two steps in reverse order. ReadConfig uses encrypt for the default password.
 */
using System;
using System.Globalization;
using Xamarin.Forms;

namespace ScanToStore
{
    public static class Crypto
    {
        public static string encrypt(string datastring)
        {
            string encstr = "";
            int i, j;

            string table = "HUYTGKIJZ47205TXWS";
            string tmpstr = "";
            j = 0;


            for (i = 0; i < datastring.Length; i++)
            {
                try
                {
                    // j walks the key and wraps to 0 at its end, so input longer than the key
                    // reuses it from the start. Convert.ToChar throws when the sum exceeds 0xFFFF,
                    // and encrypt then returns null.
                    tmpstr += Convert.ToChar(Convert.ToInt32(datastring[i]) + Convert.ToInt32(table[j])).ToString();
                    j++;
                    if (j == table.Length)
                        j = 0;
                }
                catch (Exception)
                {
                    return null;
                }
            }
            
            encstr = ToHex(tmpstr);
            return encstr;
        }

        public static string ToHex(string datastring)
        {
            int i;
            string hexString = "";
            for (i = 0; i < datastring.Length; i++)
            {
                int value1 = (int)(datastring[i]);
                // "X02" writes each character code as at least two uppercase hex digits, so code
                // 10 becomes "0A" and code 255 becomes "FF".
                hexString += value1.ToString("X02");
            }

            return hexString;
        }

        public static string decrypt(string datastring)
        {
            int i, j;
            string table = "HUYTGKIJZ47205TXWS";
            string tmpstr = datastring;
            string decstr = "";


            j = 0;
            // Hex text pairs two digits per character, so an odd length cannot be decoded and
            // yields "".
            if (tmpstr.Length % 2 != 0)
            {
                return "";
            }

            tmpstr = FromHex(tmpstr);

            for (i = 0; i < tmpstr.Length; i++)
            {
                try
                {
                    // The same key position is subtracted that encrypt added, and a result below
                    // zero makes Convert.ToChar throw, which returns null.
                    decstr += Convert.ToChar(Convert.ToInt32(tmpstr[i]) - Convert.ToInt32(table[j])).ToString();
                    j++;
                    if (j == table.Length)
                        j = 0;
                }
                catch (Exception)
                {
                    return null;
                }
            }

            return decstr;
        }


        public static string FromHex(string datastring)
        {
            int i;
            string hexString = "";
            // Reads two hex digits per character. For example, "0AFF" gives the character codes 10
            // and 255.
            for (i = 0; i < datastring.Length; i += 2)
            {
                hexString += Convert.ToChar(int.Parse(datastring.Substring(i, 2), NumberStyles.HexNumber)).ToString();
            }

            return hexString;
        }
    }
}
