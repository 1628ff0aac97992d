namespace Jalrora.Core
{
    public delegate void Callback<T>(T e);
}
