/*
 * Redirects script reads of HeroRandGetResponse.rewards to a direct field access once Register has
 * been called on the AppDomain. The handler pops the response instance from the interpreter stack
 * and pushes the rewards value in its place as an object, so the stack depth stays the same.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class com_drarilia_xianxia_protocols_proto_HeroRandGetResponse_Binding
    {
        private static CLRRedirectionDelegate redirection0;

        public com_drarilia_xianxia_protocols_proto_HeroRandGetResponse_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRandGetResponse);
            args = new Type[]{};
            info = type.GetMethod("get_rewards", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_rewards_0);

        }


        /// <summary>
        /// __ret is the instance's own slot: the getter has one stack input and one output, so the
        /// result overwrites the input.
        /// </summary>
        static StackObject* get_rewards_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRandGetResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRandGetResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRandGetResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rewards;
            object resultOfThisMethod = result_of_this_method;
            // When the value is an adaptor wrapping a script-defined object, the script's
            // ILInstance is pushed instead, so script code sees its own object rather than the
            // wrapper. Any other value, null included, fails the is test and is pushed as it was
            // read.
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
