namespace Jalrora.Core
{
    internal abstract class DeploymentDictionary : SelectionSite
    {
    }
}
