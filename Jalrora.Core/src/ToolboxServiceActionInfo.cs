using System;
namespace Jalrora.Core
{
    internal sealed class ToolboxServiceActionInfo
    {
        /// <summary>
        /// Null Type: the end of a base-type chain.
        /// </summary>
        internal static readonly Type lastName;
    }
}
