/*
 * A chunk with no body, only a type code, a flags byte and a length field. ToBytes writes these
 * three from fixed looked-up values. Parse does not read the buffer at all; it logs at debug level
 * and returns a new instance.
 */
namespace Jalrora.Core;

internal sealed class WindowType : ActionStream
{
	public WindowType()
	{
		WindowDesigner.ProcessFunction(this, StreamCollection.ProcessFunction(13136) != 0);
		chunkType = NodeProvider.WindowTypeCode;
		TreeNodeScope.ProcessFunction(this, StreamCollection.ProcessFunction(13140) != 0);
	}

	public override byte[] ToBytes()
	{
		byte[] result = ToBytes(this);
		return result;
	}

	public static byte[] ToBytes(WindowType chunk)
	{
		OptionsResolver optionsResolver = new OptionsResolver();
		optionsResolver.ProcessFunction((byte)chunk.TypeValue);
		optionsResolver.ProcessFunction((byte)StreamCollection.ProcessFunction(13120));
		optionsResolver.ProcessFunction(StreamCollection.ProcessFunction(13124), PathEditor.bjl(StreamCollection.ProcessFunction(13128)));
		byte[] result = optionsResolver.QuoteSymbol();
		return result;
	}

	public static WindowType Parse(byte[] buffer, out int length)
	{
		string text = ToolboxLoader.ProcessFunction(26633);
		LogManager.Debug(text);
		// Because the buffer is ignored, the reported length is always this fixed value, whatever
		// the incoming chunk declares.
		length = StreamCollection.ProcessFunction(13132);
		return new WindowType();
	}
}
