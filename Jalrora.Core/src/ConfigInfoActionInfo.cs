namespace Jalrora.Core
{
    internal sealed class ConfigInfoActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static ConnectionType[] ProcessFunction(int e)
        {
            return new ConnectionType[e];
        }
    }
}
