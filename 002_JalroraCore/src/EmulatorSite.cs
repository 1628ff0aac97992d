namespace Jalrora.Core
{
    public class EmulatorSite
    {
    }
}
