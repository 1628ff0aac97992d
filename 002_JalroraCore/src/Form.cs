namespace Jalrora.Core
{
    internal abstract class Form : TextFileSet
    {
    }
}
