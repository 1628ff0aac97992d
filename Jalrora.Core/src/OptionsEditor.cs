namespace Jalrora.Core
{
    internal sealed class OptionsEditor
    {
        internal static long ProcessFunction(PageScope e)
        {
            return e.ITSN;
        }
    }
}
