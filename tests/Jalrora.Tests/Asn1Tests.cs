using System.Linq;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// DER elements (DirectoryResolver and its element kinds) as X.509 uses them.
	/// </summary>
	public class Asn1Tests
	{
		[Fact]
		public void SequenceOfX509PiecesEncodesAsDerAndDecodesBack()
		{
			ContextSettings sequence = new ContextSettings(new DirectoryResolver[]
			{
				DialogStack.HideForm(5),
				new ToolbarEventArgs(true),
				new GroupStream(),
				new ImageService(new long[] { 1, 2, 840, 113549, 1, 1, 11 }), // sha256WithRSAEncryption
				new GroupOptions("US"),
				new ContextSerializer("\u00e9"),
			});
			byte[] der = StunTests.Hex("301b" + "020105" + "0101ff" + "0500" + "06092a864886f70d01010b" + "13025553" + "0c02c3a9");
			Assert.Equal(der, DirectoryResolver.HideForm(sequence));

			ContextSettings parsed = Assert.IsType<ContextSettings>(DirectoryResolver.GenerateFile(der));
			Assert.Equal(6, parsed.Values.Length);
			Assert.Equal(5L, Assert.IsType<DialogStack>(parsed.Values[0]).Value);
			Assert.True(Assert.IsType<ToolbarEventArgs>(parsed.Values[1]).Value);
			Assert.IsType<GroupStream>(parsed.Values[2]);
			Assert.Equal(new long[] { 1, 2, 840, 113549, 1, 1, 11 }, Assert.IsType<ImageService>(parsed.Values[3]).Values);
			Assert.Equal("US", Assert.IsType<GroupOptions>(parsed.Values[4]).Value);
			Assert.Equal("\u00e9", Assert.IsType<ContextSerializer>(parsed.Values[5]).Value);
			Assert.Equal(der, parsed.SourceData);

			// The other string kind of the same family also comes back as itself.
			PathHelper visible = Assert.IsType<PathHelper>(DirectoryResolver.GenerateFile(DirectoryResolver.HideForm(new PathHelper("id"))));
			Assert.Equal("id", visible.Value);
		}

		[Fact]
		public void IntegersAndLengthsTakeTheirMinimalForms()
		{
			Assert.Equal(StunTests.Hex("02020080"), DirectoryResolver.HideForm(DialogStack.HideForm(128)));
			Assert.Equal(StunTests.Hex("0202ff7f"), DirectoryResolver.HideForm(DialogStack.HideForm(-129)));
			Assert.Equal(-129L, Assert.IsType<DialogStack>(DirectoryResolver.GenerateFile(StunTests.Hex("0202ff7f"))).Value);

			// A 200-byte value takes the long length form: 0x81 then one length byte.
			string text = new string('a', 200);
			byte[] der = DirectoryResolver.HideForm(new ContextSerializer(text));
			Assert.Equal(StunTests.Hex("0c81c8"), der.Take(3));
			Assert.Equal(text, Assert.IsType<ContextSerializer>(DirectoryResolver.GenerateFile(der)).Value);
			Assert.Equal(text, Assert.IsType<ContextSerializer>(DirectoryResolver.GenerateFile(StunTests.Hex("0c8200c8").Concat(der.Skip(3)).ToArray())).Value);
		}

		[Fact]
		public void MalformedOrUnknownElementsAreHandled()
		{
			// A declared length past the end of the data is rejected.
			Assert.Null(DirectoryResolver.GenerateFile(StunTests.Hex("0c05616263")));
			// So is a tag with no length field after it.
			Assert.Null(DirectoryResolver.GenerateFile(StunTests.Hex("30")));
			// A sequence with a broken element is rejected as a whole.
			Assert.Null(DirectoryResolver.GenerateFile(StunTests.Hex("3005" + "020105" + "02")));
			// A context-specific tag, as X.509 uses for [0] version, is kept generically.
			int length;
			DirectoryResolver explicitVersion = DirectoryResolver.HideForm(StunTests.Hex("a003020102ff"), 0, out length);
			Assert.IsType<ActivatorList>(explicitVersion);
			Assert.Equal(5, length);
			Assert.Equal(StunTests.Hex("a003020102"), DirectoryResolver.HideForm(explicitVersion));
		}

		[Fact]
		public void V3TbsArcZeroAndIndefiniteLengthsDecode()
		{
			string name = "300c310a30080603550403" + "0c0161"; // CN=a
			byte[] tbs = StunTests.Hex("306f" + "a003020102" + "020105" + "300d06092a864886f70d01010b0500" + name
				+ "301e170d3236303130313030303030305a170d3237303130313030303030305a" + name
				+ "301a300d06092a864886f70d01010105000309003006020103020103");
			ConfigTree decoded = ConfigTree.ProcessFunction(DirectoryResolver.GenerateFile(tbs));
			Assert.Equal(ConfigTree.ExtensionsVersion, decoded.Version);
			Assert.Equal(new byte[] { 5 }, decoded.SerialNumber);

			// The certificate policy anyPolicy, 2.5.29.32.0, ends in an arc of zero.
			byte[] oid = DirectoryResolver.HideForm(new ImageService(new long[] { 2, 5, 29, 32, 0 }));
			Assert.Equal(StunTests.Hex("0604551d2000"), oid);
			Assert.Equal(new long[] { 2, 5, 29, 32, 0 }, Assert.IsType<ImageService>(DirectoryResolver.GenerateFile(oid)).Values);

			// An indefinite length ends with two zero bytes that belong to its element, not to the parent.
			ContextSettings outer = Assert.IsType<ContextSettings>(DirectoryResolver.GenerateFile(StunTests.Hex("300a" + "3080" + "020105" + "0000" + "020106")));
			Assert.Equal(2, outer.Values.Length);
			Assert.Equal(6L, Assert.IsType<DialogStack>(outer.Values[1]).Value);
		}
	}
}
