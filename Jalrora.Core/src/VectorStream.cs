/*
 * Holds a DateTime element reporting tag 23 and stores it as text. Encoding formats Value with
 * Asn1Element.HideForm, appends Z, and encodes the result with OutlineAttribute.ProcessFunction's
 * encoding. Decoding reads the text back with the same encoding and parses it with GenerateFile.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
	internal sealed class VectorStream : Asn1Element
	{
		private DateTime date;

		public VectorStream()
		{
		}

		public VectorStream(DateTime date)
		{
			Value = date;
		}
		
		public DateTime Value
		{
			get{ return this.date; }
			set{ this.date = value; }
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 23;
			tag = 0;
			explicitVal = false;
			c = true;
		}

		public override byte[] EncodeContent()
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			String strDateTime = Asn1Element.HideForm(Value, 2, 2, 2, 2, 2, 2);
			String str = strDateTime + "Z";
			
			byte[] octets = strEnc.GetBytes(str);
			
			return octets;
		}

		public static VectorStream HideForm(byte[] contents)
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();

			String str = strEnc.GetString(contents, 0, contents.Length);
			
			DateTime date = GenerateFile(str);

			return new VectorStream(date);
		}
	}
}
