namespace Jalrora.Core
{
    public class ConfigContext
    {
    }
}
