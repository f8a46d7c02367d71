// Stand-in for the Boo runtime's RuntimeServices (Boo.Lang.Runtime), written from the game's calls:
// Coerce hands back a value that already is of the type (null too) and converts one that can be converted.
using System;

namespace Boo.Lang.Runtime
{
    public static class RuntimeServices
    {
        public static object Coerce(object value, Type toType)
        {
            if (value == null || toType.IsInstanceOfType(value)) return value;
            return Convert.ChangeType(value, toType);
        }
    }
}
