/*
 * Exposes four Int32 fields of CommonResourceData to the ILRuntime interpreter as registered
 * getter and setter delegates. Interpreted scripts then read and write gold, gem, currentStamina
 * and maxStamina through direct casts instead of reflection. Register must run against the
 * AppDomain before scripts touch these fields, and each pair is keyed by the FieldInfo that
 * GetField returns.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class CommonResourceData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on the type itself, so an inherited
            // field of the same name would not be found.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(CommonResourceData);

            field = type.GetField("gold", flag);
            app.RegisterCLRFieldGetter(field, get_gold_0);
            app.RegisterCLRFieldSetter(field, set_gold_0);
            field = type.GetField("gem", flag);
            app.RegisterCLRFieldGetter(field, get_gem_1);
            app.RegisterCLRFieldSetter(field, set_gem_1);
            field = type.GetField("currentStamina", flag);
            app.RegisterCLRFieldGetter(field, get_currentStamina_2);
            app.RegisterCLRFieldSetter(field, set_currentStamina_2);
            field = type.GetField("maxStamina", flag);
            app.RegisterCLRFieldGetter(field, get_maxStamina_3);
            app.RegisterCLRFieldSetter(field, set_maxStamina_3);


        }



        static object get_gold_0(ref object o)
        {
            // The Int32 is boxed into the returned object; passing an object that is not a
            // CommonResourceData throws InvalidCastException.
            return ((CommonResourceData)o).gold;
        }

        /// <summary>
        /// The setter unboxes v as exactly Int32: a boxed value of another numeric type, such as a
        /// long, throws InvalidCastException, and a null v throws NullReferenceException.
        /// </summary>
        static void set_gold_0(ref object o, object v)
        {
            ((CommonResourceData)o).gold = (System.Int32)v;
        }

        static object get_gem_1(ref object o)
        {
            return ((CommonResourceData)o).gem;
        }

        static void set_gem_1(ref object o, object v)
        {
            ((CommonResourceData)o).gem = (System.Int32)v;
        }

        static object get_currentStamina_2(ref object o)
        {
            return ((CommonResourceData)o).currentStamina;
        }

        static void set_currentStamina_2(ref object o, object v)
        {
            ((CommonResourceData)o).currentStamina = (System.Int32)v;
        }

        static object get_maxStamina_3(ref object o)
        {
            return ((CommonResourceData)o).maxStamina;
        }

        static void set_maxStamina_3(ref object o, object v)
        {
            ((CommonResourceData)o).maxStamina = (System.Int32)v;
        }
    }
}
