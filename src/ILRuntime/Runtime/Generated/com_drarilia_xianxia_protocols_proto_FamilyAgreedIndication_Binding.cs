/*
 * Gives interpreted code a direct read of familyName on FamilyAgreedIndication: Register maps
 * get_familyName to get_familyName_0, which swaps the instance in the top stack slot for the
 * property value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Holds Register and one handler, which is reached through the delegate that Register passes.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_FamilyAgreedIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyAgreedIndication);
            args = new Type[]{};
            method = type.GetMethod("get_familyName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyName_0);


        }


        /// <summary>
        /// Instance at slot N, __esp at N+1; the value goes into slot N through PushObject and N+1
        /// is returned. It is pushed without the adaptor unwrapping used for some other object
        /// results.
        /// </summary>
        static StackObject* get_familyName_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.FamilyAgreedIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.FamilyAgreedIndication)typeof(global::com.drarilia.xianxia.protocols.proto.FamilyAgreedIndication).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Released before the result is pushed, because the result reuses this slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyName;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
