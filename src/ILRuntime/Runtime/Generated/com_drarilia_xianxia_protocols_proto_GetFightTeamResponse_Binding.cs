/*
 * Lets interpreted code read fightTeam from GetFightTeamResponse through one stack handler
 * registered for its public getter. The handler replaces the instance slot with the property value
 * and unwraps adaptor objects along the way.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse);
            args = new Type[]{};
            method = type.GetMethod("get_fightTeam", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightTeam_0);

        }
        static StackObject* get_fightTeam_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The single argument slot becomes the result slot, and PushObject returns the slot
            // above it as the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightTeam;
            object obj_result_of_this_method = result_of_this_method;
            // When the value is a cross-binding adaptor, the interpreted instance it wraps is
            // pushed instead, so interpreted code gets back its own object rather than the
            // CLR-side wrapper. Any other value, null included, is pushed unchanged.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
