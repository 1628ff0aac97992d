namespace VALMEBEX.WebSync
{
    public class BaseAdvice : Serializable
    {
    }
}
