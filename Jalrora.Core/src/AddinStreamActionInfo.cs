namespace Jalrora.Core
{
    internal sealed class AddinStreamActionInfo
    {
        internal static Form ProcessFunction(StunAttribute e)
        {
            return (Form)e;
        }
    }
}
