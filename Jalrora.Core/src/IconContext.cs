namespace Jalrora.Core
{
    internal sealed class IconContext
    {
        internal static QueueLayout<AspectTree> ProcessFunction(TextFileSerializer e)
        {
            return e.OnComplete;
        }
    }
}
