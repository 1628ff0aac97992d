/*
 * Holds the fields of an X.509 TBSCertificate and converts them to and from an ASN.1 sequence.
 * Encode reads each field through helper accessors and first checks that the version can carry any
 * unique identifiers or extensions that are present. It then adds the elements in a fixed order,
 * wrapping the version and the optional items in context tags through WrapScope and WrapContext.
 * Decode walks the sequence with one cursor: an optional tagged version, six mandatory fields,
 * then up to three optional trailing items, with tagged items opened by Unwrap. Both methods
 * return null when their structural checks fail.
 */
namespace Jalrora.Core
{
	using System.Collections.Generic;

	internal sealed partial class X509TbsCertificate
	{
		private int version;

		private bool missingVersion;

		private byte[] serialNumber;

		private X509AlgorithmIdentifier signatureAlgorithm;

		private PluginToken issuer;

		private AssistantFactory validity;

		private PluginToken subject;

		private WindowStream subjectPublicKeyInfo;

		private byte[] issuerUniqueId;

		private byte[] subjectUniqueId;

		private ProjectDesigner extensions;

		private Asn1Element sourceAsn;

		public X509TbsCertificate()
		{
		}

		public static int BaseVersion  => StreamCollection.ProcessFunction(33452);

		/// <summary>
		/// Minimum version values that Encode checks: UniqueIdVersion when either unique identifier
		/// is set, and ExtensionsVersion when extensions are set.
		/// </summary>
		public static int UniqueIdVersion  => StreamCollection.ProcessFunction(33456);

		public static int ExtensionsVersion  => StreamCollection.ProcessFunction(33460);

		public int Version
		{
			get
			{
				return this.version;
			}
			set
			{
				this.version = value;
			}
		}

		public bool MissingVersion
		{
			get
			{
				return this.missingVersion;
			}
			set
			{
				this.missingVersion = value;
			}
		}

		public byte[] SerialNumber
		{
			get
			{
				return this.serialNumber;
			}
			set
			{
				this.serialNumber = value;
			}
		}

		public X509AlgorithmIdentifier SignatureAlgorithm
		{
			get
			{
				return this.signatureAlgorithm;
			}
			set
			{
				this.signatureAlgorithm = value;
			}
		}

		public PluginToken Issuer
		{
			get
			{
				return this.issuer;
			}
			set
			{
				this.issuer = value;
			}
		}

		public AssistantFactory Validity
		{
			get
			{
				return this.validity;
			}
			set
			{
				this.validity = value;
			}
		}

		public PluginToken Subject
		{
			get
			{
				return this.subject;
			}
			set
			{
				this.subject = value;
			}
		}

		public WindowStream SubjectPublicKeyInfo
		{
			get
			{
				return this.subjectPublicKeyInfo;
			}
			set
			{
				this.subjectPublicKeyInfo = value;
			}
		}

		public byte[] IssuerUniqueId
		{
			get
			{
				return this.issuerUniqueId;
			}
			set
			{
				this.issuerUniqueId = value;
			}
		}

		public byte[] SubjectUniqueId
		{
			get
			{
				return this.subjectUniqueId;
			}
			set
			{
				this.subjectUniqueId = value;
			}
		}

		public ProjectDesigner Extensions
		{
			get
			{
				return this.extensions;
			}
			set
			{
				this.extensions = value;
			}
		}

		public Asn1Element SourceAsn
		{
			get
			{
				return this.sourceAsn;
			}
			// Only code in this assembly can assign it; outside callers can only read it.
			internal set
			{
				this.sourceAsn = value;
			}
		}

