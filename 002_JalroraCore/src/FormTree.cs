namespace Jalrora.Core
{
    public enum FormTree
    {
    }
}
