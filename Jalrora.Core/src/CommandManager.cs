using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class CommandManager : MenuHelper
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
	/// The JSON value is derived lazily from the bytes and then cached, so later reads skip the
	/// conversion.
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
				string encoded = MenuStack.QuoteSymbol(bytes);
				json = ControlDictionary.bmg(encoded);
				dataJson = json;
				return json;
			}
			return null;
		}
	}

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
				string encoded = ControlDictionary.GenerateFile(json);
				// If parsing fails, the shared lastName array stands in for the bytes and is
				// cached.
				bool result = MenuStack.ProcessFunction(encoded, out bytes);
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

	public bool IsBinary
	{
		get
		{
			byte[] bytes = DataBytes;
			// Reference comparison with the fallback array; equal contents in another array would
			// not match.
			return ((bytes == ConnectionEventArgsActionInfo.lastName) ? 1 : 0) == StreamCollection.ProcessFunction(34104);
		}
	}

	public string Tag
	{
		get
		{
			CommandManager obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			return ControlDictionary.GenerateFile(tagJson);
		}
	}
}
