/*
 * Lets interpreted ILRuntime code read five getters of BackSevenRewardInfoResponse through direct
 * handlers: two long values, two booleans and one object. Register looks each getter up by name
 * with no parameters and binds it to its handler. Every handler pops the instance from the top
 * slot, frees it, and writes the result into that slot, returning the slot after it as the new
 * top. Longs fill the slot through a 64-bit pointer write, and booleans become Integer slots
 * holding 1 or 0. sevenRewardList is pushed into the managed object list after an adaptor check.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_BackSevenRewardInfoResponse_Binding
    {
        /// <summary>
        /// Binds startTime, endTime, isOpen, sevenRewardList and isGetBackGift in that order, each
        /// to a handler whose numeric suffix matches that order.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse);
            args = new Type[]{};
            // The empty args array matches the parameterless get_startTime accessor, and the flags
            // limit the match to a public member declared on this type.
            method = type.GetMethod("get_startTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startTime_0);
            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_1);
            args = new Type[]{};
            method = type.GetMethod("get_isOpen", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isOpen_2);
            args = new Type[]{};
            method = type.GetMethod("get_sevenRewardList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sevenRewardList_3);
            args = new Type[]{};
            method = type.GetMethod("get_isGetBackGift", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isGetBackGift_4);

        }

        /// <summary>
        /// Handler for sevenRewardList. It is the only object-valued getter here, so it alone goes
        /// through PushObject.
        /// </summary>
        static StackObject* get_sevenRewardList_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null instance passes the conversion and then throws NullReferenceException when
            // the property is read.
            com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sevenRewardList;
    object obj_result_of_this_method = result_of_this_method;
    // A cross-binding adaptor is swapped for its wrapped interpreted instance before being pushed.
    // Any other value, null included, is pushed unchanged.
    if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
    {    
        return ILIntepreter.PushObject(__ret,__mStack,((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_BackSevenRewardInfoResponse_Binding
    {
        /// <summary>
        /// Handler for startTime. Its result is a long, so it needs a wider store than the Integer
        /// getters.
        /// </summary>
        static StackObject* get_startTime_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startTime;

            // The value is written as 64 bits through a long pointer starting at Value. Assigning
            // it to the int field would need a cast that keeps only the low 32 bits. Typing the
            // slot Long tells the interpreter to read all 64 bits back.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for endTime, stored the same way as startTime as a Long slot.
        /// </summary>
        static StackObject* get_endTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endTime;

            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for isOpen. The boolean is not stored as a bool but turned into an integer.
        /// </summary>
        static StackObject* get_isOpen_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isOpen;

            // Booleans travel as Integer slots: true becomes Value 1 and false becomes Value 0.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for isGetBackGift, with the same boolean-to-integer conversion as isOpen.
        /// </summary>
        static StackObject* get_isGetBackGift_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.BackSevenRewardInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isGetBackGift;

            __ret->ObjectType = ObjectTypes.Integer;
            // For example, a gift already taken (true) leaves Value 1 in the slot that held the
            // instance.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
