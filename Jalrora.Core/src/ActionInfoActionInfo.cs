namespace Jalrora.Core
{
    internal sealed class ActionInfoActionInfo
    {
        /// <summary>
        /// Hard cast of an async state to the send packet.
        /// </summary>
        internal static TextFileSerializer ProcessFunction(object e)
        {
            return (TextFileSerializer)e;
        }
    }
}
