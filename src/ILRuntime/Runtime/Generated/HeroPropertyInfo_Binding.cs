/*
 * Lets interpreted code read, write and create HeroPropertyInfo objects without reflection.
 * Register binds a getter and a setter delegate for each of the type's three public fields, two
 * strings and one int, and redirects its parameterless constructor to Ctor_0. Register has to run
 * on the AppDomain before these delegates are used.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Method;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    unsafe class HeroPropertyInfo_Binding
    {
        public HeroPropertyInfo_Binding()
        {

        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(HeroPropertyInfo);
            // Each name must match a public field declared on HeroPropertyInfo itself, case
            // included; otherwise GetField returns null.
            field = type.GetField("heroPropertyCurVal", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroPropertyCurVal_0);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroPropertyCurVal_0);
            field = type.GetField("heroPropertyTypeName", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroPropertyTypeName_1);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroPropertyTypeName_1);
            field = type.GetField("heroPropertyIcon", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroPropertyIcon_2);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroPropertyIcon_2);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// heroPropertyCurVal is a string, so the getter returns the stored reference, possibly
        /// null, without any conversion.
        /// </summary>
        static object get_heroPropertyCurVal_0(ref object o)
        {
            return ((HeroPropertyInfo)o).heroPropertyCurVal;
        }

        /// <summary>
        /// The setter assigns through the reference that o holds; a null v is stored as null, and a
        /// non-string v throws InvalidCastException.
        /// </summary>
        static void set_heroPropertyCurVal_0(ref object o, object v)
        {
            ((HeroPropertyInfo)o).heroPropertyCurVal = (System.String)v;
        }

        static object get_heroPropertyTypeName_1(ref object o)
        {
            return ((HeroPropertyInfo)o).heroPropertyTypeName;
        }

        static void set_heroPropertyTypeName_1(ref object o, object v)
        {
            ((HeroPropertyInfo)o).heroPropertyTypeName = (System.String)v;
        }

        static object get_heroPropertyIcon_2(ref object o)
        {
            return ((HeroPropertyInfo)o).heroPropertyIcon;
        }

        /// <summary>
        /// heroPropertyIcon is an Int32, so v must be a boxed Int32. A null v throws
        /// NullReferenceException, and a boxed value of another numeric type, such as a long,
        /// throws InvalidCastException.
        /// </summary>
        static void set_heroPropertyIcon_2(ref object o, object v)
        {
            ((HeroPropertyInfo)o).heroPropertyIcon = (System.Int32)v;
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // There are no constructor arguments, so the result goes into the slot at __esp, and
            // PushObject returns the slot after it as the new stack top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            HeroPropertyInfo instance_of_this_method = new HeroPropertyInfo();

            return ILIntepreter.PushObject(__ret, __mStack, instance_of_this_method);
        }

    }
}
