namespace Jalrora.Core
{
    internal sealed class ResourceStream
    {
        internal static void ProcessFunction(FormService e, bool o)
        {
            e.Cancel = o;
        }
    }
}
