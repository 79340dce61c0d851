/*
 * Fills static delegate fields at run time. It resolves a type from a token built on typemdt, then
 * binds each public field to a method resolved from that field's token plus a fixed offset.
 */
using System;
using System.Reflection;
using System.Reflection.Emit;

namespace EasyTaxpayer
{
	internal class DelegateResolver
	{
		internal static void BindDelegates(int typemdt)
		{
			Type type = DelegateResolver.ManifestModule.ResolveType((int)(33554432U + (uint)typemdt));
			foreach (FieldInfo fieldInfo in type.GetFields())
			{
				MethodInfo methodInfo = (MethodInfo)DelegateResolver.ManifestModule.ResolveMethod((int)(fieldInfo.MetadataToken + 100663296));
				// Target is null because the fields are static. The resolved type also serves as
				// the delegate type.
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
			}
		}

		internal static Module ManifestModule = typeof(DelegateResolver).Assembly.ManifestModule;

		internal delegate void ObjectCallback(object o);

	}
}
