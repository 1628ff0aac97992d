using System;
namespace Jalrora.Core
{
    internal sealed class ProjectTree
    {
        internal static void ProcessFunction(ActivitySerializer e, Exception o)
        {
            e.Exception = o;
        }
    }
}
