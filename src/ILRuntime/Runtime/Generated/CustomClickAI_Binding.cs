/*
 * Redirects three instance methods of CustomClickAI, CheckIsNpc, CloserNpc and ZoomNpc, into
 * handlers that the ILRuntime interpreter calls directly. Register looks up each method by its
 * exact signature. Every handler reads arguments from the top of the stack down, takes the
 * instance from the deepest slot and calls the method. It then writes any result where the
 * instance was. Int32 arguments sit inline in the slot's Value, so only object slots are passed to
 * Free.
 */
using System;
using System.Collections.Generic;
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
    unsafe partial class CustomClickAI_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(CustomClickAI);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckIsNpc", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckIsNpc_0);
            args = new Type[]{};
            method = type.GetMethod("CloserNpc", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CloserNpc_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("ZoomNpc", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ZoomNpc_2);


        }


        static StackObject* CloserNpc_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance slot is consumed, so __ret is that slot and the returned object
            // replaces the instance on the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            CustomClickAI instance_of_this_method = (CustomClickAI)typeof(CustomClickAI).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CloserNpc();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class CustomClickAI_Binding
    {
        static StackObject* CheckIsNpc_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are used: the instance at esp-2 and the Int32 _fightId at esp-1, so __ret
            // is the instance slot and receives the result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Int32 is read straight from Value; it holds no managed reference, so no Free
            // call follows.
            System.Int32 @_fightId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            CustomClickAI instance_of_this_method = (CustomClickAI)typeof(CustomClickAI).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckIsNpc(@_fightId);

            // The bool result is stored as an Integer slot holding 1 or 0, and returning __ret + 1
            // leaves exactly that one value on the stack. With two slots consumed, the stack ends
            // one slot lower than on entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* ZoomNpc_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_fightId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            CustomClickAI instance_of_this_method = (CustomClickAI)typeof(CustomClickAI).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ZoomNpc(@_fightId);

            // ZoomNpc returns nothing, so __ret is returned unchanged and both the instance and
            // _fightId slots are popped.
            return __ret;
        }
    }
}
