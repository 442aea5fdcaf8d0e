namespace Core
{
    using System;
    using System.Reflection;

    internal static partial class CoreLibrary
    {
        /// <summary>
        /// Calls the static method of that name, public or not, that takes the arguments; with no
        /// such type or method nothing is called, the miss is logged and null is returned.
        /// </summary>
        public static object Invoke(Type type, string methodName, object[] arguments)
        {
            const BindingFlags anyStatic = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodInfo method = type == null ? null : type.GetMethod(methodName, anyStatic, null, Type.GetTypeArray(arguments), null);
            if (method == null)
            {
                hk.ErrorLogger.Log(string.Concat(type, ".", methodName));
                return null;
            }
            return method.Invoke(null, arguments);
        }
    }
}
