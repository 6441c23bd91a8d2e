/*
 * Gives interpreted code native read access to four members of StartStrongHoldResponse. Register
 * binds each parameterless getter to a handler; no setter or constructor is bound for this type.
 * Every handler takes the response object from the top stack slot, frees that slot and writes the
 * member's value back into it, so the stack height is the same after the call. defenderUserId goes
 * back as a raw Integer, and the three other members go back as object references. Object results
 * first pass a check that unwraps script-side instances from their adaptors.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_StartStrongHoldResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse);
            // An empty type array matches only the parameterless overload, which is the shape a
            // property getter has.
            args = new Type[]{};
            method = type.GetMethod("get_defenderUserId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_defenderUserId_0);
            args = new Type[]{};
            method = type.GetMethod("get_figthList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_figthList_1);
            args = new Type[]{};
            method = type.GetMethod("get_myTeamPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_myTeamPos_2);
            args = new Type[]{};
            method = type.GetMethod("get_defTeamPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_defTeamPos_3);

        }


        static StackObject* get_figthList_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A getter's only stack entry is its target, so the result slot and the target slot
            // are both __esp - 1; the result overwrites the target.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the slot's contents into a CLR-typed value for the cast; a null
            // response gets as far as the member read below and throws NullReferenceException
            // there.
            com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's old entry is released before PushObject reuses the same slot for the
            // result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.figthList;

            object obj_result_of_this_method = result_of_this_method;
            // When the value is an adaptor that wraps a script-side object, the wrapped ILInstance
            // is pushed in its place, so interpreted code gets its own object back rather than the
            // CLR wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value, null included, is pushed unchanged; PushObject returns the slot
            // above the result.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_myTeamPos_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same pop, free and push sequence as get_figthList_1, applied to myTeamPos.
            var result_of_this_method = instance_of_this_method.myTeamPos;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_defTeamPos_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Same sequence again for defTeamPos, including the adaptor unwrap below.
            var result_of_this_method = instance_of_this_method.defTeamPos;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_StartStrongHoldResponse_Binding
    {
        static StackObject* get_defenderUserId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.StartStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.defenderUserId;

            // An int result skips PushObject: the slot is tagged Integer and the number is stored
            // in Value. Returning __ret + 1 counts one pushed entry. For example, if __esp is slot
            // 11, the target and the result both sit in slot 10 and 11 is returned, so the call
            // leaves the stack height unchanged.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
