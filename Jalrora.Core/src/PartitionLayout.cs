/*
 * Holds a channel and a payload stored as JSON text, raw bytes or both; each getter derives the
 * missing form once and caches it.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class PartitionLayout : MenuHelper
{
	internal string channel;

	internal string dataJson;

	internal byte[] dataBytes;

	public string Channel
	{
		get
		{
			return channel;
		}
	}

	/// <summary>
	/// Prefers stored JSON; otherwise it converts the bytes with HashHexConverter, wraps the text
	/// as a JSON string and caches it. It returns null when neither is set.
	/// </summary>
	public string? DataJson
	{
		get
		{
			string json = dataJson;
			byte[] bytes = dataBytes;
			if (json != null)
			{
				return json;
			}
			if (bytes != null)
			{
				string encoded = HashHexConverter.QuoteSymbol(bytes);
				json = JsonTextSerializer.SerializeString(encoded);
				dataJson = json;
				return json;
			}
			return null;
		}
	}

	/// <summary>
	/// The reverse of DataJson: if the conversion fails, the shared
	/// ConnectionEventArgsActionInfo.lastName array is cached instead.
	/// </summary>
	public byte[]? DataBytes
	{
		get
		{
			byte[] bytes = dataBytes;
			string json = dataJson;
			if (bytes != null)
			{
				return bytes;
			}
			if (json != null)
			{
				string encoded = JsonTextSerializer.DeserializeString(json);
				bool result = HashHexConverter.ProcessFunction(encoded, out bytes);
				if (!result)
				{
					bytes = ConnectionEventArgsActionInfo.lastName;
				}
				dataBytes = bytes;
				return bytes;
			}
			return null;
		}
	}

	/// <summary>
	/// Resolves DataBytes first, then compares it by reference with that shared fallback array.
	/// </summary>
	public bool IsBinary
	{
		get
		{
			byte[] bytes = DataBytes;
			return ((bytes == ConnectionEventArgsActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(34100);
		}
	}

	/// <summary>
	/// No null substitution here; callers may get null.
	/// </summary>
	public string Tag
	{
		get
		{
			PartitionLayout obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			return JsonTextSerializer.DeserializeString(tagJson);
		}
	}
}
