namespace Jalrora.Core
{
    internal abstract class ProcessSettings : TextFileSet
    {
    }
}
