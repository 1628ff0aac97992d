using System;

namespace Jalrora.Core
{
    internal class PaneEventArgs : Exception
    {
    }
}
