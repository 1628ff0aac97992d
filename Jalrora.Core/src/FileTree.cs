namespace Jalrora.Core
{
	/// <summary>
	/// Ordered typed collection; unlike Asn1SequenceElement it does not skip null elements.
	/// </summary>
	internal sealed class FileTree<A> : RegistryService<A>
		where A : Asn1Element
	{
		public FileTree()
		{
		}

		public FileTree(A[] contents)
		{
			Values = contents;
		}

		public override void GetTag(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 17;
			tag = 16;
			explicitVal = false;
			c = true;
		}

		public override byte[] EncodeContent()
		{
			OptionsResolver bOut = new OptionsResolver();
			
			foreach (var o in Values)
			{
				bOut.ProcessFunction(o.Encode());
			}
			
			return bOut.QuoteSymbol();
		}
	}
}
