namespace Jalrora.Core
{
    public class DialogTree
    {
    }
}
