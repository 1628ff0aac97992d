namespace Jalrora.Core
{
    public class AddinEditor
    {
    }
}
