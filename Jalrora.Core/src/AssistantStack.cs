using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Jalrora.Core
{
    
    using System;
    using VALMEBEX;
    
    /// <summary>
    /// Binds delegate fields at runtime to a constructor found by metadata token, so calling the
    /// delegate creates a new instance.
    /// </summary>
    sealed class AssistantStack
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
        
        static AssistantStack()
        {
            // The module handle is set only when the owner type is non-null; otherwise resolution
            // in ProcessFunction fails.
            Type ownerType = Type.GetTypeFromHandle(OptionsTreeActionInfo.ProcessFunction());
            if ((object)ownerType != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
		}

		public static void ProcessFunction(int a, int b, int c)
		{
			Type type;
			ConstructorInfo cinfoa;
			{
				try
				{
					type = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(a));
					// A c of 16777215 means no generic owner type; otherwise the constructor is
					// resolved against that declaring type.
					cinfoa = OptionsTableActionInfo.ProcessFunction((c == 16777215)
						? MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(b))
						: MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(b), moduleHandle.ResolveTypeHandle(c)));
				}
				catch (Exception)
				{
					throw;
				}
			}

			foreach (var finfob in type.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField))
			{
				try
				{
						var genericArguments = cinfoa.GetParameters();
						// A constructor needs no receiver, so the delegate takes exactly the
						// constructor's parameters, and a parameterless constructor gives count 0
						// with no loads.
						var count = genericArguments.Length;
						var typesa = new Type[count];
						for (int i = 0; i < count; i++)
							typesa[i] = genericArguments[i].ParameterType;

						// The dynamic method returns the declaring type, since Newobj leaves the
						// new instance on the stack.
						var methoda = new DynamicMethod(String.Empty, cinfoa.DeclaringType, typesa, type, true);
						var generator = methoda.GetILGenerator();

						if (count > 0) generator.Emit(OpCodes.Ldarg_0);
						if (count > 1) generator.Emit(OpCodes.Ldarg_1);
						if (count > 2) generator.Emit(OpCodes.Ldarg_2);
						if (count > 3) generator.Emit(OpCodes.Ldarg_3);
						if (count > 4) for (int i = 4; i < count; i++) generator.Emit(OpCodes.Ldarg_S, (byte)i);

						generator.Emit(OpCodes.Newobj, cinfoa);
						generator.Emit(OpCodes.Ret);

						finfob.SetValue(null, methoda.CreateDelegate(type));
				}
				catch (Exception)
				{ }
			}
		}
    }
}
