namespace Jalrora.Core
{
    internal sealed class BitmapTokenConditionAttribute
    {
        internal static void ProcessFunction(IconFactory e, FormDictionary[] o)
        {
            e.Chunks = o;
        }
    }
}
