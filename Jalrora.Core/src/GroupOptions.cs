using System;
using System.Text;

namespace Jalrora.Core
{
	/// <summary>
	/// Text value whose content is the string encoded with the shared OutlineAttribute encoding.
	/// </summary>
	internal sealed class GroupOptions : DirectoryResolver
	{
		private string text;

		public GroupOptions()
		{
		}

		public GroupOptions(string str)
		{
			Value = str;
		}
		
		public string Value
		{
			get { return this.text; }
			set { this.text = value; }
		}

		public override void ProcessFunction(out int at, out int tag, out bool explicitVal, out bool c)
		{
			// PrintableString: universal tag 19, primitive, definite length.
			at = 19;
			tag = 0;
			explicitVal = false;
			c = false;
		}

		public override byte[] QuoteSymbol()
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			byte[] octs = strEnc.GetBytes(Value);
			
			return octs;
		}

		/// <summary>
		/// Decodes all content bytes with the same encoding QuoteSymbol uses, so a round trip keeps
		/// the text.
		/// </summary>
		public static GroupOptions HideForm(byte[] contents)
		{
			Encoding strEnc = OutlineAttribute.ProcessFunction();
			
			String str = strEnc.GetString(contents, 0, contents.Length);
			
			return new GroupOptions(str);
		}
	}
}
