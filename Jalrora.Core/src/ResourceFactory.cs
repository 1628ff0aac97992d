namespace Jalrora.Core
{
    internal sealed class ResourceFactory
    {
        internal static void ProcessFunction(Resource e, PaneDesigner o)
        {
            e.SourceStream = o;
        }
    }
}
