/*
 * Names a string-to-bool dictionary type with no added members.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class VectorStack :
        Dictionary<string, bool>
    {
    }
}
