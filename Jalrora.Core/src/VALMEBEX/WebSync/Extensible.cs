/*
 * Gives each derived argument object a lazily created Extensions store, read and written by name
 * through the instance ClearClient overloads; MetaJson is kept under one fixed key. The static
 * helpers wrap a single string or Record into a one-element array, or take the first element back
 * out. They convert between strings and Records through bvc and the Record-to-string ClearClient.
 * Their bool flag turns on validation by the two ClearClient(..., out string) checks, and a
 * failure throws an Exception whose message is formatted from the reason those checks report.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Jalrora.Core;

namespace VALMEBEX.WebSync
{
	[Serializable]
	[ComVisible(true)]
	public abstract class Extensible
		: Dynamic
	{
		#region Properties

		public static string lastName;

		public static string nameHeader;

		public static string nameDisposed;

		public static string timerSet;

		public static string logList;

		public static string uri;

		public static string idCache;

		/// <summary>
		/// The getter creates a store on first use and the setter replaces null with an empty one,
		/// so ExtensionCount and ExtensionNames always have a store to read.
		/// </summary>
		public Extensions Extensions
		{
			get => _Extensions ??= new Extensions();
			set => _Extensions = value ?? new Extensions();
		}
		private Extensions _Extensions;
		
		public int ExtensionCount => Extensions.ExtensionCount;

		public List<String> ExtensionNames => Extensions.ExtensionNames;

		public static string sessionCollection;
		/// <summary>
		/// Copies each extension of e into this object by name, reading the value from e and
		/// storing it through the two-argument ClearClient.
		/// </summary>
		public void ClearClient(Extensible e)
		{
			var names = e.ExtensionNames;
			foreach (var name in names)
				ClearClient(name, e.ClearClient(name));
		}

		public void ClearClient(String e, string o)
		{
			var ext = Extensions;

			ext.ClearClient(e, o);
		}

		public void ClearClient(string e, string o, bool p)
		{
			var ext = Extensions;

			ext.ClearClient(e, o, p);
		}

		public string ClearClient(string e)
		{
			var ext = Extensions;
			var value = ext.ClearClient(e);
			return value;
		}

		public static string nodeCache;

		public static string windowEnabled;

		public static string captionLength;

		public static string queryInitialized;

		public string MetaJson
		{
			get => ClearClient(ToolboxLoader.ProcessFunction(81837));
			set => ClearClient(ToolboxLoader.ProcessFunction(81837), value);
		}

		/// <summary>
		/// Returns null for a null or empty array; otherwise only the first record is converted,
		/// and the rest are ignored.
		/// </summary>
		protected static string ClearClient(Record[] e)
		{
			var record = bva(e);
			if (record == null) return null;
			var value = ClearClient(record);
			return value;
		}

		protected static Record[] RegisterPath(string e)
		{
			var path = ClearClient(e, false);
			return path;
		}

		/// <summary>
		/// A null input gives null; otherwise the Record built by bvc is wrapped in a one-element
		/// array. With o true, an invalid record throws instead.
		/// </summary>
		protected static Record[] ClearClient(string e, bool o)
		{
			if (e == null) return null;

			var path = bvc(e);
			var name = lastName;

			if (o && !ClearClient(path, out name))
				throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81852), name));

			var valueRecord = new Record[1];
			valueRecord[0] = path;
			return valueRecord;
		}

		/// <summary>
		/// RegisterPath(Record[]) returns e itself, so this maps each record to its string: two
		/// records give a two-element string array, and null gives null.
		/// </summary>
		protected static string[] buz(Record[] e)
		{
			var paths = RegisterPath(e);
			if (paths == null) return null;

			var value = new List<string>();

			foreach (var path in paths)
				value.Add(ClearClient(path));

			var value1 = value.ToArray();
			return value1;
		}

		protected static Record[] RegisterPath(string[] e)
		{
			var value = ClearClient(e, false);
			return value;
		}

		/// <summary>
		/// Throws at the first string whose record fails validation, so no partial array is
		/// returned.
		/// </summary>
		protected static Record[] ClearClient(string[] e, bool o)
		{
			if (e == null) return null;

			var list = new List<Record>();

			foreach (string path in e)
			{
				Record record = bvc(path);
				var name = lastName;

				if (o && !ClearClient(record, out name))
					throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81852), name));

				list.Add(record);
			}

			var value = list.ToArray();
			return value;
		}

		protected static Record bva(Record[] e)
		{
			if (e == null || e.Length == 0) return null;
			return e[0];
		}

		protected static Record[] RegisterPath(Record e)
		{
			var value = ClearClient(e, false);
			return value;
		}

		/// <summary>
		/// With o false, a null record is still wrapped, which gives an array holding one null.
		/// </summary>
		protected static Record[] ClearClient(Record e, bool o)
		{
			var name = lastName;

			if (o && !ClearClient(e, out name))
				throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81852), name));

			var valueRecord = new Record[1];
			valueRecord[0] = e;
			return valueRecord;
		}

		protected static Record[] RegisterPath(Record[] e) => e;

		protected static Record[] ProcessPciture(Record[] e)
			=> ClearClient(e, false);

		/// <summary>
		/// Validates in place and returns the same array, not a copy.
		/// </summary>
		protected static Record[] ClearClient(Record[] e, bool o)
		{
			if (e != null)
				foreach (var record in e)
				{
					var name = lastName;

					if (o && !ClearClient(record, out name))
						throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81852), name));
				}

			return e;
		}

		protected static string ClearClient(string[] e)
			=> e == null || e.Length == 0 ? null : e[0];

		protected static string[] bvb(string e)
		{
			return bvd(e, false);
		}

		/// <summary>
		/// Uses the string check and its own message format, unlike the Record overloads.
		/// </summary>
		protected static string[] bvd(string e, bool o)
		{
			if (e == null) return null;

			var name = lastName;

			if (o && !ClearClient(e, out name))
				throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81891), name));

			var valueString = new string[1];
			valueString[0] = e;
			return valueString;
		}

		protected static string[] EnableEmulator(string[] e) => e;

		protected static string[] UncheckNode(string[] e)
		{
			var value = RegisterPath(e, false);
			return value;
		}

		protected static string[] RegisterPath(string[] e, bool o)
		{
			if (e != null)
				foreach (var s in e)
				{
					var name = lastName;

					if (o && !ClearClient(s, out name))
						throw new Exception(DatabaseLayout.ProcessFunction(ToolboxLoader.ProcessFunction(81891), name));
				}
			return e;
		}

		#endregion

		#region Methods

#region Protected

		/// <summary>
		/// Runs four checks in order and stops at the first failure, setting o to that check's
		/// message. The checks are a null input, a failed ServerDictionaryConditionAttribute
		/// comparison ignoring case, an ordinal substring match, and then SymbolConverter. o is
		/// null only on success.
		/// </summary>
		public static bool ClearClient(string e, out string o)
		{
			if (e == null)
			{
				o = ToolboxLoader.ProcessFunction(81932);
				return false;
			}
			if (!ServerDictionaryConditionAttribute.ProcessFunction(e, ToolboxLoader.ProcessFunction(241), StringComparison.OrdinalIgnoreCase))
			{
				o = ToolboxLoader.ProcessFunction(81965);
				return false;
			}

			if (e.IndexOf(ToolboxLoader.ProcessFunction(2295), StringComparison.Ordinal) >= 0)
			{
				o = ToolboxLoader.ProcessFunction(82054);
				return false;
			}

			if (SymbolConverter.ProcessFunction(e))
			{
				o = ToolboxLoader.ProcessFunction(82131);
				return false;
			}

			o = null;
			return true;
		}

		/// <summary>
		/// A null record fails first; otherwise its string form from ClearClient(Record) is tested
		/// by BuilderLayout.ProcessFunction.
		/// </summary>
		public static bool ClearClient(Record e, out string o)
		{
			if (e == null)
			{
				o = ToolboxLoader.ProcessFunction(82172);
				return false;
			}

			string p = ClearClient(e);

			if (BuilderLayout.ProcessFunction(p))
			{
				o = ToolboxLoader.ProcessFunction(82203);
				return false;
			}

			o = null;
			return true;
		}

		internal static string ClearClient(Record e)
		{
			string value = AssemblyListConditionAttribute.ProcessFunction(e);
			return value;
		}

		internal static Record bvc(String e)
		{
			var value = ActivatorScopeConditionAttribute.ProcessFunction(e);
			return value;
		}

#endregion

#endregion
	}
}
