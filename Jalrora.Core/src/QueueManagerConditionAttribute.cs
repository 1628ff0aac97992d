namespace Jalrora.Core
{
    internal sealed class QueueManagerConditionAttribute
    {
        /// <summary>
        /// Peer id of the remote client a link belongs to.
        /// </summary>
        internal static string ProcessFunction(DialogType e)
        {
            return e.InstanceId;
        }
    }
}
