/*
 * Routes interpreted script calls to the fightId and bossOverPlusHp getters of
 * GetPersonBossInfoResponse.BossInfoList into direct handlers. Register maps each getter to its
 * handler. Each handler takes the BossInfoList receiver from the top stack slot, frees that slot
 * and writes the property value into it inline. fightId is written as a 32-bit Integer and
 * bossOverPlusHp as a 64-bit Long.
 */
using System;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetPersonBossInfoResponse_Binding_BossInfoList_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to getters declared on BossInfoList itself and leaves
            // out inherited ones.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList);
            // Each lookup uses a fresh empty type array to select the parameterless getter.
            args = new Type[]{};
            method = type.GetMethod("get_fightId", flag, null, args, null);
            // The suffix numbers here follow the registration order, not the alphabet: fightId is
            // 0 and bossOverPlusHp is 1.
            app.RegisterCLRMethodRedirection(method, get_fightId_0);

            args = new Type[]{};
            method = type.GetMethod("get_bossOverPlusHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossOverPlusHp_1);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetPersonBossInfoResponse_Binding_BossInfoList_Binding
    {
        /// <summary>
        /// Returns fightId. The value converts to int implicitly and is stored directly in Value
        /// with the Integer tag.
        /// </summary>
        static StackObject* get_fightId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject and CheckCLRTypes rebuild the receiver from the slot before the cast to
            // BossInfoList.
            com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList)typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // The new stack top is the slot just above the result, so the call leaves one value on
            // the stack.
            return __ret + 1;
        }

        /// <summary>
        /// Returns bossOverPlusHp as a 64-bit value written straight into the slot.
        /// </summary>
        static StackObject* get_bossOverPlusHp_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList)typeof(com.drarilia.xianxia.protocols.proto.GetPersonBossInfoResponse.BossInfoList).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bossOverPlusHp;

            // The write through a long pointer covers 8 bytes from Value. An HP of 3,000,000,000
            // is already past the 32-bit int limit and needs the full width.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
