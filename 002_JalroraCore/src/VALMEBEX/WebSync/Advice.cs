namespace VALMEBEX.WebSync
{
    public class Advice : Serializable
    {
    }
}
