namespace Jalrora.Core
{
    internal sealed class FormFactoryConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction(BuilderInfo e)
        {
            return e.BoundRecords;
        }
    }
}
