namespace Jalrora.Core
{
    internal sealed class BitmapListActionInfo
    {
        /// <summary>
        /// Soft conversion; null when e is null or not an AssemblyType.
        /// </summary>
        internal static AssemblyType ProcessFunction(PathList e)
        {
            return e as AssemblyType;
        }
    }
}