		/// <summary>
		/// Encodes the fields as a sequence in a fixed order: optional explicit version, serial
		/// number, signature algorithm, issuer, validity, subject and public key info, then each
		/// optional trailing item that is set. Returns null when the version is too low for the
		/// optional fields being set.
		/// </summary>
		public Asn1SequenceElement Encode()
		{
			// When StubFactoryConditionAttribute reports true, both the version checks below and
			// the version element further down are skipped, so the output starts with the serial
			// number.
			bool o = StubFactoryConditionAttribute.ProcessFunction(this);
			
			if (!o)
			{
				byte[] p = DomainSettingsConditionAttribute.ProcessFunction(this);
				// Either unique identifier on its own triggers the check; the subject identifier
				// is looked up only when the issuer one is null.
				bool hasUniqueId = p != null;
				
				if (!hasUniqueId)
				{
					byte[] @as = BookmarkServiceConditionAttribute.ProcessFunction(this);
					hasUniqueId = @as != null;
				}
				
				if (hasUniqueId)
				{
					int bi = SolutionStreamConditionAttribute.ProcessFunction(this);
					int by = X509TbsCertificate.UniqueIdVersion;
					
					// Reports through LogManager.GenerateFile and returns null instead of
					// encoding a field the declared version cannot carry.
					if (bi < by)
					{
						string @do = ToolboxLoader.ProcessFunction(75463);
						LogManager.Error(@do);
						return null;
					}
				}
				
				// Extensions get their own check after the unique identifier check, so a single
				// call logs at most one message before returning null.
				ProjectDesigner @if = FileFactoryConditionAttribute.ProcessFunction(this);
				
				if (@if != null)
				{
					int @in = SolutionStreamConditionAttribute.ProcessFunction(this);
					int @is = X509TbsCertificate.ExtensionsVersion;
					
					if (@in < @is)
					{
						string on = ToolboxLoader.ProcessFunction(75621);
						LogManager.Error(on);
						return null;
					}
				}
			}
			
			// Elements are collected in output order and turned into an array only at the end, so
			// absent optional items leave no gaps.
			List<Asn1Element> @or = SelectionSiteConditionAttribute.ProcessFunction();
			List<Asn1Element> e = @or;
			bool @add = StubFactoryConditionAttribute.ProcessFunction(this);
			
			// Uses the same condition as the checks above; when it is false, the version goes in
			// as an integer through the Asn1IntegerElement overload, which adds tag [0].
			if (!@add)
			{
				List<Asn1Element> @and = e;
				int buf = SolutionStreamConditionAttribute.ProcessFunction(this);
				Asn1IntegerElement bzl = Asn1IntegerElement.FromValue((long)buf);
				DockingPaneScope<Asn1IntegerElement> bzm = ProcessFunction(bzl);
				ActivityTreeConditionAttribute.ProcessFunction(@and, bzm);
			}
			
			// The six mandatory items follow. A method is called on the algorithm, issuer,
			// validity, subject and key info values, so a null in any of them throws instead of
			// returning null.
			List<Asn1Element> bzn = e;
			byte[] bzo = QueueType.QuoteSymbol(this);
			ActivityTreeConditionAttribute.ProcessFunction(bzn, new Asn1IntegerElement(bzo));
			List<Asn1Element> bzp = e;
			X509AlgorithmIdentifier bzq = DockingPaneSettings.QuoteSymbol(this);
			Asn1SequenceElement bzr = bzq.ProcessFunction();
			ActivityTreeConditionAttribute.ProcessFunction(bzp, bzr);
			List<Asn1Element> bzs = e;
			PluginToken bzt = ImageStream.QuoteSymbol(this);
			Asn1Element bzu = bzt.Encode();
			ActivityTreeConditionAttribute.ProcessFunction(bzs, bzu);
			List<Asn1Element> bzv = e;
			AssistantFactory bzw = AddinProvider.QuoteSymbol(this);
			Asn1SequenceElement bzx = bzw.ProcessFunction();
			ActivityTreeConditionAttribute.ProcessFunction(bzv, bzx);
			List<Asn1Element> bzy = e;
			PluginToken bzz = ProcessOptions.QuoteSymbol(this);
			Asn1Element caa = bzz.Encode();
			ActivityTreeConditionAttribute.ProcessFunction(bzy, caa);
			List<Asn1Element> cab = e;
			WindowStream cac = Aspect.QuoteSymbol(this);
			Asn1SequenceElement cad = cac.ProcessFunction();
			ActivityTreeConditionAttribute.ProcessFunction(cab, cad);
			// Each optional value is read once to test for null and again to encode it.
			byte[] cae = DomainSettingsConditionAttribute.ProcessFunction(this);
			
			// Each optional trailing item that is present is written, in a fixed order: issuer
			// identifier, then subject identifier, then extensions.
			if (cae != null)
			{
				List<Asn1Element> caf = e;
				byte[] cag = DomainSettingsConditionAttribute.ProcessFunction(this);
				MenuLoader cah = MenuLoader.HideForm(cag);
				BitmapContext<MenuLoader> cai = ProcessFunction(cah);
				ActivityTreeConditionAttribute.ProcessFunction(caf, cai);
			}
			
			byte[] caj = BookmarkServiceConditionAttribute.ProcessFunction(this);
			
			if (caj != null)
			{
				List<Asn1Element> cak = e;
				byte[] cal = BookmarkServiceConditionAttribute.ProcessFunction(this);
				MenuLoader cam = MenuLoader.HideForm(cal);
				BitmapContext<MenuLoader> can = QuoteSymbol(cam);
				ActivityTreeConditionAttribute.ProcessFunction(cak, can);
			}
			
			ProjectDesigner cao = FileFactoryConditionAttribute.ProcessFunction(this);
			
			if (cao != null)
			{
				List<Asn1Element> cap = e;
				ProjectDesigner caq = FileFactoryConditionAttribute.ProcessFunction(this);
				Asn1SequenceElement car = caq.ProcessFunction();
				DockingPaneScope<Asn1SequenceElement> cas = ProcessFunction(car);
				ActivityTreeConditionAttribute.ProcessFunction(cap, cas);
			}
			
			Asn1Element[] cat = PartitionFactoryConditionAttribute.ProcessFunction(e);
			return new Asn1SequenceElement(cat);
		}

