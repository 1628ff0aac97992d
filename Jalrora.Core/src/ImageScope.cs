/*
 * Exposes an internal channel array through Extensible-backed views, a resubscribe flag settable
 * only inside the assembly, and a Tag decoded from ClearClient.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class ImageScope : MenuHelper
{
	internal string[] channels;

	private bool isResubscribe;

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
	/// Decodes the value under a fixed key as a JSON string; null becomes an empty string.
	/// </summary>
	public string Tag
	{
		get
		{
			ImageScope obj = this;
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

	public bool IsResubscribe
	{
		get
		{
			return isResubscribe;
		}
		internal set
		{
			isResubscribe = value;
		}
	}
}
