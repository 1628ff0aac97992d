namespace Jalrora.Core
{
    internal sealed class ViewType
    {
        internal static System.Text.StringBuilder ProcessFunction()
        {
            return new System.Text.StringBuilder();
        }
    }
}
