namespace Jalrora.Core
{
    internal class EmulatorDesigner
    {
    }
}
