namespace Jalrora.Core
{
    internal sealed class ProjectAttribute
    {
        internal static string ProcessFunction(System.IO.StreamReader e)
        {
            return e.ReadToEnd();
        }
    }
}
