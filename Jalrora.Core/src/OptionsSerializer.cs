using System;
namespace Jalrora.Core
{
    internal sealed class OptionsSerializer
    {
        internal static void ProcessFunction(TemplateOptions e, Exception o)
        {
            e.Exception = o;
        }
    }
}
