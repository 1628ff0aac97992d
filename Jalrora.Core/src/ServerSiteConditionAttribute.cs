namespace Jalrora.Core
{
    internal sealed class ServerSiteConditionAttribute
    {
        internal static byte ProcessFunction(RegistryTree e)
        {
            return e.Quality;
        }
    }
}
