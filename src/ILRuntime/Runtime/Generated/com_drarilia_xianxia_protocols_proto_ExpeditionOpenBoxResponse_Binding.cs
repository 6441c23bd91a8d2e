/*
 * Gives interpreted code direct access to two properties of ExpeditionOpenBoxResponse, awardItems
 * and mind. Register looks up both parameterless getters and maps them to their handlers. Both
 * handlers take the response from the top stack slot, release it, and write the property value
 * back into that slot with PushObject. When the value is a cross-binding adaptor, the wrapped
 * interpreted instance is pushed instead, so script code gets back its own object.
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
    /// <summary>
    /// Register is its only public member; the two handlers are private and are reached through the
    /// delegates that Register passes.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_ExpeditionOpenBoxResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse);
            args = new Type[]{};
            method = type.GetMethod("get_awardItems", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardItems_0);

            args = new Type[]{};
            method = type.GetMethod("get_mind", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mind_1);


        }


        /// <summary>
        /// Instance at slot N, __esp at N+1: the result replaces the instance at N, and N+1 is
        /// returned.
        /// </summary>
        static StackObject* get_awardItems_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the result is pushed, because the same slot is reused as __ret.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardItems;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor holding an interpreted object is unwrapped to its ILInstance before
            // pushing, so script types stay intact.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as get_awardItems_0, applied to mind.
        /// </summary>
        static StackObject* get_mind_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ExpeditionOpenBoxResponse).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mind;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other value, including a plain CLR object, goes onto the stack unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
