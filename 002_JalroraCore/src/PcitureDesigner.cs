namespace Jalrora.Core
{
    internal abstract class PcitureDesigner : TextFileSet
    {
    }
}
