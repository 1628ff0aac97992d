namespace Jalrora.Core
{
    /// <summary>The disk dictionary condition attribute.</summary>
    internal sealed class DiskDictionaryConditionAttribute
    {
        /// <summary>
        /// Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DiskDictionaryConditionAttribute lastName;
    }
}
