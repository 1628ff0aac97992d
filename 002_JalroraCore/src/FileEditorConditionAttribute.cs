namespace Jalrora.Core
{
    internal sealed class FileEditorConditionAttribute
    {
    }
}
