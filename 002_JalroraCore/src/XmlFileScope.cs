using System;

namespace Jalrora.Core
{
    internal class XmlFileScope : Exception
    {
    }
}
