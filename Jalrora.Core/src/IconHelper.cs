namespace Jalrora.Core
{
    public delegate void IconHelper<T1, T2>(T1 e, T2 o);
}
