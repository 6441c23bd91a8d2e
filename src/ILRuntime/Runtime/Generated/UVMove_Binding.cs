/*
 * Binds the two float fields XSpeed and YSpeed of a UVMove instance as getter/setter pairs, so
 * interpreted code can read and write them on the host object without reflection. Each handler
 * casts o to UVMove and touches one field.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UVMove_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            Type type = typeof(UVMove);

            field = type.GetField("XSpeed", flag);
            app.RegisterCLRFieldGetter(field, get_XSpeed_0);
            app.RegisterCLRFieldSetter(field, set_XSpeed_0);
            field = type.GetField("YSpeed", flag);
            app.RegisterCLRFieldGetter(field, get_YSpeed_1);
            app.RegisterCLRFieldSetter(field, set_YSpeed_1);


        }



        static object get_XSpeed_0(ref object o)
        {
            return ((UVMove)o).XSpeed;
        }
        /// <summary>
        /// v must be a boxed float exactly. Unboxing a boxed double or int to System.Single throws
        /// instead of converting, so a boxed double 1.0, for example, fails.
        /// </summary>
        static void set_XSpeed_0(ref object o, object v)
        {
            ((UVMove)o).XSpeed = (System.Single)v;
        }
        static object get_YSpeed_1(ref object o)
        {
            return ((UVMove)o).YSpeed;
        }
        static void set_YSpeed_1(ref object o, object v)
        {
            ((UVMove)o).YSpeed = (System.Single)v;
        }
    }
}
