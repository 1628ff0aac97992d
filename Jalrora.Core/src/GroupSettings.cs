namespace Jalrora.Core
{
    internal sealed class GroupSettings
    {
        internal static void ProcessFunction(XmlFileSerializer e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
