namespace Jalrora.Core
{
    internal sealed class ConditionTableActionInfo
    {
        /// <summary>
        /// Returns null for other MemberInfo kinds instead of throwing.
        /// </summary>
        internal static global::System.Reflection.ConstructorInfo ProcessFunction(object e)
        {
            return e as global::System.Reflection.ConstructorInfo;
        }
    }
}
