namespace Jalrora.Core
{
    internal abstract class FileLayout : ViewInfo
    {
    }
}
