/*
 * Holds a key record made of eight integer byte arrays plus a version number, and converts it to
 * and from an ASN.1 sequence of integers. Seven of the arrays go through AddPadding when set and
 * through TrimPadding when read, so the fields may hold a padded form while callers see the
 * trimmed one. The public exponent is the exception and is stored and returned unchanged. The
 * static decoder feeds every integer back through the same setters, so a decoded instance is
 * padded the same way as one built by the eight-argument constructor.
 */
using System;
using System.Runtime.CompilerServices;

namespace Jalrora.Core
{
	internal sealed class PartitionInvoker
	{
		/// <summary>
		/// This field holds the form that AddPadding returned, and get_ProcessFunction gives it
		/// back trimmed. The same holds for each array field below except publicExponent.
		/// </summary>
		private byte[] modulus;

		/// <summary>
		/// The only array with no padding step; its accessors store and return exactly what they
		/// are given.
		/// </summary>
		private byte[] publicExponent;

		private byte[] privateExponent;

		private byte[] prime1;

		private byte[] prime2;

		private byte[] exponent1;

		private byte[] exponent2;

		private byte[] coefficient;

		private int version;

		public int Version
		{
			get
			{
				return version;
			}
			set
			{
				version = value;
			}
		}

		/// <summary>
		/// When TrimPadding's test fails, this returns the stored array itself rather than a copy,
		/// so changes made by a caller reach the field.
		/// </summary>
		[SpecialName]
		public byte[] get_ProcessFunction()
		{
			byte[] value = TrimPadding(modulus);
			return value;
		}

