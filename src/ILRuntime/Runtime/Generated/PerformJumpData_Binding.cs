/*
 * Exposes PerformJumpData's public type and skip_factor fields to interpreted code through getter
 * and setter delegates registered once in Register. No methods or constructors are redirected
 * here, so only field access uses these handlers.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PerformJumpData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            FieldInfo field;
            Type[] args;
            Type type = typeof(PerformJumpData);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_0);
            app.RegisterCLRFieldSetter(field, set_type_0);
            field = type.GetField("skip_factor", flag);
            app.RegisterCLRFieldGetter(field, get_skip_factor_1);
            app.RegisterCLRFieldSetter(field, set_skip_factor_1);


        }


        static object get_type_0(ref object o)
        {
            return ((PerformJumpData)o).type;
        }
        /// <summary>
        /// Unboxing cast: v must be a boxed Int32, and null throws NullReferenceException.
        /// </summary>
        static void set_type_0(ref object o, object v)
        {
            ((PerformJumpData)o).type = (System.Int32)v;
        }
        static object get_skip_factor_1(ref object o)
        {
            return ((PerformJumpData)o).skip_factor;
        }
        /// <summary>
        /// Reference cast: a null v stores null, and a value that is not a string throws
        /// InvalidCastException.
        /// </summary>
        static void set_skip_factor_1(ref object o, object v)
        {
            ((PerformJumpData)o).skip_factor = (System.String)v;
        }
    }
}
