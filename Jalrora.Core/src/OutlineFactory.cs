namespace Jalrora.Core
{
    internal sealed class OutlineFactory
    {
        internal static void ProcessFunction(MethodSite e, BuilderCollection o)
        {
            e.Candidate = o;
        }
    }
}
