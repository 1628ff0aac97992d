namespace Jalrora.Core
{
    internal sealed class ViewSetConditionAttribute
    {
        internal static MediaStream[] ProcessFunction(System.Collections.Generic.List<MediaStream> e)
        {
            return e.ToArray();
        }
    }
}
