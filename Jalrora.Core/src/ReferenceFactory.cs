namespace Jalrora.Core
{
    internal sealed class ReferenceFactory
    {
        internal static void ProcessFunction(IconResolver e, ClientList o)
        {
            e.Link = o;
        }
    }
}
