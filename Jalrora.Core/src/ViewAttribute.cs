namespace Jalrora.Core
{
    internal sealed class ViewAttribute
    {
        internal static void ProcessFunction(IconToken e, long o)
        {
            e.ITSN = o;
        }
    }
}
