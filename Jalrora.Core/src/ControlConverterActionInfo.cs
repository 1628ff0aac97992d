namespace Jalrora.Core
{
    internal sealed class ControlConverterActionInfo
    {
        /// <summary>
        /// All slots start at default; a negative e throws OverflowException.
        /// </summary>
        internal static PaneDesigner[] ProcessFunction(int e)
        {
            return new PaneDesigner[e];
        }
    }
}
