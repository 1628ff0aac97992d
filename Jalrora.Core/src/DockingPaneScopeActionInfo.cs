namespace Jalrora.Core
{
    internal sealed class DockingPaneScopeActionInfo
    {
        /// <summary>
        /// Forwards to the MethodAttribute overload taking two operands, adding nothing.
        /// </summary>
        internal static MethodAttribute ProcessFunction(MethodAttribute e, MethodAttribute o)
        {
            return MethodAttribute.ProcessFunction(e, o);
        }
    }
}
