/*
 * Pairs a channel with a payload held as JSON text or raw bytes, filling and caching the absent
 * form the first time a getter needs it.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class PublishSuccessArgs : MenuHelper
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
	/// Stored JSON wins; else the bytes go through HashHexConverter, are wrapped as a JSON string
	/// and are cached; if neither is set, null.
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
	/// A failed conversion from text leaves the shared ConnectionEventArgsActionInfo.lastName array
	/// cached in dataBytes.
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
	/// Comparing against the fallback array by reference needs DataBytes resolved first, so any
	/// conversion happens here.
	/// </summary>
	public bool IsBinary
	{
		get
		{
			byte[] bytes = DataBytes;
			return ((bytes == ConnectionEventArgsActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(34104);
		}
	}

	/// <summary>
	/// Unlike the channel-array holders, there is no empty-string fallback.
	/// </summary>
	public string Tag
	{
		get
		{
			PublishSuccessArgs obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			return JsonTextSerializer.DeserializeString(tagJson);
		}
	}
}
