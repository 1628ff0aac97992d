namespace Jalrora.Core
{
    internal sealed class DiskStreamActionInfo
    {
        /// <summary>
        /// All Record slots start null; a negative e throws OverflowException.
        /// </summary>
        internal static global::VALMEBEX.WebSync.Record[] ProcessFunction(int e)
        {
            return new global::VALMEBEX.WebSync.Record[e];
        }
    }
}
