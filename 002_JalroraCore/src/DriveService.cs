namespace Jalrora.Core
{
    public class DriveService
    {
    }
}
