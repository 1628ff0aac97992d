namespace Jalrora.Core
{
	/// <summary>
	/// Ordered collection: elements are encoded in their stored order.
	/// </summary>
	internal class ContextSettings : ControlTree
	{
		public ContextSettings(DirectoryResolver[] contents)
		{
			Values = contents;
		}

		public override void ProcessFunction(out int at, out int tag, out bool explicitVal, out bool c)
		{
			// SEQUENCE: universal tag 16, constructed, definite length.
			at = 16;
			tag = 0;
			explicitVal = true;
			c = false;
		}

		public override byte[] QuoteSymbol()
		{
			OptionsResolver bOut = new OptionsResolver();
			
			// Null elements are skipped rather than encoded.
			foreach (DirectoryResolver o in Values)
			{
				if (o != null)
				{
					bOut.ProcessFunction(o.HideForm());
				}
			}
			
			return bOut.QuoteSymbol();
		}

		/// <summary>
		/// Reads elements one after another until the bytes run out; any element that fails to
		/// decode makes the whole result null.
		/// </summary>
		public static new ContextSettings HideForm(byte[] contents)
		{
			var pos = 0;
			var v = new System.Collections.Generic.List<DirectoryResolver>();
			
			while (pos < contents.Length)
			{
				int numBytes = 0;
				

				DirectoryResolver obj = DirectoryResolver.HideForm(contents, pos, out numBytes);
				
				if (obj == null)
				{
					return null;
				}
				
				v.Add(obj);
				pos += numBytes;
			}
			
			return new ContextSettings(v.ToArray());
		}
	}
}
