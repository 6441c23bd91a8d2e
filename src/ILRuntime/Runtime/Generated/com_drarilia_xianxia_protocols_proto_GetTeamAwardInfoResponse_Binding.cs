/*
 * Lets interpreted script code read the teamAwardInfoList property of a GetTeamAwardInfoResponse
 * through a direct handler instead of reflection. Register must run once against the AppDomain
 * before any script reads the property: it finds the property's get accessor and tells the
 * interpreter to call get_teamAwardInfoList_0 in its place. That handler takes the instance off
 * the interpreter stack and pushes the list back into the same slot.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime;
namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_GetTeamAwardInfoResponse_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        /// <summary>
        /// DeclaredOnly limits the search to members declared on GetTeamAwardInfoResponse itself.
        /// The empty argument array selects the parameterless get accessor.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse);
            args = new Type[]{};
            method = type.GetMethod("get_teamAwardInfoList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAwardInfoList_0);

        }


        static StackObject* get_teamAwardInfoList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result overwrites the slot that held the instance, so the stack height stays the
            // same. For example, with __esp at slot 10, the instance is in slot 9, the list is
            // pushed into slot 9, and the returned pointer is slot 10 again.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetTeamAwardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAwardInfoList;
				object obj_result_of_this_method = result_of_this_method;
				// An adaptor that wraps a script object is unwrapped to its ILInstance, so script
				// code gets back its own object rather than the CLR-side wrapper.
				if(obj_result_of_this_method is CrossBindingAdaptorType)
				{    
					return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
				}
				return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
