/*
 * Routes interpreted calls to UnityEngine.Input's GetKeyDown, GetMouseButton, GetMouseButtonUp and
 * GetMouseButtonDown, and to the mousePosition getter, straight to the native Unity members.
 * Register finds each member by reflection with its exact parameter types and gives it, with its
 * handler, to the AppDomain. Each handler reads its argument from the interpreter stack just below
 * __esp and calls Unity. It writes the result into the slot the argument used, or at __esp when
 * there is none, and returns the new stack top. Register has to run before script code calls these
 * members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    internal partial class UnityEngine_Input_Binding
    {
        /// <summary>
        /// Has no state to set up, since Register and the handlers are all static.
        /// </summary>
        public UnityEngine_Input_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Includes both Instance and Static with DeclaredOnly, so members declared on Input
            // itself match, and the exact argument arrays choose one overload each.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;

            var t = typeof(UnityEngine.Input);
            args = new Type[] { typeof(UnityEngine.KeyCode) };
            method = t.GetMethod("GetKeyDown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetKeyDown_0);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButton", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButton_1);
            // The property getter takes no parameters, so an empty type array selects it.
            args = new Type[] { };
            method = t.GetMethod("get_mousePosition", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mousePosition_2);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButtonUp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButtonUp_3);
            args = new Type[] { typeof(int) };
            method = t.GetMethod("GetMouseButtonDown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMouseButtonDown_4);

        }

        /// <summary>
        /// Returns the current mouse position as a Vector3 for the interpreted caller.
        /// </summary>
        unsafe static StackObject* get_mousePosition_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With no arguments to pop, the result slot is __esp itself.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = UnityEngine.Input.mousePosition;

            // The pointer PushObject returns becomes the caller's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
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
    unsafe partial class UnityEngine_Input_Binding
    {
        /// <summary>
        /// Pops one KeyCode argument and pushes a boolean result in its place.
        /// </summary>
        static StackObject* GetKeyDown_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One argument means the result overwrites that argument's slot: __ret is __esp minus
            // one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The enum value passes through ToObject and CheckCLRTypes so that it can be cast to
            // KeyCode.
            UnityEngine.KeyCode @key = (UnityEngine.KeyCode)typeof(UnityEngine.KeyCode).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed only after its value has been read, and before the result is
            // written there.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = UnityEngine.Input.GetKeyDown(@key);

            // Booleans go back as Integer slots, 1 for true and 0 for false.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // Returning __ret + 1 leaves exactly one value on the stack where the one argument
            // was.
            return __ret + 1;
        }

        static StackObject* GetMouseButton_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument is read straight from the slot's Value field, so this handler does
            // no conversion and no Free.
            System.Int32 @button = ptr_of_this_method->Value;

            var result_of_this_method = UnityEngine.Input.GetMouseButton(@button);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetMouseButtonUp_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reads the button number from Value in the same way as GetMouseButton_1.
            System.Int32 @button = ptr_of_this_method->Value;

            var result_of_this_method = UnityEngine.Input.GetMouseButtonUp(@button);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetMouseButtonDown_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The same direct int read; only the Unity call differs from the other two mouse
            // handlers.
            System.Int32 @button = ptr_of_this_method->Value;

            var result_of_this_method = UnityEngine.Input.GetMouseButtonDown(@button);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
