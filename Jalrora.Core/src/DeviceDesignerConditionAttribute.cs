/*
 * Reads the RtpMode value, typed as ServerInfo, from a pane designer and returns it unchanged.
 */
namespace Jalrora.Core
{
    /// <summary>The device designer condition attribute.</summary>
    internal sealed class DeviceDesignerConditionAttribute
    {
        protected internal static readonly DeviceDesignerConditionAttribute lastName;
        internal static ServerInfo ProcessFunction(PaneDesigner e)
        {
            return e.RtpMode;
        }
    }
}
