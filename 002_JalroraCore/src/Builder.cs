namespace Jalrora.Core
{
    internal sealed class Builder
    {
    }
}
