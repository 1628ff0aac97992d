/*
 * The VectorList counterpart of a channel holder: channel views come from Extensible helpers on
 * each read, the resubscribe flag is set only inside the assembly, and Tag comes from ClearClient.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class MenuLayout : VectorList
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
	/// The fixed key is decoded as a JSON string, and null is turned into an empty string.
	/// </summary>
	public string Tag
	{
		get
		{
			MenuLayout obj = this;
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
