/*
 * Wraps a string as an element reporting tag values 26 and 16. It encodes and decodes the text
 * with the encoding returned by OutlineAttribute.ProcessFunction, the same encoding in both
 * directions.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
	internal sealed class ActionAttribute : Asn1Element
	{
		private string text;

		public ActionAttribute()
		{
		}

		public ActionAttribute(string str)
		{
			Value = str;
		}
		
		public string Value
		{
			get { return this.text; }
			set { this.text = value; }
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 26;
			tag = 16;
			explicitVal = false;
			c = true;
		}

		public override byte[] EncodeContent()
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			byte[] octets = strEnc.GetBytes(Value);
			
			return octets;
		}

		public static ActionAttribute HideForm(byte[] contents)
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			// The whole contents array is decoded, so an empty array gives an empty string.
			String str = strEnc.GetString(contents, 0, contents.Length);
			
			return new ActionAttribute(str);
		}
	}
}
