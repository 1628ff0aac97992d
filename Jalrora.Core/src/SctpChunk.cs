/*
 * Base class for the chunk types. It holds the type code and an unrecognized flag, offers two bit
 * tests on the type byte, and requires each subclass to serialize itself. The static Parse copies
 * the buffer from offset onward and compares bytes of the copy with NodeProvider codes in a fixed
 * order. The copy goes to the first parser that matches, and a byte that matches nothing is logged
 * and handed to ReferenceSite.QuoteSymbol. Each parser sets length to the number of bytes it
 * consumed.
 */
using System;

namespace Jalrora.Core;

internal abstract class SctpChunk
{
	protected int chunkType;

	private bool unrecognized;

	public int TypeValue => chunkType;

	public bool IsTypeFlagSet
	{
		get
		{
			// Masks the low byte of the type and compares it with a looked-up value. That result
			// becomes 1 or 0 and is compared with a third value, so whether a match yields true
			// depends on that third value.
			return (((byte)chunkType & StreamCollection.ProcessFunction(13028)) == StreamCollection.ProcessFunction(13032) ? 1 : 0) == StreamCollection.ProcessFunction(13036);
		}
	}

	public bool IsTypeMaskSet
	{
		get
		{
			// Uses a different mask and compares directly, with no extra 1-or-0 step.
			return ((byte)chunkType & StreamCollection.ProcessFunction(13040)) == StreamCollection.ProcessFunction(13044);
		}
	}

	public bool Unrecognized
	{
		get
		{
			return unrecognized;
		}
		protected internal set
		{
			unrecognized = value;
		}
	}

	public abstract byte[] ToBytes();

	protected SctpChunk()
	{
	}

	public static SctpChunk Parse(byte[] buffer, int offset, out int length)
	{
		byte[] array;
		try
		{
			// The copy's size comes from FileAttributeConditionAttribute.ProcessFunction on
			// buffer, minus offset, and it is filled from offset onward. Any exception while
			// sizing or copying is logged as an error and returns TextFileStackActionInfo.lastName
			// with a fixed length.
			nuint num = FileAttributeConditionAttribute.ProcessFunction(buffer);
			array = ActivatorTypeConditionAttribute.ProcessFunction((int)num - offset);
			nuint num3 = FileAttributeConditionAttribute.ProcessFunction(array);
			PathEditor.bjm(buffer, offset, array, StreamCollection.ProcessFunction(12952), (int)num3);
		}
		catch (Exception)
		{
			string text = ToolboxLoader.ProcessFunction(26485);
			LogManager.Error(text);
			length = StreamCollection.ProcessFunction(12956);
			return TextFileStackActionInfo.lastName;
		}
		// The codes are tested in this order and the first match wins. Each parser receives the
		// copy, not the original buffer, so its indexes are relative to the copy.
		if (array[StreamCollection.ProcessFunction(12960)] == NodeProvider.TextFileListCode)
		{
			return TextFileList.Parse(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12964)] == NodeProvider.WindowTypeCode)
		{
			return WindowType.Parse(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12968)] == NodeProvider.ConnectionTokenCode)
		{
			return ConnectionToken.Parse(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12972)] == NodeProvider.RegistryFactoryCode)
		{
			return SctpDataChunk.Parse(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12976)] == NodeProvider.XmlFileTreeCode)
		{
			return SctpErrorChunk.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12980)] == NodeProvider.MemoryTypeCode)
		{
			return MemoryType.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12984)] == NodeProvider.PartitionSiteCode)
		{
			return PartitionSite.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12988)] == NodeProvider.IconTokenCode)
		{
			return SctpInitChunk.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12992)] == NodeProvider.PageScopeCode)
		{
			return SctpInitAckChunk.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(12996)] == NodeProvider.PageDictionaryCode)
		{
			return SctpSackChunk.Parse(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(13000)] == NodeProvider.PartitionDesignerCode)
		{
			return PartitionDesigner.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(13004)] == NodeProvider.ConfigStreamCode)
		{
			return ConfigStream.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(13008)] == NodeProvider.EditorSiteCode)
		{
			return EditorSite.QuoteSymbol(array, out length);
		}
		if (array[StreamCollection.ProcessFunction(13012)] == NodeProvider.NetworkLoaderCode)
		{
			return NetworkLoader.QuoteSymbol(array, out length);
		}
		// A byte that matches no code is logged at debug level, its string form placed in a new
		// string array. It is still parsed, through ReferenceSite.QuoteSymbol, rather than
		// rejected.
		int num4 = array[StreamCollection.ProcessFunction(13016)];
		string text2 = ToolboxLoader.ProcessFunction(26550);
		string[] array4 = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(13020));
		string[] array5 = array4;
		array5[StreamCollection.ProcessFunction(13024)] = StreamConverter.ProcessFunction(ref num4);
		LogManager.Debug(text2, array5);
		return ReferenceSite.QuoteSymbol(array, out length);
	}

	/// <summary>
	/// The type code; the same value as TypeValue.
	/// </summary>
	public int QuoteSymbol => chunkType;
}
