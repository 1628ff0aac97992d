namespace Jalrora.Core
{
    internal sealed class FormSite
    {
        internal static object ProcessFunction(FileSettings e)
        {
            return e.State;
        }
    }
}
