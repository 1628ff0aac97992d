/*
 * Names a string-to-char dictionary type with no members of its own.
 */
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace Jalrora.Core
{
    [ComVisible(true)]
    public sealed class MethodSettings :
        Dictionary<string, char>
    {
    }
}
