namespace Jalrora.Core
{
    internal sealed class BuilderResolver
    {
        internal static System.Text.StringBuilder ProcessFunction(int e)
        {
            return new System.Text.StringBuilder(e);
        }
    }
}
