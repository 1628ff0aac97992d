namespace Jalrora.Core
{
    internal sealed class AssemblyToken
    {
        internal static void ProcessFunction(System.Collections.Generic.List<BuilderCollection> e, BuilderCollection o)
        {
            e.Add(o);
        }
    }
}
