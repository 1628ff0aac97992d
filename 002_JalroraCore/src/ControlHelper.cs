using System;

namespace Jalrora.Core
{
    internal class ControlHelper : Exception
    {
    }
}
