/*
 * Exposes one internal Record array through four read-only views: a single record, the records, a
 * single key and the keys. Each view is produced by an Extensible helper on every read rather than
 * cached.
 */
using System.Runtime.InteropServices;
using VALMEBEX.WebSync;

namespace Jalrora.Core;

[ComVisible(true)]
public sealed class DiskDictionary : VectorList
{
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
}
