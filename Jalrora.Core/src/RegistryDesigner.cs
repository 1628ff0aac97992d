/*
 * Exposes an internal channel array through Extensible helpers that run on every read, plus a Tag
 * decoded as a JSON string from the inherited ClearClient lookup.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class RegistryDesigner : VectorList
{
	internal string[] channels;

	public string? Channel
	{
		get
		{
			string result = Extensible.ClearClient(channels);
			return result;
		}
	}

	public string[]? Channels
	{
		get
		{
			string[] result = Extensible.EnableEmulator(channels);
			return result;
		}
	}

	/// <summary>
	/// A null decode result is replaced with an empty string.
	/// </summary>
	public string Tag
	{
		get
		{
			RegistryDesigner obj = this;
			string key = ToolboxLoader.ProcessFunction(81824);
			string tagJson = obj.ClearClient(key);
			string tag = JsonTextSerializer.DeserializeString(tagJson);
			if (tag == null)
			{
				tag = string.Empty;
			}
			return tag;
		}
	}
}
