namespace Jalrora.Core
{
    public delegate void NodeAttribute<T1, T2, T3, T4>(T1 e, T2 o, T3 p, T4 q);
}
