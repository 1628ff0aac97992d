namespace Jalrora.Core
{
    internal abstract class DialogManager : TextFileSet
    {
    }
}
