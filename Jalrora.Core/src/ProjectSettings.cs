using System;
namespace Jalrora.Core
{
    internal sealed class ProjectSettings
    {
        internal static Uri ProcessFunction(string e)
        {
            return new Uri(e);
        }
    }
}
