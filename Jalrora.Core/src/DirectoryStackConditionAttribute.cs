namespace Jalrora.Core
{
    /// <summary>The directory stack condition attribute.</summary>
    internal sealed class DirectoryStackConditionAttribute
    {
        /// <summary>
        /// Readonly, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DirectoryStackConditionAttribute lastName;

        /// <summary>
        /// Upper-case form, so that hex fingerprints and protocol names compare without regard to case.
        /// </summary>
        internal static string ProcessFunction(string e)
        {
            return e.ToUpperInvariant();
        }
    }
}
