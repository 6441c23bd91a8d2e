/*
 * Gives interpreted code direct reads of four properties of the nested
 * FamilyGetRecommendResponse.RecommendFamily type. baseFamily is read as an object, curPop as an
 * int, and isApplay and isOnline as booleans. Register looks up each parameterless getter on the
 * nested type and redirects calls to the handlers here. Every handler takes the RecommendFamily
 * from the slot just below __esp, releases that slot, and puts the result back in it, so a call
 * replaces one stack entry with one. Booleans are encoded as 1 or 0 in Integer slots.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendResponse_Binding_RecommendFamily_Binding
    {
        /// <summary>
        /// baseFamily is pushed by reference: PushObject stores it in __mStack, marks the slot that
        /// held the RecommendFamily, and returns the slot above it.
        /// </summary>
        static private StackObject* get_baseFamily_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot to an object through __mStack, and CheckCLRTypes fits it
            // to RecommendFamily before the cast.
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.baseFamily;
            object obj_result_of_this_method = result;
            // An adaptor wrapping an interpreted object is unwrapped to its ILInstance before it
            // is pushed; any other value, including null, is pushed as it is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(result_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        /// <summary>
        /// Limits lookups to public members declared on RecommendFamily itself, instance or static.
        /// </summary>
        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            // The type is the nested RecommendFamily, so the lookups below match only members it
            // declares, not those of the outer response.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily);
            args = new Type[]{};
            method = type.GetMethod("get_baseFamily", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseFamily_0);
            args = new Type[]{};
            method = type.GetMethod("get_curPop", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_curPop_1);
            args = new Type[]{};
            method = type.GetMethod("get_isApplay", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isApplay_2);
            args = new Type[]{};
            method = type.GetMethod("get_isOnline", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isOnline_3);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendResponse_Binding_RecommendFamily_Binding
    {
        /// <summary>
        /// curPop replaces the RecommendFamily in its slot as an Integer value. Returning __ret + 1
        /// leaves the stack at the same height as before the call; for example, with __esp at slot
        /// 6 the result lands in 5 and 6 is returned.
        /// </summary>
        static StackObject* get_curPop_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.curPop;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// isApplay is written as 1 when true and 0 when false, in an Integer slot.
        /// </summary>
        static StackObject* get_isApplay_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before __ret, which is the same slot, is overwritten.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isApplay;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the same 1-or-0 encoding as get_isApplay_2, here for isOnline.
        /// </summary>
        static StackObject* get_isOnline_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse.RecommendFamily).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before __ret, which is the same slot, takes the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isOnline;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
