namespace Jalrora.Core
{
    internal sealed class BuilderCollectionActionInfo
    {
        internal static FileLoader ProcessFunction(AddinLoader e)
        {
            return (FileLoader)e;
        }
    }
}
