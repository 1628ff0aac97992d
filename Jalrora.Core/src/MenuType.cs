using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Jalrora.Core
{
    
    using System;
    using VALMEBEX;


    /// <summary>
    /// Binds delegate fields at runtime to a method looked up by metadata token in this assembly's
    /// first module.
    /// </summary>
    sealed class MenuType
    {
        private static readonly Int32 lastName;
        private static readonly Int32 nameHeader;
        private static readonly Int32 captionLength;
        private static readonly Int32 queryInitialized;
        private static readonly Int32 nodeCache;
        private static readonly Int32 windowEnabled;
        private static readonly Int32 nameDisposed;
        private static readonly Int32 sessionCollection;
        private static readonly Int32 timerSet;
        private static readonly Int32 logList;
        private static readonly Int32 uri;
        private static readonly Int32 idCache;
        private static readonly Int32 syncObjectInstance;
        private static readonly Int32 sessionDisposed;
        private static readonly Int32 lockDisposed;
        private static readonly Int32 idCount;
        private static readonly Int32 sessionLength;
        private static readonly Int32 captionCount;
        private static readonly Int32 firstColor;
        private static readonly Int32 keywordsToken;
        private static readonly ModuleHandle moduleHandle;

        static MenuType()
        {
            // The module handle is set only when the type returned for the owner handle is
            // non-null; otherwise it stays default and token resolution below will fail.
            Type ownerType = Type.GetTypeFromHandle(OptionsTreeActionInfo.ProcessFunction());
            if ((object)ownerType != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
		}

				/// <summary>
				/// Always returns 1, whatever the state of the type.
				/// </summary>
				private Int32 get_ProcessFunction()
		{return 1;}

		public static void QuoteSymbol(int a, int b, int c)
		{
			Type type;
			MethodInfo cinfoa;
			{
				try
				{
					type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(a));
					// A c of 16777215 means no generic owner type, so the method is resolved by
					// its handle alone; any other value names the declaring type used to close a
					// generic owner.
					cinfoa = DialogEditorActionInfo.ProcessFunction((c == 16777215)
						? MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(b))
						: MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(b), moduleHandle.ResolveTypeHandle(c)));
				}
				catch (Exception)
				{
					// Token resolution failures propagate to the caller unchanged; only per-field
					// binding failures further down are swallowed.
					throw;
				}
			}

			foreach (var finfob in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField))
			{
				try
				{
					if (cinfoa.IsStatic)
						finfob.SetValue(null, Delegate.CreateDelegate(finfob.FieldType, cinfoa));
					else
					{
						var genericArguments = cinfoa.GetParameters();
						var count = genericArguments.Length + 1;
						var typesa = new Type[count];
						// Instance methods need the receiver as argument 0: a by-ref to the value
						// for value types, or plain Object for reference types. A method taking
						// two parameters gives count 3.
						typesa[0] = (cinfoa.DeclaringType.IsValueType) ? cinfoa.DeclaringType.MakeByRefType() : typeof(Object);
						for (int i = 1; i < count; i++)
							typesa[i] = genericArguments[i - 1].ParameterType;

						var methoda = new DynamicMethod(String.Empty, cinfoa.ReturnType, typesa, type, true);
						var generator = methoda.GetILGenerator();

						generator.Emit(OpCodes.Ldarg_0);
						if (count > 1) generator.Emit(OpCodes.Ldarg_1);
						if (count > 2) generator.Emit(OpCodes.Ldarg_2);
						if (count > 3) generator.Emit(OpCodes.Ldarg_3);
						// Arguments beyond the first four have no short opcode and are loaded by
						// index with Ldarg_S.
						if (count > 4) for (int i = 4; i < count; i++) generator.Emit(OpCodes.Ldarg_S, (byte)i);

						// Fields marked protected-internal get a virtual call; all others get a
						// direct call.
						generator.Emit(finfob.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, cinfoa);
						generator.Emit(OpCodes.Ret);

						finfob.SetValue(null, methoda.CreateDelegate(type));
					}
				}
				catch (Exception)
				{ }
			}
		}


    }
}
