namespace Jalrora.Core
{
    internal sealed class ProjectSerializer
    {
        internal static void ProcessFunction(System.IO.FileStream e)
        {
            e.Close();
        }
    }
}
