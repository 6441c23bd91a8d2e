// Stand-in for ILRuntime's ILRuntime.CLR.Utils.Extensions: type flags and the conversion of a
// value read off the interpreter stack to the exact host type a binding expects.
using System;
using System.Collections.Generic;
using ILRuntime.Runtime.Intepreter;

namespace ILRuntime.CLR.Utils
{
    /// <summary>
    /// Caches per-type flags under a lock and uses them to turn a stack value into the exact host
    /// type a binding expects. Primitives are narrowed or widened without overflow checks, by-ref
    /// types use their element type, enums go through Enum.ToObject, and a hot-fix instance the
    /// target type cannot hold becomes its CLRInstance. Null passes through.
    /// </summary>
    public static class Extensions
    {
        [Flags]
        public enum TypeFlags
        {
            Default = 0,
            IsPrimitive = 0x1,
            IsByRef = 0x2,
            IsEnum = 0x4,
            IsDelegate = 0x8,
            IsValueType = 0x10,
        }

        static Dictionary<Type, TypeFlags> typeFlags = new Dictionary<Type, TypeFlags>();

        public static TypeFlags GetTypeFlags(this Type pt)
        {
            TypeFlags res;
            lock (typeFlags)
            {
                if (typeFlags.TryGetValue(pt, out res))
                    return res;
            }
            res = TypeFlags.Default;
            if (pt.IsPrimitive)
                res |= TypeFlags.IsPrimitive;
            if (pt.IsByRef)
                res |= TypeFlags.IsByRef;
            if (pt.IsEnum)
                res |= TypeFlags.IsEnum;
            if (typeof(Delegate).IsAssignableFrom(pt))
                res |= TypeFlags.IsDelegate;
            if (pt.IsValueType)
                res |= TypeFlags.IsValueType;
            lock (typeFlags)
            {
                typeFlags[pt] = res;
            }
            return res;
        }

        /// <summary>
        /// Turns obj as the stack holds it (an int for every small integer type, bool and char;
        /// a long for ulong) into a value of pt; a hot-fix object becomes its host-side instance.
        /// </summary>
        public static object CheckCLRTypes(this Type pt, object obj)
        {
            if (obj == null)
                return null;
            TypeFlags flags = pt.GetTypeFlags();
            if ((flags & TypeFlags.IsPrimitive) != 0)
            {
                if (obj.GetType() == pt)
                    return obj;
                unchecked
                {
                    if (pt == typeof(int))
                        return Convert.ToInt32(obj);
                    if (pt == typeof(bool))
                        return (int)obj != 0;
                    if (pt == typeof(short))
                        return (short)(int)obj;
                    if (pt == typeof(long))
                        return Convert.ToInt64(obj);
                    if (pt == typeof(float))
                        return Convert.ToSingle(obj);
                    if (pt == typeof(byte))
                        return (byte)(int)obj;
                    if (pt == typeof(double))
                        return Convert.ToDouble(obj);
                    if (pt == typeof(char))
                        return (char)(int)obj;
                    if (pt == typeof(ushort))
                        return (ushort)(int)obj;
                    if (pt == typeof(uint))
                        return (uint)(int)obj;
                    if (pt == typeof(sbyte))
                        return (sbyte)(int)obj;
                    if (pt == typeof(ulong))
                        return (ulong)(long)obj;
                }
                return obj;
            }
            if ((flags & TypeFlags.IsByRef) != 0)
                return CheckCLRTypes(pt.GetElementType(), obj);
            if ((flags & TypeFlags.IsEnum) != 0)
                return Enum.ToObject(pt, obj);
            if (obj is ILTypeInstance && pt != typeof(ILTypeInstance) && !pt.IsInstanceOfType(obj))
                return ((ILTypeInstance)obj).CLRInstance;
            return obj;
        }
    }
}
