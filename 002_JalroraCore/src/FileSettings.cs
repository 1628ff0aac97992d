namespace Jalrora.Core
{
    public class FileSettings
    {
    }
}
