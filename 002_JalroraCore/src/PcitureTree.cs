namespace Jalrora.Core
{
    internal abstract class PcitureTree : TextFileSet
    {
    }
}
