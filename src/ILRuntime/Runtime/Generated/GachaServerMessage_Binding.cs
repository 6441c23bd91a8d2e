/*
 * Lets interpreted code call the static GachaServerMessage.Gacha(int, Action<bool>, int) natively
 * and get its bool result back. Register matches the method by name and exact parameter types.
 * Gacha_0 reads the three arguments from the stack, makes the call and stores the result as an
 * integer slot.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using AppDomain = global::ILRuntime.Runtime.Enviorment.AppDomain;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal partial class GachaServerMessage_Binding
    {
        public GachaServerMessage_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::GachaServerMessage);
            argsType = new Type[] { typeof(System.Int32), typeof(Action<System.Boolean>), typeof(System.Int32) };
            method = type.GetMethod("Gacha", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, Gacha_0);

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
    unsafe partial class GachaServerMessage_Binding
    {
        static StackObject* Gacha_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no instance, the three slots hold only the arguments: _type at esp-3, _callBack
            // at esp-2 and _id at esp-1, matching the order of the parameters.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Both ints are read inline from Value; only the delegate slot refers to the managed
            // stack and is freed.
            System.Int32 @_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Action<System.Boolean> @_callBack = (System.Action<System.Boolean>)typeof(System.Action<System.Boolean>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @_type = ptr_of_this_method->Value;

            var result_of_this_method = GachaServerMessage.Gacha(@_type, @_callBack, @_id);

            // True becomes 1 and false 0 in an Integer slot at esp-3. Returning __ret + 1 leaves
            // exactly that one value on the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
