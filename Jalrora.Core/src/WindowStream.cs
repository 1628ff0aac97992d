namespace Jalrora.Core
{
	/// <summary>
	/// Public key info: an algorithm identifier followed by the key bytes carried as a bit string.
	/// </summary>
	internal sealed class WindowStream
	{
		private ControlLoader algorithm;

		private byte[] subjectPublicKey;

		public WindowStream()
		{
		}

		public ControlLoader Algorithm
		{
			get
			{
				return this.algorithm;
			}
			set
			{
				this.algorithm = value;
			}
		}

		public byte[] SubjectPublicKey
		{
			get
			{
				return this.subjectPublicKey;
			}
			set
			{
				this.subjectPublicKey = value;
			}
		}

		public ContextSettings ProcessFunction()
		{
			DirectoryResolver[] o = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33428));
			DirectoryResolver[] e = o;
			DirectoryResolver[] p = e;
			int @as = StreamCollection.ProcessFunction(33432);
			ControlLoader bi = AddinSiteConditionAttribute.ProcessFunction(this);
			ContextSettings by = bi.ProcessFunction();
			p[@as] = by;
			DirectoryResolver[] @do = e;
			int @if = StreamCollection.ProcessFunction(33436);
			byte[] @in = SelectionOptions.QuoteSymbol(this);
			MenuLoader @is = MenuLoader.HideForm(@in);
			@do[@if] = @is;
			return new ContextSettings(e);
		}

		public static WindowStream ProcessFunction(DirectoryResolver e)
		{
			ContextSettings @as = OptionsServiceActionInfo.ProcessFunction(e);
			ContextSettings o = @as;
			
			if (o == null)
			{
				return null;
			}
			
			DirectoryResolver[] bi = ProjectConditionAttribute.QuoteSymbol(o);
			nuint by = FileLoaderActionInfo.ProcessFunction(bi);
			
			// Only a minimum element count is enforced, so extra trailing elements are ignored.
			if ((int)by < StreamCollection.ProcessFunction(33440))
			{
				return null;
			}
			
			WindowStream p = new WindowStream();
			WindowStream @do = p;
			DirectoryResolver[] @if = ProjectConditionAttribute.QuoteSymbol(o);
			ControlLoader @in = ControlLoader.ProcessFunction(@if[StreamCollection.ProcessFunction(33444)]);
			VectorDictionary.ProcessFunction(@do, @in);
			WindowStream @is = p;
			DirectoryResolver[] on = ProjectConditionAttribute.QuoteSymbol(o);
			// The key is read from a bit string. RegistryListActionInfo is expected to return null
			// on other element types, but the result is then used without a null check.
			MenuLoader @or = RegistryListActionInfo.ProcessFunction(on[StreamCollection.ProcessFunction(33448)]);
			byte[] @add = @or.Bytes;
			VectorTable.ProcessFunction(@is, @add);
			return p;
		}
	}
}
