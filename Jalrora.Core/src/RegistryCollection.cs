namespace Jalrora.Core
{
    internal sealed class RegistryCollection
    {
        internal static object ProcessFunction(BitmapConverter e)
        {
            return e.State;
        }
    }
}
