/*
 * Fills static delegate fields by resolving metadata tokens in the assembly's own manifest module.
 */
using System;
using System.Reflection;

namespace RuntimeSupport
{
    internal class DelegateBinder
    {
        internal delegate void ObjectAction(object o);

        internal static Module module;

        static DelegateBinder()
        {
            module = typeof(DelegateBinder).Assembly.ManifestModule;
        }

        internal static void BindDelegates(int typemdt)
        {
            // 0x02000000 marks the TypeDef table, so typemdt is a row number; the resolved type
            // serves both as field holder and as delegate type.
            Type type = module.ResolveType(0x02000000 + typemdt);
            FieldInfo[] fields = type.GetFields();
            foreach (FieldInfo fieldinfo in fields)
            {
                // Adding 0x06000000 to a field token (table 0x04) yields table 0x0A, member
                // references, at the same row; SetValue with null needs each field to be static.
                MethodInfo methodinfo = (MethodInfo)module.ResolveMethod(fieldinfo.MetadataToken + 0x06000000);
                fieldinfo.SetValue(null, Delegate.CreateDelegate(type, methodinfo));
            }
        }
    }
}
