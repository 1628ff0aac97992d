namespace Jalrora.Core
{
    internal abstract class LineOptions : TextFileSet
    {
    }
}
