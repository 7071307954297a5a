/*
 * Attribute allowed only on assemblies; it carries one type name string, which the constructor
 * stores unchanged in a read-only field.
 */
using System;

namespace Log
{
    [AttributeUsage(AttributeTargets.Assembly)]
    public class LogInterfaceTypeAttribute : Attribute
    {
        public readonly string TypeName;

        public LogInterfaceTypeAttribute(string typeName)
        {
            this.TypeName = typeName;
        }
    }
}
