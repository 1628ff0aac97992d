namespace Jalrora.Core
{
    public class AddinTable
    {
    }
}
