namespace Jalrora.Core
{
    public class ControlEventArgs
    {
    }
}