		public static X509TbsCertificate Decode(Asn1Element e)
		{
			Asn1SequenceElement bi = OptionsServiceActionInfo.ProcessFunction(e);
			Asn1SequenceElement o = bi;
			
			if (o == null)
			{
				return null;
			}
			
			Asn1Element[] by = ProjectConditionAttribute.QuoteSymbol(o);
			nuint @do = FileLoaderActionInfo.ProcessFunction(by);
			
			// A sequence shorter than a fixed minimum is rejected before any field is read; a
			// longer one is accepted, and its extra elements are read as optional items.
			if ((int)@do < StreamCollection.ProcessFunction(33464))
			{
				return null;
			}
			
			X509TbsCertificate p = new X509TbsCertificate();
			int @as = StreamCollection.ProcessFunction(33468);
			Asn1Element[] @if = ProjectConditionAttribute.QuoteSymbol(o);
			Asn1TaggedElement @in = WindowServiceActionInfo.ProcessFunction(@if[StreamCollection.ProcessFunction(33472)]);
			
			// The version is taken only when this element is tagged and the integer check also
			// succeeds. In both other cases AspectFactoryConditionAttribute gets the same flag
			// value and the cursor stays put, so the serial number is read from that same
			// position.
			if (@in != null)
			{
				Asn1Element[] @is = ProjectConditionAttribute.QuoteSymbol(o);
				Asn1IntegerElement on = QueueStreamActionInfo.ProcessFunction(@is[StreamCollection.ProcessFunction(33476)]);
				
				if (on != null)
				{
					X509TbsCertificate @or = p;
					Asn1Element[] @add = ProjectConditionAttribute.QuoteSymbol(o);
					int @and = @as;
					@as = @and + StreamCollection.ProcessFunction(33480);
					// Reads at the old index after the cursor has moved on to the next field; this
					// read-then-advance pattern repeats for every field below.
					Asn1Element buf = X509TbsCertificate.Unwrap(@add[@and]);
					Asn1IntegerElement bzl = PluginSetActionInfo.ProcessFunction(buf);
					long bzm = bzl.Value;
					PaneSet.ProcessFunction(@or, (int)bzm);
				}
				else
				{
					AspectFactoryConditionAttribute.ProcessFunction(p, StreamCollection.ProcessFunction(33484) != 0);
				}
			}
			else
			{
				AspectFactoryConditionAttribute.ProcessFunction(p, StreamCollection.ProcessFunction(33484) != 0);
			}
			
			// The mandatory fields come in a fixed order: serial number bytes, signature
			// algorithm, issuer, validity, subject and public key info, each stored through its
			// own helper.
			X509TbsCertificate bzn = p;
			Asn1Element[] bzo = ProjectConditionAttribute.QuoteSymbol(o);
			int bzp = @as;
			@as = bzp + StreamCollection.ProcessFunction(33488);
			Asn1IntegerElement bzq = PluginSetActionInfo.ProcessFunction(bzo[bzp]);
			byte[] bzr = bzq.Bytes;
			PartitionSerializer.ProcessFunction(bzn, bzr);
			X509TbsCertificate bzs = p;
			Asn1Element[] bzt = ProjectConditionAttribute.QuoteSymbol(o);
			int bzu = @as;
			@as = bzu + StreamCollection.ProcessFunction(33492);
			X509AlgorithmIdentifier bzv = X509AlgorithmIdentifier.ProcessFunction(bzt[bzu]);
			BookmarkAttribute.ProcessFunction(bzs, bzv);
			X509TbsCertificate bzw = p;
			Asn1Element[] bzx = ProjectConditionAttribute.QuoteSymbol(o);
			int bzy = @as;
			@as = bzy + StreamCollection.ProcessFunction(33496);
			PluginToken bzz = PluginToken.Decode(bzx[bzy]);
			OutlineStack.ProcessFunction(bzw, bzz);
			X509TbsCertificate caa = p;
			Asn1Element[] cab = ProjectConditionAttribute.QuoteSymbol(o);
			int cac = @as;
			@as = cac + StreamCollection.ProcessFunction(33500);
			AssistantFactory cad = AssistantFactory.ProcessFunction(cab[cac]);
			DriveCollection.ProcessFunction(caa, cad);
			X509TbsCertificate cae = p;
			Asn1Element[] caf = ProjectConditionAttribute.QuoteSymbol(o);
			int cag = @as;
			@as = cag + StreamCollection.ProcessFunction(33504);
			PluginToken cah = PluginToken.Decode(caf[cag]);
			Jalrora.Core.Image.ProcessFunction(cae, cah);
			X509TbsCertificate cai = p;
			Asn1Element[] caj = ProjectConditionAttribute.QuoteSymbol(o);
			int cak = @as;
			@as = cak + StreamCollection.ProcessFunction(33508);
			WindowStream cal = WindowStream.ProcessFunction(caj[cak]);
			TemplateManager.ProcessFunction(cai, cal);
			Asn1Element[] cam = ProjectConditionAttribute.QuoteSymbol(o);
			nuint can = FileLoaderActionInfo.ProcessFunction(cam);
			
			// An optional slot is indexed only after the element count is checked. Example: a
			// sequence that ends with one extensions item, for which NodeTableActionInfo yields
			// null, sets the extensions in this first slot, and the later checks fail because the
			// count is no longer above the cursor.
			if ((int)can > @as)
			{
				Asn1Element[] cao = ProjectConditionAttribute.QuoteSymbol(o);
				// When NodeTableActionInfo yields a MenuLoader, the item's bytes are stored
				// through ViewTokenConditionAttribute; otherwise this slot is parsed as
				// extensions.
				MenuLoader cap = NodeTableActionInfo.ProcessFunction(cao[@as]);
				
				if (cap != null)
				{
					X509TbsCertificate caq = p;
					Asn1Element[] car = ProjectConditionAttribute.QuoteSymbol(o);
					Asn1Element cas = X509TbsCertificate.Unwrap(car[@as]);
					MenuLoader cat = RegistryListActionInfo.ProcessFunction(cas);
					byte[] cau = cat.Bytes;
					ViewTokenConditionAttribute.ProcessFunction(caq, cau);
				}
				else
				{
					X509TbsCertificate cav = p;
					Asn1Element[] caw = ProjectConditionAttribute.QuoteSymbol(o);
					Asn1Element cax = X509TbsCertificate.Unwrap(caw[@as]);
					ProjectDesigner cay = ProjectDesigner.ProcessFunction(cax);
					ReferenceSerializerConditionAttribute.ProcessFunction(cav, cay);
				}
				
				@as = @as + StreamCollection.ProcessFunction(33512);
			}
			
			Asn1Element[] caz = ProjectConditionAttribute.QuoteSymbol(o);
			nuint cba = FileLoaderActionInfo.ProcessFunction(caz);
			
			// The second slot follows the same rule and stores bytes through
			// WindowManagerConditionAttribute; the cursor moves only for slots that were present.
			if ((int)cba > @as)
			{
				Asn1Element[] cbb = ProjectConditionAttribute.QuoteSymbol(o);
				MenuLoader cbc = NodeTableActionInfo.ProcessFunction(cbb[@as]);
				
				if (cbc != null)
				{
					X509TbsCertificate cbd = p;
					Asn1Element[] cbe = ProjectConditionAttribute.QuoteSymbol(o);
					Asn1Element cbf = X509TbsCertificate.Unwrap(cbe[@as]);
					MenuLoader cbg = RegistryListActionInfo.ProcessFunction(cbf);
					byte[] cbh = cbg.Bytes;
					WindowManagerConditionAttribute.ProcessFunction(cbd, cbh);
				}
				else
				{
					X509TbsCertificate cbi = p;
					Asn1Element[] cbj = ProjectConditionAttribute.QuoteSymbol(o);
					Asn1Element cbk = X509TbsCertificate.Unwrap(cbj[@as]);
					ProjectDesigner cbl = ProjectDesigner.ProcessFunction(cbk);
					ReferenceSerializerConditionAttribute.ProcessFunction(cbi, cbl);
				}
				
				@as = @as + StreamCollection.ProcessFunction(33516);
			}
			
			Asn1Element[] cbm = ProjectConditionAttribute.QuoteSymbol(o);
			nuint cbn = FileLoaderActionInfo.ProcessFunction(cbm);
			
			// The third slot is always parsed as extensions, matching their last place in Encode's
			// order.
			if ((int)cbn > @as)
			{
				X509TbsCertificate cbo = p;
				Asn1Element[] cbp = ProjectConditionAttribute.QuoteSymbol(o);
				Asn1Element cbq = X509TbsCertificate.Unwrap(cbp[@as]);
				ProjectDesigner cbr = ProjectDesigner.ProcessFunction(cbq);
				ReferenceSerializerConditionAttribute.ProcessFunction(cbo, cbr);
				@as = @as + StreamCollection.ProcessFunction(33520);
			}
			
			// Called last, after every field is set, with the element that was passed in.
			WindowScopeConditionAttribute.ProcessFunction(p, e);
			return p;
		}

