/*
 * Exposes three properties of GetUserStrongHoldResponse to interpreted script code: the ints
 * refreshCount and buyCount, and the object-valued strongHoldInfo. Register binds each get
 * accessor to its handler. The strongHoldInfo handler sits beside Register and the two int
 * handlers sit in a second partial piece. Every handler reads the response instance from the top
 * stack slot, frees that slot, and places the result in the same position, so the stack height
 * does not change. The object result is pushed by reference after adaptor unwrapping, while int
 * results are written into the slot directly. Register must be called before scripts read these
 * properties.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserStrongHoldResponse_Binding
    {
        static CLRRedirectionDelegate redirection_0;

        static CLRRedirectionDelegate redirection_1;

        static CLRRedirectionDelegate redirection_2;

        /// <summary>
        /// All three lookups use an empty argument array and DeclaredOnly, so only parameterless
        /// get accessors declared on GetUserStrongHoldResponse are bound.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse);
            args = new Type[]{};
            method = type.GetMethod("get_refreshCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_refreshCount_0);

            args = new Type[]{};
            method = type.GetMethod("get_buyCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyCount_1);

            args = new Type[]{};
            method = type.GetMethod("get_strongHoldInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_strongHoldInfo_2);

        }


        /// <summary>
        /// Handles the get accessor of strongHoldInfo. The value is an object, so it goes through
        /// PushObject rather than into the slot's numeric fields.
        /// </summary>
        static StackObject* get_strongHoldInfo_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance's slot is reused for the result. For example, with __esp at slot 5, the
            // instance is read from slot 4 and the pushed reference ends up in slot 4.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed only after ToObject has produced the instance, since the slot is
            // the only place the instance is held on the stack.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.strongHoldInfo;
				object obj_result_of_this_method = result_of_this_method;
				// An adaptor wrapping a script object is pushed as its ILInstance, so script code
				// gets its own instance back. All other values are pushed as they are.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetUserStrongHoldResponse_Binding
    {
        /// <summary>
        /// Handles the get accessor of refreshCount. The instance is the only stack argument.
        /// </summary>
        static StackObject* get_refreshCount_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refreshCount;

            // The Integer tag and the Value field carry the int, and the pointer one past __ret
            // makes it the top of the stack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same layout as get_refreshCount_0, applied to the buyCount field.
        /// </summary>
        static StackObject* get_buyCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetUserStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyCount;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
