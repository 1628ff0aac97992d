namespace Jalrora.Core
{
    internal sealed class ConnectionSerializerActionInfo
    {
        /// <summary>
        /// Hard cast; throws InvalidCastException when e holds another type.
        /// </summary>
        internal static ConditionConverter ProcessFunction(object e)
        {
            return (ConditionConverter)e;
        }
    }
}
