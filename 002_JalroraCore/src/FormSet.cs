namespace Jalrora.Core
{
    public class FormSet
    {
    }
}
