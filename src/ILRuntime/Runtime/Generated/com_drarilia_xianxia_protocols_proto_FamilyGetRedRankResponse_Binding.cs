/*
 * Gives interpreted code direct reads of FamilyGetRedRankResponse's totalScore, as an int, and of
 * its familyRedRanks object. Register redirects both parameterless getters to the handlers here
 * once it runs on an AppDomain. Each handler pops the response from the slot below __esp and
 * leaves the result in that same slot, so the stack height does not change across the call.
 */
using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRedRankResponse_Binding
    {
        /// <summary>
        /// familyRedRanks goes through __mStack by reference. If it is an adaptor for an
        /// interpreted object, the wrapped ILInstance is pushed instead; null is pushed unchanged.
        /// </summary>
        static private StackObject* get_familyRedRanks_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.familyRedRanks;
            object obj_result_of_this_method = result;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(result_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Handlers are numbered in registration order: totalScore is 0, even though its handler
        /// sits in the second part of the class, and familyRedRanks is 1.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse);
            args = new Type[]{};
            method = type.GetMethod("get_totalScore", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_totalScore_0);
            args = new Type[]{};
            method = type.GetMethod("get_familyRedRanks", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyRedRanks_1);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRedRankResponse_Binding
    {
        /// <summary>
        /// totalScore is written as an Integer into the freed response slot. For example, with
        /// __esp at slot 9 the response comes from 8, the score goes to 8, and 9 is returned as the
        /// new top.
        /// </summary>
        static StackObject* get_totalScore_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRedRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before __ret, which is the same slot, receives totalScore.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.totalScore;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
