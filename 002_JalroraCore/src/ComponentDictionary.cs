namespace Jalrora.Core
{
    internal class ComponentDictionary
    {
    }
}
