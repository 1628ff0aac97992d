namespace Jalrora.Core
{
    internal abstract class ReferenceOptions : TextFileSet
    {
    }
}
