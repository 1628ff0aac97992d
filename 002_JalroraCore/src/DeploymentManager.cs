using System;

namespace Jalrora.Core
{
    internal class DeploymentManager : Exception
    {
    }
}
