/*
 * Binds each public field of a type in this module, set as a static field, to a delegate of that
 * same type that targets a method found by metadata token.
 */
using System;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace DelegateBinding
{
	internal class DelegateBinder
	{
		internal delegate void ObjectAction(object o);

		internal static Module module;

		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static void BindDelegateFields(int typemdt)
		{
			Type type = module.ResolveType(33554432 + typemdt);
			FieldInfo[] fields = type.GetFields();
			foreach (FieldInfo fieldInfo in fields)
			{
				// A field token 0x04xxxxxx plus 0x06000000 becomes the MemberRef token 0x0Axxxxxx
				// with the same row number.
				MethodInfo method = (MethodInfo)module.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, method));
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public DelegateBinder()
		{
			AppInit.Bootstrapper.Initialize();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static DelegateBinder()
		{
			AppInit.Bootstrapper.Initialize();
			module = typeof(DelegateBinder).Assembly.ManifestModule;
		}
	}
}
