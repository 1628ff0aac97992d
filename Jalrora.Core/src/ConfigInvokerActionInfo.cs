using System;

namespace Jalrora.Core
{
    internal sealed class ConfigInvokerActionInfo
    {
		/// <summary>
		/// Length as native unsigned size; a null array throws NullReferenceException.
		/// </summary>
		internal static UIntPtr ProcessFunction(NodeHelper[] e)
        {
			return (UIntPtr)(uint)e.Length;
        }
    }
}
