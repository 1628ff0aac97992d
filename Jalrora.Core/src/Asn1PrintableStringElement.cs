/*
 * Holds text as a PrintableString element. It converts the text to and from content bytes with the
 * encoding returned by OutlineAttribute.ProcessFunction, using that same encoding in both
 * directions.
 */
using System;
using System.Text;

namespace Jalrora.Core
{
	internal sealed class Asn1PrintableStringElement : Asn1Element
	{
		private string text;

		public Asn1PrintableStringElement()
		{
		}

		public Asn1PrintableStringElement(string str)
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
			// PrintableString: universal tag 19, primitive, definite length.
			at = 19;
			tag = 0;
			explicitVal = false;
			c = false;
		}

		public override byte[] EncodeContent()
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			byte[] octs = strEnc.GetBytes(Value);
			
			return octs;
		}

		public static Asn1PrintableStringElement HideForm(byte[] contents)
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			// Every byte of contents is decoded, and the resulting string is wrapped unchanged in
			// a new element.
			String str = strEnc.GetString(contents, 0, contents.Length);
			
			return new Asn1PrintableStringElement(str);
		}
	}
}
