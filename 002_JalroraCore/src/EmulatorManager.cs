namespace Jalrora.Core
{
    internal abstract class EmulatorManager : SelectionSite
    {
    }
}
