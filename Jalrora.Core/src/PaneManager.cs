using System;
using System.Reflection;
using System.Reflection.Emit;

namespace Jalrora.Core
{
    
    using System;
    using VALMEBEX;


    /// <summary>
    /// Binds delegate fields to a constructor invoked like a method on existing storage,
    /// initialising a value in place rather than allocating one.
    /// </summary>
    sealed class PaneManager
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

        static PaneManager()
        {
            // The module handle is set only when the owner type is non-null.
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
						var count = genericArguments.Length + 1;
						var typesa = new Type[count];
						// Argument 0 is always a by-ref to the declaring type, the storage the
						// constructor initialises; a constructor with one parameter gives count 2.
						typesa[0] = cinfoa.DeclaringType.MakeByRefType();
						for (int i = 1; i < count; i++)
							typesa[i] = genericArguments[i - 1].ParameterType;

						// Returns void because a constructor invoked with Call yields no value.
						var methoda = new DynamicMethod(String.Empty, null, typesa, type, true);
						var generator = methoda.GetILGenerator();

						if (count > 0) generator.Emit(OpCodes.Ldarg_0);
						if (count > 1) generator.Emit(OpCodes.Ldarg_1);
						if (count > 2) generator.Emit(OpCodes.Ldarg_2);
						if (count > 3) generator.Emit(OpCodes.Ldarg_3);
						if (count > 4) for (int i = 4; i < count; i++) generator.Emit(OpCodes.Ldarg_S, (byte)i);

						// Call rather than Newobj runs the constructor on the by-ref target
						// without allocating.
						generator.Emit(OpCodes.Call, cinfoa);
						generator.Emit(OpCodes.Ret);

						finfob.SetValue(null, methoda.CreateDelegate(type));
				}
				catch (Exception)
				{ }
			}
		}
    }
}
