namespace Jalrora.Core
{
    public class FileDesigner
    {
    }
}
