namespace Jalrora.Core
{
    internal sealed class FormProvider
    {
        internal static void ProcessFunction(System.Collections.Generic.List<long> e, System.Collections.Generic.IEnumerable<long> o)
        {
            e.AddRange(o);
        }
    }
}
