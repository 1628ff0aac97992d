using System;

namespace Jalrora.Core
{
    internal class ToolbarProvider : Exception
    {
    }
}
