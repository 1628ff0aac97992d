namespace Jalrora.Core
{
    /// <summary>The directory stack condition attribute.</summary>
    internal sealed class DirectoryStackConditionAttribute
    {
        /// <summary>
        /// Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DirectoryStackConditionAttribute lastName;
    }
}
