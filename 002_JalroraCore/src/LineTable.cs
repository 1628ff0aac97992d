namespace Jalrora.Core
{
    public class LineTable
    {
    }
}
