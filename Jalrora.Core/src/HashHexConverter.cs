/*
 * Converts between bytes and hexadecimal text, and computes SHA-1 digests of strings. The hex
 * pattern is compiled once in the static constructor, and HideForm checks input against it before
 * parsing pairs of hex digits. The two try-style ProcessFunction overloads wrap the converters,
 * turning a null result or an exception into false with a null out value.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class HashHexConverter
    {
        private static Regex hex;

        static HashHexConverter()
        {
            Regex hex2 = new Regex(@"^[a-fA-F0-9]*$");
            HashHexConverter.hex = hex2;
        }

        /// <summary>
        /// Encodes the string with Encoding.Default before hashing, so for non-ASCII text the
        /// 20-byte SHA-1 result can depend on the platform's default encoding.
        /// </summary>
        public static byte[] ProcessFunction(string data)
        {
            SHA1Managed sha = new SHA1Managed();
            Encoding enc = Encoding.Default;
            byte[] dataAsBytes = enc.GetBytes(data);
            byte[] result = sha.ComputeHash(dataAsBytes);
            return result;
        }

        public static string QuoteSymbol(byte[] data)
        {
            if (data == null) return null;
            // BitConverter.ToString writes uppercase pairs separated by hyphens, e.g. {0x0A, 0xFF}
            // gives "0A-FF"; an empty array gives an empty string.
            string hexOfHash = System.BitConverter.ToString(data);
            return hexOfHash;
        }

        public static byte[] HideForm(string data)
        {
            if (data == null) return null;
            
            // The pattern accepts only hex digits, and it also accepts the empty string, which
            // yields an empty array; anything else returns null.
            bool isHash = HashHexConverter.hex.IsMatch(data);
            
            if (!isHash) return null;

            // Throws FormatException on input of odd length; the try wrappers below
            // return false in that case.
            if (data.Length % 2 != 0) throw new FormatException();
            Byte[] byteArray = new Byte[data.Length / 2];
            // Each output byte takes two characters, so "0aFF" becomes {0x0A, 0xFF}.
            for (int i = 0; i < byteArray.Length; i++)
                byteArray[i] = System.Convert.ToByte(data.Substring(i * 2, 2), 16);
            return byteArray;
        }

        public static bool ProcessFunction(byte[] data, out string hash)
        {
            bool isHashed;
            
            try
            {
                hash = QuoteSymbol(data);                
                if (hash == null)
                {
                    return isHashed = false;
                }
                else
                {
                    return isHashed = true;
                }
            }
            catch (Exception)
            {
                hash = null;
                return isHashed = false;
            }

        }

        public static bool ProcessFunction(string data, out byte[] bytes)
        {
            bool isHashed;
            
            try
            {
                bytes = HideForm(data);
                if (bytes == null)
                {
                    return isHashed = false;
                }
                else
                {
                    return isHashed = true;
                }
            }
            catch (Exception)
            {
                bytes = null;
                return isHashed = false;
            }
        }
    }
}
