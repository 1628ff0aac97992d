using System;

namespace Jalrora.Core
{
    internal sealed class FormConverterActionInfo
    {
		/// <summary>
		/// Returns null when e does not implement IDisposable, so callers check.
		/// </summary>
		internal static global::System.IDisposable ProcessFunction(object e)
        {
			return e as global::System.IDisposable;
        }
    }
}
