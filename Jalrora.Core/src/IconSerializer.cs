namespace Jalrora.Core
{
    internal sealed class IconSerializer
    {
        internal static void ProcessFunction(FileSettings e, object o)
        {
            e.State = o;
        }
    }
}
