namespace Jalrora.Core
{
    public class EmulatorService
    {
    }
}
