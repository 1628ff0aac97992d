namespace Jalrora.Core
{
    internal abstract class ComponentEditor : TextFileSet
    {
    }
}
