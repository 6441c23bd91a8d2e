/*
 * Lets interpreted code read two BattleMapManager properties by calling their getter methods
 * directly instead of through reflection. Register finds get_CurrentSmallMapData and get_FightId
 * by name with no parameters and installs a redirection for each. Each redirection takes the
 * instance off the interpreter stack, reads the property and writes the result into the slot the
 * instance occupied.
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
    unsafe class BattleMapManager_Binding
    {

         public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(BattleMapManager);
            args = new Type[]{};
            method = type.GetMethod("get_CurrentSmallMapData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentSmallMapData_0);
            args = new Type[]{};
            method = type.GetMethod("get_FightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_FightId_1);

        }


        static unsafe StackObject* get_CurrentSmallMapData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The only argument is the instance, so the result overwrites its slot: __ret and the
            // instance pointer are both esp minus one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BattleMapManager instance_of_this_method = (BattleMapManager)typeof(BattleMapManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed once the instance has been read out, because the returned pointer
            // reuses it for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentSmallMapData;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor returned from native code wraps an interpreted object, so pushing its
            // ILInstance gives interpreted code its own object rather than the wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_FightId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            BattleMapManager instance_of_this_method = (BattleMapManager)typeof(BattleMapManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FightId;

            // The value is written straight into the stack slot as an Integer instead of being
            // boxed into __mStack, and __ret + 1 becomes the new top of the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
