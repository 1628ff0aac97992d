namespace Jalrora.Core
{
    internal sealed class OptionsEditor
    {
    }
}
