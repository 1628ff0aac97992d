namespace Jalrora.Core
{
    internal sealed class NodeDictionaryConditionAttribute
    {
        internal static void ProcessFunction(TextFileStack e, System.Exception o)
        {
            e.Exception = o;
        }
    }
}
