/*
 * A chunk that carries a cookie byte array, built from raw bytes or from a PcitureLayout, and
 * converted to and from wire form. ToBytes writes the type byte, a flags byte and the cookie. It
 * then writes a length field at a fixed offset and pads the output. Parse reads the declared
 * length, copies the body into a new array and reports the padded length it consumed.
 */
using System;

namespace Jalrora.Core;

internal sealed class ConnectionToken : ActionStream
{
	private byte[] cookieBytes;

	public byte[] CookieBytes
	{
		get
		{
			return cookieBytes;
		}
		set
		{
			cookieBytes = value;
		}
	}

	public ConnectionToken(byte[] cookie)
	{
		WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13176) != 0);
		chunkType = NodeProvider.ConnectionTokenCode;
		AddinManager.ProcessFunction(this, cookie);
		TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13180) != 0);
	}

	public ConnectionToken(PcitureLayout layout)
	{
		WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13184) != 0);
		chunkType = NodeProvider.ConnectionTokenCode;
		byte[] cookie = layout.ProcessFunction();
		AddinManager.ProcessFunction(this, cookie);
	}

	public override byte[] ToBytes()
	{
		byte[] result = ToBytes(this);
		return result;
	}

	public static byte[] ToBytes(ConnectionToken token)
	{
		OptionsResolver optionsResolver = new OptionsResolver();
		optionsResolver.ProcessFunction((byte)token.TypeValue);
		optionsResolver.ProcessFunction((byte)StreamCollection.ProcessFunction(13144));
		byte[] cookie = AddinAttribute.ProcessFunction(token);
		optionsResolver.ProcessFunction(cookie);
		// The length is read after the body is written, so it covers the header and the cookie but
		// not the padding added afterwards. A fixed amount is added to it, and the result is
		// written into the length field at a fixed position.
		int length = optionsResolver.get_ProcessFunction();
		optionsResolver.ProcessFunction(StreamCollection.ProcessFunction(13148), PathEditor.bjl(length + StreamCollection.ProcessFunction(13152)));
		// Padding is added last because AppendPadding measures the writer's current length.
		ReferenceResolver.AppendPadding(optionsResolver);
		byte[] result = optionsResolver.QuoteSymbol();
		return result;
	}

	public static ConnectionToken Parse(byte[] buffer, out int length)
	{
		try
		{
			string text = ToolboxLoader.ProcessFunction(26752);
			LogManager.Debug(text);
			// chunkLength is the length declared in the buffer. Both the body array size and the
			// padding are derived from it. Any exception while sizing or copying is logged as a
			// warning and returns GroupInvokerActionInfo.lastName with a fixed length.
			int chunkLength = PathEditor.bjo(buffer, StreamCollection.ProcessFunction(13156));
			byte[] array = ActivatorTypeConditionAttribute.ProcessFunction(chunkLength - StreamCollection.ProcessFunction(13160));
			int sourceIndex = StreamCollection.ProcessFunction(13164);
			int destinationIndex = StreamCollection.ProcessFunction(13168);
			nuint num = FileAttributeConditionAttribute.ProcessFunction(array);
			PathEditor.bjm(buffer, sourceIndex, array, destinationIndex, (int)num);
			int padding = ReferenceResolver.GetPaddingLength(chunkLength);
			// The reported length includes padding from GetPaddingLength, so the caller can step
			// straight to the next chunk.
			length = chunkLength + padding;
			return new ConnectionToken(array);
		}
		catch (Exception)
		{
			string text2 = ToolboxLoader.ProcessFunction(26873);
			LogManager.Warn(text2);
			length = StreamCollection.ProcessFunction(13172);
			return GroupInvokerActionInfo.lastName;
		}
	}
}
