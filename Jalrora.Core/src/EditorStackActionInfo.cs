namespace Jalrora.Core
{
    internal sealed class EditorStackActionInfo
    {
        /// <summary>
        /// Generic arguments must match exactly, or the cast throws InvalidCastException.
        /// </summary>
        internal static Callback<PcitureSet> ProcessFunction(object e)
        {
            return (Callback<PcitureSet>)e;
        }
    }
}
