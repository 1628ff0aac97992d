namespace Jalrora.Core
{
    internal sealed class ReferenceEditorActionInfo
    {
        internal static readonly RegistryResolver lastName;
    }
}
