namespace VALMEBEX.WebSync
{
    public class Message : Serializable
    {
    }
}
