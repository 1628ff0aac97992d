namespace Jalrora.Core
{
    internal class TextFileHelper
    {
    }
}
