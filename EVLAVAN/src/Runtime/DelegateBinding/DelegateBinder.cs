/*
 * Fills the static delegate fields of a type, found by metadata token in this assembly's manifest
 * module, binding each field to a method that is also resolved by token.
 */
using System;
using System.Reflection;

namespace Runtime.DelegateBinding
{
	internal class DelegateBinder
	{
		internal static Module manifestModule;

		static DelegateBinder()
		{
			DelegateBinder.manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
		}

		internal static void BindDelegateFields(int typemdt)
		{
			Type type = DelegateBinder.manifestModule.ResolveType(33554432 + typemdt);
			FieldInfo[] fields = type.GetFields();
			for (int i = 0; i < fields.Length; i++)
			{
				FieldInfo fieldInfo = fields[i];
				MethodInfo method = (MethodInfo)DelegateBinder.manifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
				// The null target works only for static fields, and the delegate's type is the
				// resolved type that holds the fields.
				fieldInfo.SetValue(null, Delegate.CreateDelegate(type, method));
			}
		}

		internal delegate void ObjectCallback(object o);
	}
}
