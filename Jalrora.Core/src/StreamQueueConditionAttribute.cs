namespace Jalrora.Core
{
    internal sealed class StreamQueueConditionAttribute
    {
        /// <summary>
        /// Null string, used where no text is given.
        /// </summary>
        internal static readonly string lastName;
    }
}
