/*
 * Names a string-to-byte dictionary type with no added members.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class ProjectCollection :
        Dictionary<string, byte>
    {
    }
}
