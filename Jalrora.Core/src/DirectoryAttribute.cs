namespace Jalrora.Core
{
    /// <summary>The directory attribute.</summary>
    internal sealed class DirectoryAttribute
    {
        /// <summary>
        /// Shared instance. Readonly, so it cannot change after type initialization.
        /// </summary>
        internal static readonly DirectoryAttribute lastName;

        /// <summary>
        /// Unwraps the value; an empty nullable throws InvalidOperationException.
        /// </summary>
        internal static double ProcessFunction(ref double? e)
        {
            return e.Value;
        }
    }

    /// <summary>The directory attribute condition attribute.</summary>
    internal sealed class DirectoryAttributeConditionAttribute
    {
        /// <summary>
        /// Readonly static, so only this class's static initialization sets it.
        /// </summary>
        protected internal static readonly DirectoryAttributeConditionAttribute lastName;

        internal static HostCandidate ProcessFunction(PaneLoader e)
        {
            return e.HostCandidate;
        }
    }
}
