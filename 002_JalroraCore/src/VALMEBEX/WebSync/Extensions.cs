namespace VALMEBEX.WebSync
{
    public class Extensions : Serializable
    {
    }
}
