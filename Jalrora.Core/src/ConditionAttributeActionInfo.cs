namespace Jalrora.Core
{
    internal sealed class ConditionAttributeActionInfo
    {
        /// <summary>
        /// Hard cast to IPEndPoint; other endpoint types throw InvalidCastException.
        /// </summary>
        internal static global::System.Net.IPEndPoint ProcessFunction(object e)
        {
            return (global::System.Net.IPEndPoint)e;
        }
    }
}
