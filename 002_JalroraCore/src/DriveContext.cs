namespace Jalrora.Core
{
    internal class DriveContext
    {
    }
}
