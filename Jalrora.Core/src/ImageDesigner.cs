namespace Jalrora.Core
{
    internal sealed class ImageDesigner
    {
        internal static void ProcessFunction(System.Collections.Generic.List<float> e, System.Collections.Generic.IEnumerable<float> o)
        {
            e.AddRange(o);
        }
    }
}
