namespace Jalrora.Core
{
    internal sealed class OutlineLayoutConditionAttribute
    {
        internal static void ProcessFunction(FormResolver e, AddinScope o)
        {
            e.ServerAddress = o;
        }
    }
}
