/*
 * Gives interpreted code direct reads of four FamilyGetRecommendResponse properties: the
 * recommendFamily object, the long leftTime, the int nextRank and the bool isFinish. Register ties
 * each parameterless getter to its handler in the AppDomain's redirection table. Every handler
 * reads the response from the one slot below __esp, frees that slot, and puts the result back in
 * it, then returns the slot above as the new top. recommendFamily is pushed by reference through
 * __mStack. The other three results are stored in the slot itself, with a Long or Integer tag.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendResponse_Binding
    {
        /// <summary>
        /// For this object-typed getter, PushObject keeps the reference in __mStack and records it
        /// in the slot that held the response.
        /// </summary>
        static private StackObject* get_recommendFamily_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.recommendFamily;
            object obj_result_of_this_method = result;
            // When recommendFamily is an adaptor around an interpreted object, its ILInstance is
            // pushed instead, so interpreted code sees its own instance. Null and plain CLR
            // objects are pushed unchanged.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(result_of_this_method, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// Handler suffixes run from 0 to 3 in the order of registration below. Each lookup passes
        /// an empty parameter array, so only the parameterless get accessors match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse);
            args = new Type[]{};
            method = type.GetMethod("get_recommendFamily", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_recommendFamily_0);
            args = new Type[]{};
            method = type.GetMethod("get_leftTime", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_leftTime_1);
            args = new Type[]{};
            method = type.GetMethod("get_nextRank", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nextRank_2);
            args = new Type[]{};
            method = type.GetMethod("get_isFinish", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isFinish_3);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRecommendResponse_Binding
    {
        /// <summary>
        /// leftTime is a long, so its result goes out as a Long slot rather than an Integer slot.
        /// </summary>
        static StackObject* get_leftTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.leftTime;

            // The slot is tagged Long to match the eight-byte write in the next statement, which
            // covers more than the int Value field alone.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Writes nextRank as an Integer. For example, with __esp at slot 4 the response is read
        /// from 3, nextRank is written to 3, and 4 is returned.
        /// </summary>
        static StackObject* get_nextRank_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before __ret, which is the same slot, takes the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nextRank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// isFinish goes out as 1 or 0 in an Integer slot. That is the same encoding set_isFinish_1
        /// in the request binding reads back with Value == 1.
        /// </summary>
        static StackObject* get_isFinish_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRecommendResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isFinish;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
