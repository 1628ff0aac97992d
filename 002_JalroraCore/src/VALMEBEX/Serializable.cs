namespace VALMEBEX
{
    public abstract class Serializable
    {
    }
}