		/// <summary>
		/// A null value gives null instead of a wrapper; otherwise the tag number e and a fixed
		/// second argument go to the BitmapContext constructor.
		/// </summary>
		private static BitmapContext<A> WrapContext<A>(int e, A o)
			where A : Asn1Element
		{
			if ((object)o == null)
			{
				return null;
			}
			
			return new BitmapContext<A>(e, StreamCollection.ProcessFunction(33540), o);
		}

		/// <summary>
		/// Follows the same null rule as WrapContext but builds a DockingPaneScope, which Encode
		/// uses for the version and the extensions.
		/// </summary>
		private static DockingPaneScope<A> WrapScope<A>(int e, A o)
			where A : Asn1Element
		{
			if ((object)o == null)
			{
				return null;
			}
			
			return new DockingPaneScope<A>(e, StreamCollection.ProcessFunction(33544), o);
		}

		/// <summary>
		/// Returns null when the element is not tagged. Otherwise it parses the bytes that
		/// TextFileListConditionAttribute.QuoteSymbol takes from the tag as a new element, so
		/// callers get the inner value and not the wrapper.
		/// </summary>
		private static Asn1Element Unwrap(Asn1Element e)
		{
			Asn1TaggedElement p = WindowServiceActionInfo.ProcessFunction(e);
			Asn1TaggedElement o = p;
			
			if (o == null)
			{
				return null;
			}
			
			byte[] @as = TextFileListConditionAttribute.QuoteSymbol(o);
			Asn1Element bi = Asn1Element.Parse(@as);
			return bi;
		}

		/// <summary>
		/// Explicit context tag [0] around the version number.
		/// </summary>
		private static DockingPaneScope<Asn1IntegerElement> ProcessFunction(Asn1IntegerElement e)
		{
			// The overload is picked by argument type: Encode passes the integer version here,
			// MenuLoader values to the [1] and [2] wrappers, and the extensions sequence to the
			// [3] one.
			return WrapScope(0, e);
		}

		/// <summary>
		/// Implicit context tag [1]: the issuer unique identifier.
		/// </summary>
		private static BitmapContext<MenuLoader> ProcessFunction(MenuLoader e)
		{
			return WrapContext(1, e);
		}

		/// <summary>
		/// Implicit context tag [2]: the subject unique identifier.
		/// </summary>
		private static BitmapContext<MenuLoader> QuoteSymbol(MenuLoader e)
		{
			return WrapContext(2, e);
		}

		/// <summary>
		/// Explicit context tag [3] around the extensions sequence.
		/// </summary>
		private static DockingPaneScope<Asn1SequenceElement> ProcessFunction(Asn1SequenceElement e)
		{
			return WrapScope(3, e);
		}

		/// The version written into generated certificates (v3).
		/// </summary>
		public static int HideForm => ExtensionsVersion;
	}
}
