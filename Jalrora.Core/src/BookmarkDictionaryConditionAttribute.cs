using System;
namespace Jalrora.Core
{
    internal sealed class BookmarkDictionaryConditionAttribute
    {
        internal static void ProcessFunction(OptionsInvoker e, Exception o)
        {
            e.Exception = o;
        }
    }
}
