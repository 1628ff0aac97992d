namespace Jalrora.Core
{
    internal abstract class DriveLayout : TextFileSet
    {
    }
}
