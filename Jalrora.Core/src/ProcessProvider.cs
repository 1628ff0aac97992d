/*
 * Holds a channel and one payload in JSON and byte forms; whichever form is requested but missing
 * is converted from the other and cached.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class ProcessProvider : VectorList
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
	/// Returns cached JSON if set; otherwise it hex-converts the bytes via HashHexConverter,
	/// JSON-wraps the text and stores it in dataJson. It returns null when both are null.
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
	/// If the decoded text fails to convert, the shared ConnectionEventArgsActionInfo.lastName
	/// array is stored and returned instead.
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
	/// Reads DataBytes so a conversion happens first, then tests reference equality with the
	/// fallback array.
	/// </summary>
	public bool IsBinary
	{
		get
		{
			byte[] bytes = DataBytes;
			return ((bytes == ConnectionEventArgsActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(34092);
		}
	}

	/// <summary>
	/// The decoded tag is returned as is, including null.
	/// </summary>
	public string Tag
	{
		get
		{
			ProcessProvider obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			return JsonTextSerializer.DeserializeString(tagJson);
		}
	}
}
