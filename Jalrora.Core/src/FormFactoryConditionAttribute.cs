namespace Jalrora.Core
{
    internal sealed class FormFactoryConditionAttribute
    {
        internal static System.Collections.Generic.Dictionary<string, VALMEBEX.WebSync.Record> ProcessFunction(PublishingClient e)
        {
            return e.BoundRecords;
        }
    }
}
