namespace VALMEBEX.WebSync
{
    public class Subscription : Serializable
    {
    }
}
