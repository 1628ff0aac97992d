namespace Jalrora.Core
{
    public delegate void BookmarkSet<T1, T2, T3>(T1 e, T2 o, T3 p);
}
