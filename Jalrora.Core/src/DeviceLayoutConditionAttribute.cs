/*
 * Returns the ServerSocket a toolbar resolver holds; this method opens and closes nothing.
 */
namespace Jalrora.Core
{
    /// <summary>The device layout condition attribute.</summary>
    internal sealed class DeviceLayoutConditionAttribute
    {
        internal static UdpSocket ProcessFunction(ToolbarResolver e)
        {
            return e.ServerSocket;
        }
        protected internal static readonly DeviceLayoutConditionAttribute lastName;
    }
}
