namespace Jalrora.Core
{
    internal sealed class SelectionListConditionAttribute
    {
        internal static string ProcessFunction(DeviceSite e)
        {
            return e.PeerId;
        }
    }
}
