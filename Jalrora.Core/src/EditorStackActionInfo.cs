namespace Jalrora.Core
{
    internal sealed class EditorStackActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static QueueLayout<PcitureSet> ProcessFunction(object e)
        {
            return (QueueLayout<PcitureSet>)e;
        }
    }
}
