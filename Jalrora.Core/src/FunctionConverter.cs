namespace Jalrora.Core
{
    /// <summary>
    /// Arguments of a stream's OnUpdate event; it adds nothing to Resource.
    /// </summary>
    public class FunctionConverter : Resource
    {
    }
}
