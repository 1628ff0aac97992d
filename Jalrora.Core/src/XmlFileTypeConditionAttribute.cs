namespace Jalrora.Core
{
    internal sealed class XmlFileTypeConditionAttribute
    {
        internal static VALMEBEX.WebSync.Record ProcessFunction(string e, string o)
        {
            return new VALMEBEX.WebSync.Record(e, o);
        }
    }
}
