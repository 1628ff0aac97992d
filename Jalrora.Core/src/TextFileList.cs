/*
 * A chunk that carries a reflected-tag flag and an optional array of SctpErrorCause entries.
 * ToBytes writes the type byte, then a flags byte chosen by the flag, then each cause's bytes. It
 * adds up their sizes into a running length and writes that length at a fixed position. Parse
 * works the other way, reading causes one after another until it reaches the declared length.
 */
using System;
using System.Collections.Generic;

namespace Jalrora.Core;

internal sealed class TextFileList : ActionStream
{
	private bool verificationTagReflected;

	private SctpErrorCause[] errorCauses;

	public bool VerificationTagReflected
	{
		get
		{
			return verificationTagReflected;
		}
		set
		{
			verificationTagReflected = value;
		}
	}

	public SctpErrorCause[] ErrorCauses
	{
		get
		{
			return errorCauses;
		}
		set
		{
			errorCauses = value;
		}
	}

	/// <summary>
	/// This constructor and the flag-only one both set the base flags and the type. Only this one
	/// stores causes and makes the second TreeNodeScope call.
	/// </summary>
	public TextFileList(bool tagReflected, SctpErrorCause[] causes)
	{
		WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13108) != 0);
		chunkType = NodeProvider.TextFileListCode;
		PathTree.ProcessFunction(this, tagReflected);
		FileResolver.ProcessFunction(this, causes);
		TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13112) != 0);
	}

	public TextFileList(bool tagReflected)
	{
		WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13116) != 0);
		chunkType = NodeProvider.TextFileListCode;
		PathTree.ProcessFunction(this, tagReflected);
	}

	public override byte[] ToBytes()
	{
		byte[] result = ToBytes(this);
		return result;
	}

	public static byte[] ToBytes(TextFileList list)
	{
		OptionsResolver optionsResolver = new OptionsResolver();
		optionsResolver.ProcessFunction((byte)list.TypeValue);
		int flags;
		// The flags byte is one of two values that are looked up, chosen by
		// PathService.ProcessFunction(list).
		if (!PathService.ProcessFunction(list))
		{
			flags = StreamCollection.ProcessFunction(13048);
		}
		else
		{
			flags = StreamCollection.ProcessFunction(13052);
		}
		optionsResolver.ProcessFunction((byte)flags);
		// num starts at a fixed value and grows by each cause's byte count. Unlike
		// ConnectionToken.ToBytes, no padding is added here.
		int num = StreamCollection.ProcessFunction(13056);
		SctpErrorCause[] array = PaneContext.ProcessFunction(list);
		if (array != null)
		{
			SctpErrorCause[] causes = PaneContext.ProcessFunction(list);
			for (int i = StreamCollection.ProcessFunction(13060); i < (int)ControlContextActionInfo.ProcessFunction(causes); i = i + StreamCollection.ProcessFunction(13064))
			{
				SctpErrorCause xmlFileStack = causes[i];
				int num2 = num;
				// Each cause is serialized twice, once to measure it and once to write it. Both
				// calls must return the same bytes, or the length field will not match the output.
				byte[] array2 = xmlFileStack.ProcessFunction();
				nuint num3 = FileAttributeConditionAttribute.ProcessFunction(array2);
				num = num2 + (int)num3;
				optionsResolver.ProcessFunction(xmlFileStack.ProcessFunction());
			}
		}
		optionsResolver.ProcessFunction(StreamCollection.ProcessFunction(13068), PathEditor.bjl(num));
		byte[] result = optionsResolver.QuoteSymbol();
		return result;
	}

	public static TextFileList Parse(byte[] buffer, out int length)
	{
		try
		{
			// The flag is true only when the byte at a looked-up index equals a looked-up value.
			bool tagReflected = buffer[StreamCollection.ProcessFunction(13072)] == StreamCollection.ProcessFunction(13076);
			int chunkLength = PathEditor.bjo(buffer, StreamCollection.ProcessFunction(13080));
			// If the declared length equals a fixed value, the result is a flag-only list with no
			// causes and a fixed consumed length.
			if (chunkLength == StreamCollection.ProcessFunction(13084))
			{
				length = StreamCollection.ProcessFunction(13088);
				return new TextFileList(tagReflected);
			}
			int num = StreamCollection.ProcessFunction(13092);
			List<SctpErrorCause> list = ControlProvider.ProcessFunction();
			// Causes are parsed back to back from a fixed starting index. A null cause aborts the
			// whole parse with MenuItemScopeActionInfo.lastName.
			while (num < chunkLength)
			{
				int consumed;
				SctpErrorCause xmlFileStack = SctpErrorCause.QuoteSymbol(buffer, num, out consumed);
				if (xmlFileStack == null)
				{
					length = StreamCollection.ProcessFunction(13100);
					return MenuItemScopeActionInfo.lastName;
				}
				num = num + consumed;
				MethodDesigner.ProcessFunction(list, xmlFileStack);
			}
			// length is where the last cause ends, so it can exceed chunkLength if that cause runs
			// past the declared end.
			length = num;
			SctpErrorCause[] causes = GroupStack.ProcessFunction(list);
			TextFileList result = new TextFileList(tagReflected, causes);
			return result;
		}
		catch (Exception)
		{
			// Any exception, for example from reading past the buffer's end, returns the same
			// fallback as a failed cause.
			length = StreamCollection.ProcessFunction(13104);
			return MenuItemScopeActionInfo.lastName;
		}
	}
}
