namespace Jalrora.Core
{
    internal sealed class OutlineLayout
    {
        internal static Callback<StreamHelper> ProcessFunction(OptionsAttribute e)
        {
            return e.OnFailure;
        }
    }
}
