using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Jalrora.Core
{
	[ComVisible(true)]
	public sealed class BuilderStream
	{
		public BuilderStream()
		{
		}

		/// <summary>
		/// Splits on an exact multi-character pattern; a null argument throws, and an empty pattern
		/// returns the whole input as the only element.
		/// </summary>
		public static string[] Split(string str, string pattern)
		{
			if (str == null)
			{
				string str1;
				str1 = ToolboxLoader.ProcessFunction(1856);
				Exception exception = DirectoryInfo.ProcessFunction(str1);
				throw exception;
			}
			if (pattern == null)
			{
				string str2;
				str2 = ToolboxLoader.ProcessFunction(1895);
				Exception exception1 = DirectoryInfo.ProcessFunction(str2);
				throw exception1;
			}
			if (PaneAttribute.ProcessFunction(pattern) == 0)
			{
				string[] strArrays;
				strArrays = SolutionConditionAttribute.ProcessFunction(StreamCollection.ProcessFunction(4648));
				strArrays[StreamCollection.ProcessFunction(4652)] = str;
				return strArrays;
			}
			int start;
			start = StreamCollection.ProcessFunction(4656);
			int matched = StreamCollection.ProcessFunction(4660);
			List<string> strs;
			strs = BookmarkInfo.ProcessFunction();
			List<string> strs1 = strs;
			int index;
			index = StreamCollection.ProcessFunction(4664);
			// On a mismatch the match count simply resets without retrying the current character,
			// so overlapping prefixes such as pattern "aab" in "aaab" are not found.
			while (index < PaneAttribute.ProcessFunction(str))
			{
				char chr = TemplateConverter.ProcessFunction(str, index);
				char chr1 = TemplateConverter.ProcessFunction(pattern, matched);
				if (chr == chr1)
				{
					int num1 = matched;
					if (num1 != PaneAttribute.ProcessFunction(pattern) - StreamCollection.ProcessFunction(4668))
					{
						matched = matched + StreamCollection.ProcessFunction(4680);
					}
					else
					{
						List<string> strs2 = strs1;
						string part = ControlInfo.ProcessFunction(str, start, index - matched - start);
						AssemblySite.ProcessFunction(strs2, part);
						start = index + StreamCollection.ProcessFunction(4672);
						matched = StreamCollection.ProcessFunction(4676);
					}
				}
				else
				{
					matched = StreamCollection.ProcessFunction(4684);
				}
				index = index + StreamCollection.ProcessFunction(4688);
			}
			List<string> strs3 = strs1;
			// The text after the last separator is always added, so "a,b," split on "," gives
			// three parts with the last empty.
			string rest = EmulatorConverter.ProcessFunction(str, start);
			AssemblySite.ProcessFunction(strs3, rest);
			string[] strArrays1;
			strArrays1 = DriveConverter.ProcessFunction(strs1);
			return strArrays1;
		}
	}
}
