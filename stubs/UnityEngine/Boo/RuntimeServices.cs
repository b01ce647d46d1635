// Stand-in for the Boo runtime's Boo.Lang.Runtime.RuntimeServices: converts a value to a type
// (null stays null).
using System;

namespace Boo.Lang.Runtime
{
    public class RuntimeServices
    {
        public static object Coerce(object kValue, Type kToType)
        {
            if (kValue == null || kToType.IsInstanceOfType(kValue))
                return kValue;
            return Convert.ChangeType(kValue, kToType);
        }
    }
}
