/*
 * Keeps a channel and a payload that may be set as JSON text or bytes; the getters convert between
 * the two on demand and cache the result.
 */
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class SolutionInfo : VectorList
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
	/// Returns stored JSON, or builds it from the bytes via HashHexConverter and JSON wrapping,
	/// then caches it; if neither is set, it returns null.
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
	/// When the text cannot be converted, the cached value becomes the shared
	/// ConnectionEventArgsActionInfo.lastName array.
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
	/// Triggers any pending conversion through DataBytes, then checks reference equality with the
	/// fallback array.
	/// </summary>
	public bool IsBinary
	{
		get
		{
			byte[] bytes = DataBytes;
			return ((bytes == ConnectionEventArgsActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(34096);
		}
	}

	/// <summary>
	/// The result may be null.
	/// </summary>
	public string Tag
	{
		get
		{
			SolutionInfo obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			return JsonTextSerializer.DeserializeString(tagJson);
		}
	}
}
