namespace Jalrora.Core
{
    internal sealed class ServerLayoutConditionAttribute
    {
        internal static void ProcessFunction(PathList e, string o)
        {
            e.Password = o;
        }
    }
}
