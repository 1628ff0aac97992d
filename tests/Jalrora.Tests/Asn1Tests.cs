using System.Linq;
using Jalrora.Core;
using Xunit;

namespace Jalrora.Tests
{
	/// <summary>
	/// DER elements (Asn1Element and its element kinds) as X.509 uses them.
	/// </summary>
	public class Asn1Tests
	{
		[Fact]
		public void SequenceOfX509PiecesEncodesAsDerAndDecodesBack()
		{
			Asn1SequenceElement sequence = new Asn1SequenceElement(new Asn1Element[]
			{
				Asn1IntegerElement.FromValue(5),
				new Asn1BooleanElement(true),
				new Asn1NullElement(),
				new Asn1ObjectIdentifierElement(new long[] { 1, 2, 840, 113549, 1, 1, 11 }), // sha256WithRSAEncryption
				new Asn1PrintableStringElement("US"),
				new Asn1Utf8StringElement("\u00e9"),
			});
			byte[] der = StunTests.Hex("301b" + "020105" + "0101ff" + "0500" + "06092a864886f70d01010b" + "13025553" + "0c02c3a9");
			Assert.Equal(der, Asn1Element.Encode(sequence));

			Asn1SequenceElement parsed = Assert.IsType<Asn1SequenceElement>(Asn1Element.Parse(der));
			Assert.Equal(6, parsed.Values.Length);
			Assert.Equal(5L, Assert.IsType<Asn1IntegerElement>(parsed.Values[0]).Value);
			Assert.True(Assert.IsType<Asn1BooleanElement>(parsed.Values[1]).Value);
			Assert.IsType<Asn1NullElement>(parsed.Values[2]);
			Assert.Equal(new long[] { 1, 2, 840, 113549, 1, 1, 11 }, Assert.IsType<Asn1ObjectIdentifierElement>(parsed.Values[3]).Values);
			Assert.Equal("US", Assert.IsType<Asn1PrintableStringElement>(parsed.Values[4]).Value);
			Assert.Equal("\u00e9", Assert.IsType<Asn1Utf8StringElement>(parsed.Values[5]).Value);
			Assert.Equal(der, parsed.SourceData);

			// The other string kind of the same family also comes back as itself.
			Asn1VisibleStringElement visible = Assert.IsType<Asn1VisibleStringElement>(Asn1Element.Parse(Asn1Element.Encode(new Asn1VisibleStringElement("id"))));
			Assert.Equal("id", visible.Value);
		}

		[Fact]
		public void IntegersAndLengthsTakeTheirMinimalForms()
		{
			Assert.Equal(StunTests.Hex("02020080"), Asn1Element.Encode(Asn1IntegerElement.FromValue(128)));
			Assert.Equal(StunTests.Hex("0202ff7f"), Asn1Element.Encode(Asn1IntegerElement.FromValue(-129)));
			Assert.Equal(-129L, Assert.IsType<Asn1IntegerElement>(Asn1Element.Parse(StunTests.Hex("0202ff7f"))).Value);

			// A 200-byte value takes the long length form: 0x81 then one length byte.
			string text = new string('a', 200);
			byte[] der = Asn1Element.Encode(new Asn1Utf8StringElement(text));
			Assert.Equal(StunTests.Hex("0c81c8"), der.Take(3));
			Assert.Equal(text, Assert.IsType<Asn1Utf8StringElement>(Asn1Element.Parse(der)).Value);
			Assert.Equal(text, Assert.IsType<Asn1Utf8StringElement>(Asn1Element.Parse(StunTests.Hex("0c8200c8").Concat(der.Skip(3)).ToArray())).Value);
		}

		[Fact]
		public void MalformedOrUnknownElementsAreHandled()
		{
			// A declared length past the end of the data is rejected.
			Assert.Null(Asn1Element.Parse(StunTests.Hex("0c05616263")));
			// So is a tag with no length field after it.
			Assert.Null(Asn1Element.Parse(StunTests.Hex("30")));
			// A sequence with a broken element is rejected as a whole.
			Assert.Null(Asn1Element.Parse(StunTests.Hex("3005" + "020105" + "02")));
			// A context-specific tag, as X.509 uses for [0] version, is kept generically.
			int length;
			Asn1Element explicitVersion = Asn1Element.Parse(StunTests.Hex("a003020102ff"), 0, out length);
			Assert.IsType<Asn1TaggedElement>(explicitVersion);
			Assert.Equal(5, length);
			Assert.Equal(StunTests.Hex("a003020102"), Asn1Element.Encode(explicitVersion));
		}

		[Fact]
		public void V3TbsArcZeroAndIndefiniteLengthsDecode()
		{
			string name = "300c310a30080603550403" + "0c0161"; // CN=a
			byte[] tbs = StunTests.Hex("306f" + "a003020102" + "020105" + "300d06092a864886f70d01010b0500" + name
				+ "301e170d3236303130313030303030305a170d3237303130313030303030305a" + name
				+ "301a300d06092a864886f70d01010105000309003006020103020103");
			X509TbsCertificate decoded = X509TbsCertificate.Decode(Asn1Element.Parse(tbs));
			Assert.Equal(X509TbsCertificate.ExtensionsVersion, decoded.Version);
			Assert.Equal(new byte[] { 5 }, decoded.SerialNumber);

			// Both unique identifiers, when set, are written after the public key, as [1] and [2].
			decoded.IssuerUniqueId = new byte[] { 1 };
			decoded.SubjectUniqueId = new byte[] { 2 };
			Asn1Element[] written = decoded.Encode().Values;
			Assert.Equal(9, written.Length);
			Assert.Equal(StunTests.Hex("8102000182020002"), Asn1Element.Encode(written[7]).Concat(Asn1Element.Encode(written[8])));

			// The certificate policy anyPolicy, 2.5.29.32.0, ends in an arc of zero.
			byte[] oid = Asn1Element.Encode(new Asn1ObjectIdentifierElement(new long[] { 2, 5, 29, 32, 0 }));
			Assert.Equal(StunTests.Hex("0604551d2000"), oid);
			Assert.Equal(new long[] { 2, 5, 29, 32, 0 }, Assert.IsType<Asn1ObjectIdentifierElement>(Asn1Element.Parse(oid)).Values);

			// An indefinite length ends with two zero bytes that belong to its element, not to the parent.
			Asn1SequenceElement outer = Assert.IsType<Asn1SequenceElement>(Asn1Element.Parse(StunTests.Hex("300a" + "3080" + "020105" + "0000" + "020106")));
			Assert.Equal(2, outer.Values.Length);
			Assert.Equal(6L, Assert.IsType<Asn1IntegerElement>(outer.Values[1]).Value);
		}
	}
}
