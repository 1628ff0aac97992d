namespace Jalrora.Core
{
    internal abstract class BitmapEditor : AssistantContext
    {
    }
}
