namespace Jalrora.Core
{
    internal abstract class StoreStream : FormDictionary
    {
    }
}
