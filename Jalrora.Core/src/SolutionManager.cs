using System;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class SolutionManager
	{
		public SolutionManager()
		{
		}

		public static bool Check(string str)
		{
			bool flag;
			flag = ActivityAttribute.ProcessFunction(str);
			return flag;
		}

		/// <summary>
		/// Returns everything from index slack to the end; for 5 items and slack 2 the result holds
		/// items 2 to 4.
		/// </summary>
		public static string[] Slice(string[] items, int slack)
		{
			string[] strArrays = items;
			int num = slack;
			int length = (int)ConnectionResolverActionInfo.ProcessFunction(items);
			string[] strArrays1 = SolutionManager.Slice(strArrays, num, length - slack);
			return strArrays1;
		}

		/// <summary>
		/// Copies size items starting at slack; slack plus size beyond the array length throws
		/// IndexOutOfRangeException.
		/// </summary>
		public static string[] Slice(string[] items, int slack, int size)
		{
			string[] strArrays = SolutionConditionAttribute.ProcessFunction(size);
			string[] strArrays1 = strArrays;
			int index = StreamCollection.ProcessFunction(4936);
			while (index < size)
			{
				strArrays1[index] = items[slack + index];
				index = index + StreamCollection.ProcessFunction(4940);
			}
			return strArrays1;
		}

		internal static string[] ProcessFunction(string[] e, int o, int p)
		{
			string[] result = new string[p];
			Array.Copy(e, o, result, 0, p);
			return result;
		}

		internal static string[] ProcessFunction(string[] e, int o)
		{
			return ProcessFunction(e, o, e.Length - o);
		}
	}
}
