namespace Jalrora.Core
{
    internal sealed class ControlManagerActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static Device[] ProcessFunction(int e)
        {
            return new Device[e];
        }
    }
}
