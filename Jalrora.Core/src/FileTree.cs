namespace Jalrora.Core
{
	/// <summary>
	/// Ordered typed collection; unlike ContextSettings it does not skip null elements.
	/// </summary>
	internal sealed class FileTree<A> : RegistryService<A>
		where A : DirectoryResolver
	{
		public FileTree()
		{
		}

		public FileTree(A[] contents)
		{
			Values = contents;
		}

		public override void ProcessFunction(out int at, out int tag, out bool explicitVal, out bool c)
		{
			at = 17;
			tag = 16;
			explicitVal = false;
			c = true;
		}

		public override byte[] QuoteSymbol()
		{
			OptionsResolver bOut = new OptionsResolver();
			
			foreach (var o in Values)
			{
				bOut.ProcessFunction(o.HideForm());
			}
			
			return bOut.QuoteSymbol();
		}
	}
}
