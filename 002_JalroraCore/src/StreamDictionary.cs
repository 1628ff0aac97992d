namespace Jalrora.Core
{
    public class StreamDictionary
    {
    }
}
