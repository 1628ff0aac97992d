namespace VALMEBEX.WebSync
{
    public class Record : Serializable
    {
    }
}
