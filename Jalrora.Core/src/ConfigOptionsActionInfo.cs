namespace Jalrora.Core
{
    internal sealed class ConfigOptionsActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static ConfigInvoker[] ProcessFunction(int e)
        {
            return new ConfigInvoker[e];
        }
    }
}
