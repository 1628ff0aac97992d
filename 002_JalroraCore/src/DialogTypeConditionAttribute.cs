namespace Jalrora.Core
{
    /// <summary>The dialog type condition attribute.</summary>
    internal sealed class DialogTypeConditionAttribute
    {
        /// <summary>
        /// Readonly static, so it is fixed after type initialization.
        /// </summary>
        protected internal static readonly DialogTypeConditionAttribute lastName;
    }
}