		/// <summary>
		/// The setter and getter are not exact inverses. A length that fails AddPadding's test is
		/// stored as given, and TrimPadding strips only when its own length test and zero-byte test
		/// both pass.
		/// </summary>
		[SpecialName]
		public void set_ProcessFunction(byte[] value)
		{
			modulus = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_QuoteSymbol()
		{
			return publicExponent;
		}

		[SpecialName]
		public void set_QuoteSymbol(byte[] value)
		{
			publicExponent = value;
		}

		[SpecialName]
		public byte[] get_HideForm()
		{
			byte[] value = TrimPadding(privateExponent);
			return value;
		}

		[SpecialName]
		public void set_HideForm(byte[] value)
		{
			privateExponent = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_GenerateFile()
		{
			byte[] value = TrimPadding(prime1);
			return value;
		}

		[SpecialName]
		public void set_GenerateFile(byte[] value)
		{
			prime1 = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_RemoveServer()
		{
			byte[] value = TrimPadding(prime2);
			return value;
		}

		[SpecialName]
		public void set_RemoveServer(byte[] value)
		{
			prime2 = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_QuoteDockingPane()
		{
			byte[] value = TrimPadding(exponent1);
			return value;
		}

		[SpecialName]
		public void set_QuoteDockingPane(byte[] value)
		{
			exponent1 = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_ExitIcon()
		{
			byte[] value = TrimPadding(exponent2);
			return value;
		}

		[SpecialName]
		public void set_ExitIcon(byte[] value)
		{
			exponent2 = AddPadding(value);
		}

		[SpecialName]
		public byte[] get_UpdateControl()
		{
			byte[] value = TrimPadding(coefficient);
			return value;
		}

		[SpecialName]
		public void set_UpdateControl(byte[] value)
		{
			coefficient = AddPadding(value);
		}

		/// <summary>
		/// Every instance starts with this call, which passes the instance and a fixed
		/// StreamCollection value to XmlFileEditorConditionAttribute.ProcessFunction. This includes
		/// instances built by the eight-argument constructor and by the decoder.
		/// </summary>
		public PartitionInvoker()
		{
			XmlFileEditorConditionAttribute.ProcessFunction(this, StreamCollection.ProcessFunction(33360));
		}

		/// <summary>
		/// Runs the parameterless constructor first, then stores each argument through its setter,
		/// so every argument except the public exponent goes through AddPadding.
		/// </summary>
		public PartitionInvoker(byte[] modulusValue, byte[] publicExponentValue, byte[] privateExponentValue, byte[] prime1Value, byte[] prime2Value, byte[] exponent1Value, byte[] exponent2Value, byte[] coefficientValue)
			: this()
		{
			set_ProcessFunction(modulusValue);
			set_QuoteSymbol(publicExponentValue);
			set_HideForm(privateExponentValue);
			set_GenerateFile(prime1Value);
			set_RemoveServer(prime2Value);
			set_QuoteDockingPane(exponent1Value);
			set_ExitIcon(exponent2Value);
			set_UpdateControl(coefficientValue);
		}

		/// <summary>
		/// Strips only when two conditions hold: the length leaves a set remainder modulo a
		/// StreamCollection value, and the byte at a set position is zero. In that case the result
		/// is PathEditor.CloneMenuItem applied with a StreamCollection offset; otherwise the input
		/// array is returned.
		/// </summary>
		private static byte[] TrimPadding(byte[] value)
		{
			int length = (int)FileAttributeConditionAttribute.ProcessFunction(value);
			if (length % StreamCollection.ProcessFunction(33240) == StreamCollection.ProcessFunction(33244) && value[StreamCollection.ProcessFunction(33248)] == 0)
			{
				byte[] trimmed = PathEditor.CloneMenuItem(value, StreamCollection.ProcessFunction(33252));
				value = trimmed;
			}
			return value;
		}

		/// <summary>
		/// Pads only when the length is an exact multiple of a StreamCollection value. It then
		/// allocates a buffer longer by another such value, writes a fixed byte at one position and
		/// copies all input bytes in at a target offset. Any other length is returned as the same
		/// array.
		/// </summary>
		private static byte[] AddPadding(byte[] value)
		{
			int length = (int)FileAttributeConditionAttribute.ProcessFunction(value);
			if (length % StreamCollection.ProcessFunction(33256) == 0)
			{
				byte[] padded = ActivatorTypeConditionAttribute.ProcessFunction(length + StreamCollection.ProcessFunction(33260));
				padded[StreamCollection.ProcessFunction(33264)] = (byte)StreamCollection.ProcessFunction(33268);
				int sourceIndex = StreamCollection.ProcessFunction(33272);
				int targetIndex = StreamCollection.ProcessFunction(33276);
				PathEditor.bjm(value, sourceIndex, padded, targetIndex, length);
				value = padded;
			}
			return value;
		}

		/// <summary>
		/// Writes the stored fields directly rather than through the getters, so the integers carry
		/// any padding that AddPadding added. Only the version is built with
		/// Asn1IntegerElement.FromValue.
		/// </summary>
		public Asn1SequenceElement ProcessFunction()
		{
			Asn1Element[] elements = FunctionServiceActionInfo.ProcessFunction(StreamCollection.ProcessFunction(33280));
			int versionIndex = StreamCollection.ProcessFunction(33284);
			int versionValue = LineLoaderConditionAttribute.ProcessFunction(this);
			Asn1IntegerElement encodedVersion = Asn1IntegerElement.FromValue(versionValue);
			elements[versionIndex] = encodedVersion;
			elements[StreamCollection.ProcessFunction(33288)] = new Asn1IntegerElement(modulus);
			elements[StreamCollection.ProcessFunction(33292)] = new Asn1IntegerElement(publicExponent);
			elements[StreamCollection.ProcessFunction(33296)] = new Asn1IntegerElement(privateExponent);
			elements[StreamCollection.ProcessFunction(33300)] = new Asn1IntegerElement(prime1);
			elements[StreamCollection.ProcessFunction(33304)] = new Asn1IntegerElement(prime2);
			elements[StreamCollection.ProcessFunction(33308)] = new Asn1IntegerElement(exponent1);
			elements[StreamCollection.ProcessFunction(33312)] = new Asn1IntegerElement(exponent2);
			elements[StreamCollection.ProcessFunction(33316)] = new Asn1IntegerElement(coefficient);
			return new Asn1SequenceElement(elements);
		}

		/// <summary>
		/// Returns null before reading any element when the node does not convert to a sequence or
		/// holds a different number of elements than expected.
		/// </summary>
		public static PartitionInvoker ProcessFunction(Asn1Element node)
		{
			Asn1SequenceElement sequence = OptionsServiceActionInfo.ProcessFunction(node);
			if (sequence == null)
			{
				return null;
			}
			int count = (int)FileLoaderActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence));
			if (count != StreamCollection.ProcessFunction(33320))
			{
				return null;
			}
			PartitionInvoker result = new PartitionInvoker();
			Asn1IntegerElement versionNode = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33324)]);
			long versionValue = versionNode.Value;
			XmlFileEditorConditionAttribute.QuoteSymbol(result, (int)versionValue);
			Asn1IntegerElement modulusNode = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33328)]);
			// Each integer's bytes come from get_HideForm and are passed to the matching setter,
			// so the decoded fields are padded exactly as the constructor would pad them.
			byte[] modulusValue = modulusNode.get_HideForm();
			result.set_ProcessFunction(modulusValue);
			Asn1IntegerElement publicExponentNode = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33332)]);
			byte[] publicExponentValue = publicExponentNode.get_HideForm();
			result.set_QuoteSymbol(publicExponentValue);
			Asn1IntegerElement privateExponentNode = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33336)]);
			byte[] privateExponentValue = privateExponentNode.get_HideForm();
			result.set_HideForm(privateExponentValue);
			Asn1IntegerElement prime1Node = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33340)]);
			byte[] prime1Value = prime1Node.get_HideForm();
			result.set_GenerateFile(prime1Value);
			Asn1IntegerElement prime2Node = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33344)]);
			byte[] prime2Value = prime2Node.get_HideForm();
			result.set_RemoveServer(prime2Value);
			Asn1IntegerElement exponent1Node = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33348)]);
			byte[] exponent1Value = exponent1Node.get_HideForm();
			result.set_QuoteDockingPane(exponent1Value);
			Asn1IntegerElement exponent2Node = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33352)]);
			byte[] exponent2Value = exponent2Node.get_HideForm();
			result.set_ExitIcon(exponent2Value);
			Asn1IntegerElement coefficientNode = PluginSetActionInfo.ProcessFunction(ProjectConditionAttribute.QuoteSymbol(sequence)[StreamCollection.ProcessFunction(33356)]);
			byte[] coefficientValue = coefficientNode.get_HideForm();
			result.set_UpdateControl(coefficientValue);
			return result;
		}
	}
}
