namespace Jalrora.Core
{
    internal sealed class BuilderEditorActionInfo
    {
        internal static Callback<IconType> ProcessFunction(System.Delegate e) { return (Callback<IconType>)e; }
    }
}
