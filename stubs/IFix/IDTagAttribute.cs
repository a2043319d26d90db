// Stands in for InjectFix's IFix.Core.IDTagAttribute (a hot-fix tag; it does nothing here).
using System;

namespace IFix.Core
{
    [AttributeUsage(AttributeTargets.Method)]
    public class IDTagAttribute : Attribute
    {
        public IDTagAttribute(int id)
        {
        }
    }
}
