/*
 * Holds a string element reporting tag values 28 and 3. Its content bytes come from
 * PathEditor.HideForm and are turned back into text with PathEditor.bjn. The HideForm factory
 * decodes through the Octets setter and GenerateFile through the constructor, and both end in the
 * same Value.
 */
using System;

namespace Jalrora.Core
{
	internal sealed class SelectionLoader : Asn1Element
	{
		private string value;

		public SelectionLoader()
		{
		}
		
		public SelectionLoader(string s)
		{
			Value = s;
		}

		private static string emptyValue = "";
		
		public string Value
		{
			get
			{
				String s = this.value;
				// Value is never null, because a null field or a null assignment reads as
				// emptyValue.
				return s == null ? emptyValue : s;
			}
			set
			{
				this.value = value == null ? emptyValue : value;
			}
		}
		
		public byte[] Octets
		{
			get
			{
				String s = Value;
				return PathEditor.HideForm(s);
			}
			set
			{
				String s = PathEditor.bjn(value);
				Value = s;
			}
		}

		public static SelectionLoader HideForm(byte[] contents)
		{
			SelectionLoader ret = new SelectionLoader();
			ret.Octets = contents;
			return ret;
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 28;
			tag = 3;
			explicitVal = false;
			c = false;
		}

		public override byte[] EncodeContent()
		{
			String s = Value;
			return PathEditor.HideForm(s);
		}

		public static SelectionLoader GenerateFile(byte[] octets)
		{
			String str = PathEditor.bjn(octets);
			return new SelectionLoader(str);
		}
	}
}
