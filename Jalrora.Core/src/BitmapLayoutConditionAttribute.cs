namespace Jalrora.Core
{
    internal sealed class BitmapLayoutConditionAttribute
    {
        internal static System.Guid? ProcessFunction(VALMEBEX.WebSync.Message e)
        {
            return e.ClientId;
        }
    }
}
