namespace Jalrora.Core
{
    internal enum NodeDesigner
    {
    }
}
