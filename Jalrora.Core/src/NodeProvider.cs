/*
 * Holds the byte type codes that chunk classes store in chunkType and that SctpChunk.Parse
 * compares against a byte of the buffer to pick a parser. Every get fetches the code again. Most
 * codes are an int from StreamCollection.ProcessFunction cast straight to byte. The extended codes
 * are passed through PathEditor.ProcessFunction instead. The internal short-named properties and
 * the documented public properties only forward to these codes, so two names can return the same
 * byte.
 */
namespace Jalrora.Core;

internal sealed class NodeProvider
{
	public NodeProvider()
	{
	}

	public static byte RegistryFactoryCode
	{
		get
		{
			// The unchecked byte cast keeps only the low eight bits of the int that is looked up.
			return (byte)StreamCollection.ProcessFunction(12844);
		}
	}

	public static byte IconTokenCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12848);
		}
	}

	public static byte PageScopeCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12852);
		}
	}

	public static byte PageDictionaryCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12856);
		}
	}

	public static byte MemoryTypeCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12860);
		}
	}

	public static byte PartitionSiteCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12864);
		}
	}

	/// <summary>
	/// TextFileList uses this as its type, and it is the first code SctpChunk.Parse tests, so it
	/// wins over any later code with the same value.
	/// </summary>
	public static byte TextFileListCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12868);
		}
	}

	public static byte PartitionDesignerCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12872);
		}
	}

	public static byte ConfigStreamCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12876);
		}
	}

	public static byte XmlFileTreeCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12880);
		}
	}

	/// <summary>
	/// ConnectionToken sets its chunkType from this code, and SctpChunk.Parse sends buffers that
	/// match it to ConnectionToken.Parse.
	/// </summary>
	public static byte ConnectionTokenCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12884);
		}
	}

	/// <summary>
	/// WindowType takes this code in its constructor, and SctpChunk.Parse uses it to choose
	/// WindowType.Parse.
	/// </summary>
	public static byte WindowTypeCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12888);
		}
	}

	public static byte ReservedCodeA
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12892);
		}
	}

	public static byte ReservedCodeB
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12896);
		}
	}

	public static byte EditorSiteCode
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12900);
		}
	}

	public static byte ReservedCodeC
	{
		get
		{
			return (byte)StreamCollection.ProcessFunction(12904);
		}
	}

	public static byte ExtendedCodeA
	{
		get
		{
			// Unlike the codes above, the int that is looked up is converted by
			// PathEditor.ProcessFunction rather than by a plain cast.
			byte code = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(12908));
			return code;
		}
	}

	public static byte ExtendedCodeB
	{
		get
		{
			byte code = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(12912));
			return code;
		}
	}

	public static byte NetworkLoaderCode
	{
		get
		{
			// Of the extended codes, this is the only one SctpChunk.Parse tests; buffers that
			// match it go to NetworkLoader.QuoteSymbol.
			byte code = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(12916));
			return code;
		}
	}

	public static byte ExtendedCodeC
	{
		get
		{
			byte code = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(12920));
			return code;
		}
	}

	public static byte ExtendedCodeD
	{
		get
		{
			byte code = PathEditor.ProcessFunction(StreamCollection.ProcessFunction(12924));
			return code;
		}
	}
	/// <summary>
	/// These internal aliases each return exactly the byte of the property they name, so changing a
	/// code also changes its alias.
	/// </summary>
	internal static byte ProcessFunction => RegistryFactoryCode;

	internal static byte QuoteSymbol => IconTokenCode;

	internal static byte HideForm => PageScopeCode;

	internal static byte RemoveServer => MemoryTypeCode;

	internal static byte QuoteDockingPane => PartitionSiteCode;

	internal static byte ExitIcon => TextFileListCode;

	internal static byte NavigateContext => ConnectionTokenCode;

	internal static byte DeleteAssistant => WindowTypeCode;


	/// <summary>
	/// Selective acknowledgement block.
	/// </summary>
	public static byte GenerateFile
	{
		get
		{
			return PageDictionaryCode;
		}
	}

	/// <summary>
	/// Padding block (RFC 4820).
	/// </summary>
	public static byte ClearClient
	{
		get
		{
			return NetworkLoaderCode;
		}
	}

	/// <summary>
	/// Forward cumulative sequence block (RFC 3758), announced for partial reliability.
	/// </summary>
	public static byte RegisterPath
	{
		get
		{
			return ExtendedCodeC;
		}
	}

	/// <summary>
	/// Authentication block (RFC 4895).
	/// </summary>
	public static byte AttachContext
	{
		get
		{
			return ReservedCodeC;
		}
	}

	/// <summary>
	/// Address configuration change block (RFC 5061).
	/// </summary>
	public static byte ProcessPciture
	{
		get
		{
			return ExtendedCodeD;
		}
	}

	/// <summary>
	/// Address configuration acknowledgement block (RFC 5061).
	/// </summary>
	public static byte ExitTextFile
	{
		get
		{
			return ExtendedCodeA;
		}
	}

	/// <summary>
	/// Stream reconfiguration block (RFC 6525).
	/// </summary>
	public static byte OrderTextFile
	{
		get
		{
			return ExtendedCodeB;
		}
	}
}
