namespace Jalrora.Core
{
    internal sealed class ServerHelper
    {
        internal static int ProcessFunction(System.Collections.Generic.List<FormDictionary> e)
        {
            return e.Count;
        }
    }
}
