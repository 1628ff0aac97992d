using System;

namespace Jalrora.Core
{
    internal sealed class DockingPaneTableActionInfo
    {
		/// <summary>
		/// Returns null, rather than throwing, when e is not a Type.
		/// </summary>
		internal static global::System.Type ProcessFunction(object e)
        {
			return e as global::System.Type;
        }
    }
}
