/*
 * Lets interpreted code construct OneStepSelectOptionsData objects and read or assign their three
 * public fields through compiled calls. Register binds a getter and setter for each field and
 * redirects the constructor taking two integer lists and a bool to Ctor_0. Ctor_0 pops those three
 * arguments from the interpreter stack, builds the object and leaves it where the first argument
 * was.
 */
using game.main;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class OneStepSelectOptionsData_Binding
    {
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(OneStepSelectOptionsData);
            field = type.GetField("posOptions", flag);
            app.RegisterCLRFieldGetter(field, get_posOptions_0);
            app.RegisterCLRFieldSetter(field, set_posOptions_0);
            field = type.GetField("starOptions", flag);
            app.RegisterCLRFieldGetter(field, get_starOptions_1);
            app.RegisterCLRFieldSetter(field, set_starOptions_1);
            field = type.GetField("levelOverZero", flag);
            app.RegisterCLRFieldGetter(field, get_levelOverZero_2);
            app.RegisterCLRFieldSetter(field, set_levelOverZero_2);


            // The constructor is matched by exact parameter types, List<int>, List<int>, then
            // bool. If that signature differs, GetConstructor finds no match and returns null.
            args = new Type[]{typeof(System.Collections.Generic.List<System.Int32>), typeof(System.Collections.Generic.List<System.Int32>), typeof(System.Boolean)};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// The list is returned by reference, so script changes to it affect the compiled object's
        /// list.
        /// </summary>
        static object get_posOptions_0(ref object o)
        {
            return ((OneStepSelectOptionsData)o).posOptions;
        }
        static void set_posOptions_0(ref object o, object v)
        {
            ((OneStepSelectOptionsData)o).posOptions = (System.Collections.Generic.List<System.Int32>)v;
        }
        static object get_starOptions_1(ref object o)
        {
            return ((OneStepSelectOptionsData)o).starOptions;
        }
        static void set_starOptions_1(ref object o, object v)
        {
            ((OneStepSelectOptionsData)o).starOptions = (System.Collections.Generic.List<System.Int32>)v;
        }
        static object get_levelOverZero_2(ref object o)
        {
            return ((OneStepSelectOptionsData)o).levelOverZero;
        }
        /// <summary>
        /// Unboxing cast: v must be a boxed Boolean, and null throws NullReferenceException.
        /// </summary>
        static void set_levelOverZero_2(ref object o, object v)
        {
            ((OneStepSelectOptionsData)o).levelOverZero = (System.Boolean)v;
        }
    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class OneStepSelectOptionsData_Binding
    {
        /// <summary>
        /// Arguments sit on the stack in call order, so the last one is nearest the top. For new
        /// OneStepSelectOptionsData(a, b, true), the value true is at __esp - 1, b is at __esp - 2
        /// and a is at __esp - 3. A constructor call has no instance slot, so __ret is __esp - 3
        /// and the new object replaces the first argument.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool is stored inline as an integer Value, so it needs no Free. Only a Value of
            // exactly 1 reads as true.
            System.Boolean @levelOpt = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<System.Int32> @posOpt = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Lists live in the managed object list, so each slot's entry is released once the
            // object has been read out.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Collections.Generic.List<System.Int32> @starOpt = (System.Collections.Generic.List<System.Int32>)typeof(System.Collections.Generic.List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The list read from __esp - 3, the first call argument, is passed first, matching the
            // registered (List<int>, List<int>, bool) order.
            var result_of_this_method = new game.main.OneStepSelectOptionsData(@starOpt, @posOpt, @levelOpt);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
