namespace Jalrora.Core
{
    internal sealed class FormContextActionInfo
    {
        internal static readonly bool[] lastName;
    }
}
