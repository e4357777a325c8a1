/*
 * Fills each public field of a type resolved from the manifest module with a delegate of that
 * type, bound to a method resolved from the field's own token plus a fixed offset.
 */
using System;
using System.Reflection;

namespace ProxyBinding
{
    internal class DelegateBinder
    {
        internal static Module manifestModule;

        static DelegateBinder()
        {
            manifestModule = typeof(DelegateBinder).Assembly.ManifestModule;
        }

        internal static void BindDelegates(int typeToken)
        {
            Type type = manifestModule.ResolveType(33554432 + typeToken);
            foreach (FieldInfo fieldInfo in type.GetFields())
            {
                MethodInfo methodInfo = (MethodInfo)manifestModule.ResolveMethod(fieldInfo.MetadataToken + 100663296);
                // The null target only suits static fields; CreateDelegate needs the method's
                // signature to match the delegate type.
                fieldInfo.SetValue(null, Delegate.CreateDelegate(type, methodInfo));
            }
        }

        internal delegate void ObjectAction(object o);
    }
}
