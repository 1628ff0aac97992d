namespace Jalrora.Core
{
    public class DriveResolver
    {
    }
}
