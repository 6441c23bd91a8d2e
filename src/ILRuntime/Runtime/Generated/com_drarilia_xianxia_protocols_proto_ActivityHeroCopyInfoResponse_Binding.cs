/*
 * Sends script calls to two getters of ActivityHeroCopyInfoResponse to static handlers instead of
 * reflection. Register finds get_challengeList and get_buyChallgeCount by name with no parameters
 * and binds each one to its handler in the AppDomain. Both handlers take the instance from the top
 * stack slot and put the property value into that same slot. challengeList goes in as a managed
 * object reference through __mStack, and buyChallgeCount goes in as an inline Integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyInfoResponse_Binding
    {
        /// <summary>
        /// Each lookup uses an empty argument array, so only the parameterless getter overload
        /// matches.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse);
            args = new Type[]{};
            method = type.GetMethod("get_challengeList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_challengeList_0);
            args = new Type[]{};
            // The accessor is looked up exactly as spelled here. GetMethod returns null if no
            // declared method with this name and signature exists, so the name must match the
            // compiled property letter for letter.
            method = type.GetMethod("get_buyChallgeCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyChallgeCount_1);
        }


        /// <summary>
        /// Reads challengeList from the instance at the stack top. A value that is a cross-binding
        /// adaptor is unwrapped to its script instance before being pushed, and anything else, null
        /// included, takes the plain push.
        /// </summary>
        static StackObject* get_challengeList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released here because the result will be written over it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.challengeList;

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyInfoResponse_Binding
    {
        /// <summary>
        /// Integer getter that takes the instance slot and writes the count into it. For example,
        /// with __esp at slot 4, the instance is in slot 3, slot 3 becomes an Integer holding the
        /// count, and slot 4 is the new top.
        /// </summary>
        static StackObject* get_buyChallgeCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroCopyInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyChallgeCount;

            // Both the type tag and the value are set, so the interpreter reads the slot as a
            // plain number rather than a reference into __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
