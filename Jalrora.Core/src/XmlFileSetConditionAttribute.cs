namespace Jalrora.Core
{
    internal sealed class XmlFileSetConditionAttribute
    {
        internal static void ProcessFunction(FileEventArgs e, System.DateTime o)
        {
            e.Value = o;
        }
    }
}
