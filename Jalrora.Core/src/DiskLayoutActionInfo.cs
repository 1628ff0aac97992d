using System;

namespace Jalrora.Core
{
    internal sealed class DiskLayoutActionInfo
    {
		/// <summary>
		/// Gives the runtime handle of XmlFileDictionary without needing an instance.
		/// </summary>
		internal static RuntimeTypeHandle ProcessFunction()
        {
			return typeof(XmlFileDictionary).TypeHandle;
        }
    }
}
