namespace Jalrora.Core
{
    public class TextFileSerializer
    {
    }
}
