/*
 * Exposes an internal channel array through Extensible-backed views recomputed on each read, a Tag
 * decoded via the inherited ClearClient, and a forced flag that only assembly code can set.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class PartitionCollection : MenuHelper
{
	internal bool forced;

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
	/// A null decode result becomes an empty string.
	/// </summary>
	public string Tag
	{
		get
		{
			PartitionCollection obj = this;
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

	public bool Forced
	{
		get
		{
			return forced;
		}
	}
}
