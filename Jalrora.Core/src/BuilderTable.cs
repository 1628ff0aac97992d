namespace Jalrora.Core
{
    internal sealed class BuilderTable
    {
        internal static System.Guid ProcessFunction(ref System.Guid? e) { return e.GetValueOrDefault(); }
    }
}
