namespace Jalrora.Core
{
    internal sealed class IconContext
    {
        internal static Callback<AspectTree> ProcessFunction(TextFileSerializer e)
        {
            return e.OnComplete;
        }
    }
}
