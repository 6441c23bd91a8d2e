/*
 * Gives interpreted code direct reads of three FamilyGetRankResponse properties: the rankItems
 * object, the int rank and the long hurtValue. Register pairs each parameterless getter with its
 * handler in the AppDomain's redirection table. Every handler takes the response from the single
 * slot below __esp, releases that slot, and writes the result back into the same slot. The handler
 * then returns the slot above it, so a call leaves the stack height unchanged.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankResponse_Binding
    {
        /// <summary>
        /// An object result cannot fit in a slot's value fields, so PushObject stores the reference
        /// in __mStack, marks the slot that held the response, and returns the slot above as the
        /// new top.
        /// </summary>
        static private StackObject* get_rankItems_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.rankItems;
            object obj_result_of_this_method = result;
            // If rankItems is an adaptor wrapping an interpreted object, the wrapped ILInstance is
            // pushed, so interpreted code gets back its own instance rather than the adaptor. Any
            // other value, null included, is pushed as it is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(result_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        /// <summary>
        /// Limits lookups to public members declared on FamilyGetRankResponse itself; inherited
        /// members are not matched.
        /// </summary>
        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse);
            args = new Type[]{};
            method = type.GetMethod("get_rankItems", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rankItems_0);
            args = new Type[]{};
            method = type.GetMethod("get_rank", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rank_1);
            args = new Type[]{};
            method = type.GetMethod("get_hurtValue", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hurtValue_2);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankResponse_Binding
    {
        /// <summary>
        /// Value-type getter: the int result goes straight into the freed instance slot, tagged
        /// Integer, and __ret + 1 becomes the new top. For example, with __esp at slot 5 the
        /// response is read from 4, rank is written to 4, and 5 is returned.
        /// </summary>
        static StackObject* get_rank_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before __ret, which is the same slot, receives the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// hurtValue is a long, so this handler differs from get_rank_1 only in how the result is
        /// tagged and written.
        /// </summary>
        static StackObject* get_hurtValue_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hurtValue;

            // The slot is tagged Long to match the next statement, which writes all eight bytes of
            // the long starting at Value. That is wider than the int an Integer slot holds there.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
