namespace Jalrora.Core
{
    public enum ServerInfo
    {
    }
}
