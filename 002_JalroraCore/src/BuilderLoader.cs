namespace Jalrora.Core
{
    internal sealed class BuilderLoader
    {
        internal static System.Guid bma(string e)
        {
            return new System.Guid(e);
        }
    }
}
