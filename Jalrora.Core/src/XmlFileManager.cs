/*
 * Encodes a typed collection as a set. Each element is encoded first, the encodings are sorted by
 * comparing their bytes, and the sorted encodings are concatenated. The output order therefore
 * follows the encoded bytes, not the order of Values.
 */
namespace Jalrora.Core
{
	internal sealed class XmlFileManager<A> : RegistryService<A>
		where A : Asn1Element
	{
		public XmlFileManager()
		{
		}

		public XmlFileManager(A[] contents)
		{
			Values = contents;
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 17;
			tag = 17;
			explicitVal = false;
			c = true;
		}

		public override byte[] EncodeContent()
		{
			var enc = new System.Collections.Generic.List<byte[]>();
			
			foreach (var o in Values)
			{
				enc.Add(o.Encode());
			}

			DriveStream.ProcessFunction<byte[]>(enc, new MemoryToken<byte[], byte[], FormTree>(HideForm));
			
			var bOut = new OptionsResolver();

			foreach (var o in enc)
			{
				bOut.ProcessFunction((byte[])o);
			}
			
			return bOut.QuoteSymbol();
		}

		private FormTree HideForm(byte[] a, byte[] b)
		{
			if (a == null)
			{
				return FormTree.RuntimeIdAttribute;
			}
			else if (b == null)
			{
				return FormTree.OperatorSymbol;
			}
			
			// Bytes compare as unsigned values up to the shorter length. If all shared bytes
			// match, the shorter encoding sorts first; for example, 02 01 comes before 02 01 00.
			for (int i = 0; i < a.Length && i < b.Length; ++i)
			{
				byte aByte = (byte)a[i];
				byte bByte = (byte)b[i];
				
				if (aByte < bByte)
					return FormTree.AliasToken;
				else if (aByte > bByte)
					return FormTree.ClauseInitializedConditionAttribute;
			}

			if (a.Length < b.Length)
				return FormTree.AliasToken;
			if (a.Length > b.Length)
				return FormTree.ClauseInitializedConditionAttribute;
			return FormTree.RouteAttribute;
		}
	}
}
