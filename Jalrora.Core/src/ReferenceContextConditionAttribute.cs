namespace Jalrora.Core
{
    internal sealed class ReferenceContextConditionAttribute
    {
        internal static void ProcessFunction(FunctionEventArgs e, AddinScope o)
        {
            e.MappedAddress = o;
        }
    }
}
