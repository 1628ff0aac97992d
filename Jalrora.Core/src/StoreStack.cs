/*
 * Exposes an internal Record array through Extensible-backed views (a single record, the records,
 * a key and the keys), recomputed on every read, plus a rebind flag settable only inside the
 * assembly.
 */
using VALMEBEX.WebSync;
using System.Runtime.InteropServices;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class StoreStack : MenuHelper
{
	internal Record[] records;

	private bool isRebind;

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

	public bool IsRebind
	{
		get
		{
			return isRebind;
		}
		internal set
		{
			isRebind = value;
		}
	}
}
