namespace Jalrora.Core
{
    internal sealed class BitmapCollection
    {
        internal static Callback<IconResolver> ProcessFunction(PluginManager e)
        {
            return e.OnSuccess;
        }
    }
}
