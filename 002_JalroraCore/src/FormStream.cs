namespace Jalrora.Core
{
    public class FormStream
    {
    }
}
