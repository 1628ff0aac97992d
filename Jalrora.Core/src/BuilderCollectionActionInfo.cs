namespace Jalrora.Core
{
    internal sealed class BuilderCollectionActionInfo
    {
        internal static FileLoader ProcessFunction(StunMessage e)
        {
            return (FileLoader)e;
        }
    }
}
