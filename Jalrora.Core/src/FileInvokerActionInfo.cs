namespace Jalrora.Core
{
    internal sealed class FileInvokerActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static EmulatorEventArgs[] ProcessFunction(int e)
        {
            return new EmulatorEventArgs[e];
        }
    }
}
