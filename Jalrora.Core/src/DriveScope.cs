/*
 * Exposes an internal Record array through Extensible-backed views (a single record, the records,
 * a key and the keys), each recomputed on every read.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class DriveScope : MenuHelper
{
	/// <summary>
	/// Only assembly code can set this flag; Forced exposes it to everyone read-only.
	/// </summary>
	internal bool forced;

	internal Record[] records;

	public Record? Record
	{
		get
		{
			Record result = Extensible.bva(records);
			return result;
		}
	}

	public Record[] Records
	{
		get
		{
			Record[] result = Extensible.RegisterPath(records);
			return result;
		}
	}

	public string? Key
	{
		get
		{
			string result = Extensible.ClearClient(records);
			return result;
		}
	}

	public string[] Keys
	{
		get
		{
			string[] result = Extensible.buz(records);
			return result;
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
