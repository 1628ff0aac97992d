namespace Jalrora.Core
{
    internal sealed class ImageConverterConditionAttribute
    {
        internal static int ProcessFunction(EditorStack e)
        {
            return e.Port;
        }
    }
}
