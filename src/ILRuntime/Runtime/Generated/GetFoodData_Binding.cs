/*
 * Gives interpreted code direct access to two instance fields of a native GetFoodData, curMapYaoS
 * as an int and openByContinous as a bool, and lets it construct one with the parameterless
 * constructor. Register wires a getter and setter to each field and redirects the constructor. The
 * field delegates receive the target object in o and cast it to GetFoodData.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GetFoodData_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate fieldGetter_curMapYaoS_0;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate fieldSetter_curMapYaoS_0;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate fieldGetter_openByContinous_1;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate fieldSetter_openByContinous_1;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_Ctor_0;

        public GetFoodData_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GetFoodData);

            // Both accessors share one FieldInfo; a field that is not public or not declared on
            // GetFoodData would not be found with these flags.
            field = type.GetField("curMapYaoS", flag);
            app.RegisterCLRFieldGetter(field, get_curMapYaoS_0);
            app.RegisterCLRFieldSetter(field, set_curMapYaoS_0);
            field = type.GetField("openByContinous", flag);
            app.RegisterCLRFieldGetter(field, get_openByContinous_1);
            app.RegisterCLRFieldSetter(field, set_openByContinous_1);

            args = new Type[] { };
            // An empty argument list picks the parameterless constructor.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// o must hold a GetFoodData, or the cast throws; the int field is returned boxed.
        /// </summary>
        static object get_curMapYaoS_0(ref object o)
        {
            return ((GetFoodData)o).curMapYaoS;
        }
        /// <summary>
        /// Unboxing to Int32 throws if v is null or holds another numeric type, such as a boxed
        /// long.
        /// </summary>
        static void set_curMapYaoS_0(ref object o, object v)
        {
            ((GetFoodData)o).curMapYaoS = (System.Int32)v;
        }
        static object get_openByContinous_1(ref object o)
        {
            return ((GetFoodData)o).openByContinous;
        }
        /// <summary>
        /// The same rule applies to the bool field: v must be a boxed Boolean.
        /// </summary>
        static void set_openByContinous_1(ref object o, object v)
        {
            ((GetFoodData)o).openByContinous = (System.Boolean)v;
        }

        static ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped and the new object goes
            // into the slot at esp.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            GetFoodData result_of_this_method = new GetFoodData();

            // PushObject places the new GetFoodData at __ret and returns the slot after it,
            // leaving one object on the stack.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
