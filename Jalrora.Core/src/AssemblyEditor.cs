/*
 * Encodes and decodes a single SDES item as a type byte, a length byte and up to 255 bytes of
 * UTF-8 text. The instance ProcessFunction passes the item to the static encoder. That encoder
 * hands bytes to an OptionsResolver in order and returns what its QuoteSymbol yields. The static
 * parser reads one item at a given offset and reports through newOffset where the next item
 * begins, which is how ViewOptions walks a chunk's item list.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
    /// <summary>
    /// SDES Item</summary>
    [System.Runtime.InteropServices.ComVisible(true)]
    public sealed class AssemblyEditor
    {
        public AssemblyEditor()
        {
        }

        /// <summary>
        /// Type of item
        /// </summary>
        private byte type;
        public byte Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }

        /// <summary>
        /// Text of item max 255 characters encoded UTF-8
        /// </summary>
        private string text;
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        /// <summary>
        /// Convert SDES item to byte array
        /// </summary>
        /// <returns></returns>
        public byte[] ProcessFunction()
        {
            byte[] result = ProcessFunction(this);
            return result;
        }

        /// <summary>
        /// Convert SDES item to byte array
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        public static byte[] ProcessFunction(AssemblyEditor e)
        {
            // A null item encodes to no bytes at all, not even the type byte.
            if (e == null)
            {
                byte[] @as = new byte[0];
                return @as;
            }

            OptionsResolver writer = new OptionsResolver();
            writer.ProcessFunction(e.Type);
            // Null and empty text both encode as a zero length with no text bytes, so decoding
            // that item gives an empty string rather than null.
            if (String.IsNullOrEmpty(e.Text))
            {
                writer.ProcessFunction(0);
            }
            else
            {
                byte[] textBytes = Encoding.UTF8.GetBytes(e.Text);
                // The limit is on encoded bytes because the length is a single byte; for example
                // 128 characters of two bytes each make 256 bytes and throw.
                if (textBytes.Length > 255)
                {
                    throw new Exception("SDES item length must not exceed 255");
                }
                // Example: type 1 with text "abc" is written as 1, 3 and then the three letter
                // bytes, five bytes in all.
                writer.ProcessFunction((byte)(textBytes.Length));
                writer.ProcessFunction(textBytes);
            }
            byte[] result = writer.QuoteSymbol();
            return result;
        }

        /// <summary>
        /// Convert byte array to SDES Item
        /// </summary>
        /// <param name="data"></param>
        /// <param name="offset"></param>
        /// <param name="newOffset"></param>
        /// <returns></returns>
        public static AssemblyEditor ProcessFunction(byte[] data, int offset, out int newOffset)
        {
            // At least the type and length bytes must be present; otherwise null is returned and
            // newOffset equals the offset passed in.
            if (data == null || offset < 0 || offset + 2 > data.Length)
            {
                newOffset = offset;
                return null;
            }

            AssemblyEditor item = new AssemblyEditor();
            item.Type = data[offset++];
            byte length = data[offset++];
            // If the declared length runs past the array, null is returned with newOffset already
            // advanced past the two header bytes.
            if (offset + length > data.Length)
            {
                newOffset = offset;
                return null;
            }
            item.Text = Encoding.UTF8.GetString(data, offset, length);
            offset += length;

            newOffset = offset;

            return item;
        }
    }
}
