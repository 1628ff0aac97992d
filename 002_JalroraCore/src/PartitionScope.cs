using System;

namespace Jalrora.Core
{
    internal class PartitionScope : Exception
    {
    }
}
