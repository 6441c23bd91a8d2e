/*
 * Redirects script reads of HeroUseRankResponse.heroUseRankDateList to a direct field access after
 * Register has been called on the AppDomain. The handler takes the response instance from the top
 * stack slot and writes the field value back into that slot as an object, so the stack depth stays
 * the same.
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
    unsafe class com_drarilia_xianxia_protocols_proto_HeroUseRankResponse_Binding
    {
        private static CLRRedirectionDelegate redirection0;

        public com_drarilia_xianxia_protocols_proto_HeroUseRankResponse_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroUseRankResponse);
            args = new Type[]{};
            // The getter name is matched exactly, and with DeclaredOnly only members declared on
            // HeroUseRankResponse are searched.
            info = type.GetMethod("get_heroUseRankDateList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_heroUseRankDateList_0);

        }


        static StackObject* get_heroUseRankDateList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result replaces the instance in its own slot, since the getter takes one stack
            // value and returns one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroUseRankResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroUseRankResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroUseRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroUseRankDateList;
            object resultOfThisMethod = result_of_this_method;
            // A cross-binding adaptor is unwrapped to the script ILInstance it carries; any other
            // value, null included, is pushed as it was read.
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
