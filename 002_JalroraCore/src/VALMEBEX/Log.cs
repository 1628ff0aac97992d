namespace VALMEBEX
{
    internal sealed class Log
    {
    }
}
