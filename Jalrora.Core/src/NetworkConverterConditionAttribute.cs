namespace Jalrora.Core
{
    internal sealed class NetworkConverterConditionAttribute
    {
        internal static void ProcessFunction(System.Collections.Generic.List<Form> e, Form o)
        {
            e.Add(o);
        }
    }
}
