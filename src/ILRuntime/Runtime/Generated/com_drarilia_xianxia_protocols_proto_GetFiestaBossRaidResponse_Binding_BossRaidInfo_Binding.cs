/*
 * Lets interpreted code read the ten properties of BossRaidInfo without reflective invocation.
 * Register looks up each public getter by name with an empty parameter list and binds it to a
 * static handler in this class. Each handler works on the interpreter's evaluation stack: it
 * converts the instance in the top slot, frees that slot, reads the property and puts the result
 * back into the same slot, so one argument in gives one value out. Results tagged Integer or Long
 * are written straight into the slot, the boolean as 1 or 0, and bossId and belongToName go
 * through PushObject. Register has to be called on the AppDomain before the redirections can
 * apply.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFiestaBossRaidResponse_Binding_BossRaidInfo_Binding
    {
        /// <summary>
        /// Adds one redirection per getter. The only link between a getter and its handler is the
        /// pairing made here, so renaming a property means changing both the lookup string and the
        /// handler together.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on BossRaidInfo itself, so an
            // inherited getter with the same name would not match. Public and Instance cover
            // ordinary property getters.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo);
            // An empty Type array selects the overload that takes no parameters, which is the
            // shape of a property getter. GetMethod returns null when no such public method is
            // declared.
            args = new Type[]{};
            method = type.GetMethod("get_belongToId", flag, null, args, null);
            // After this registration, an interpreted call to the belongToId getter runs
            // get_belongToId_0 in place of the CLR method.
            app.RegisterCLRMethodRedirection(method, get_belongToId_0);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_1);
            args = new Type[]{};
            method = type.GetMethod("get_bossId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bossId_2);
            args = new Type[]{};
            method = type.GetMethod("get_curTotalHurtVal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_curTotalHurtVal_3);
            args = new Type[]{};
            method = type.GetMethod("get_belongToName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_belongToName_4);
            args = new Type[]{};
            method = type.GetMethod("get_joinNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_joinNum_5);
            args = new Type[]{};
            method = type.GetMethod("get_state", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_state_6);
            args = new Type[]{};
            method = type.GetMethod("get_bloodVal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_bloodVal_7);
            args = new Type[]{};
            method = type.GetMethod("get_existCountDown", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_existCountDown_8);
            args = new Type[]{};
            // isJoin is the one bool property; its handler turns the value into an integer before
            // storing it.
            method = type.GetMethod("get_isJoin", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isJoin_9);

        }
        /// <summary>
        /// Reads bossId and hands it to PushObject, unlike the integer handlers below, which write
        /// into the slot directly.
        /// </summary>
        static StackObject* get_bossId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result overwrites the slot that held the instance. __esp points just above the
            // one argument, so Minus(__esp, 1) is that argument's slot, and returning the slot
            // above it leaves the stack depth unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // A getter's only argument is the implicit this, so it sits in the topmost occupied
            // slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject turns the slot back into a managed reference, and CheckCLRTypes adapts it
            // to the CLR type before the cast. A null here passes the cast, and the property read
            // below then throws NullReferenceException.
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases what the instance slot held before the slot is reused for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bossId;
            // PushObject stores the value at __ret, keeping the managed object in __mStack, and
            // returns the slot above it as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Follows the same object path as get_bossId_2, this time for belongToName.
        /// </summary>
        static StackObject* get_belongToName_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.belongToName;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFiestaBossRaidResponse_Binding_BossRaidInfo_Binding
    {
        /// <summary>
        /// Uses the integer path for belongToId. The value is written into the freed slot itself
        /// rather than pushed as an object.
        /// </summary>
        static StackObject* get_belongToId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.belongToId;

            // The Integer tag tells the interpreter to read Value as a 32-bit number, and no
            // __mStack entry is involved.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 makes the result the new top. For example, with the instance at
            // __esp - 1, the new top is __esp again.
            return __ret + 1;
        }

        /// <summary>
        /// Handles id with the same integer path as belongToId.
        /// </summary>
        static StackObject* get_id_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Uses the long path for curTotalHurtVal, because a 64-bit result cannot fit in the int
        /// Value field alone.
        /// </summary>
        static StackObject* get_curTotalHurtVal_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.curTotalHurtVal;

            // The next statement writes all 8 bytes through a long pointer that starts at Value,
            // so the number spans Value and the bytes after it in the slot. A total such as
            // 5,000,000,000 is kept intact this way, which a plain assignment to the int field
            // could not do.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles joinNum with the same integer path as belongToId.
        /// </summary>
        static StackObject* get_joinNum_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.joinNum;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles state with the same integer path; the value is stored as a plain 32-bit number.
        /// </summary>
        static StackObject* get_state_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.state;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles bloodVal with the same 64-bit path as curTotalHurtVal.
        /// </summary>
        static StackObject* get_bloodVal_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.bloodVal;

            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles existCountDown with the same 64-bit path as curTotalHurtVal.
        /// </summary>
        static StackObject* get_existCountDown_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.existCountDown;

            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles isJoin. The bool cannot be assigned to the int Value directly, so it is
        /// converted below.
        /// </summary>
        static StackObject* get_isJoin_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo)typeof(com.drarilia.xianxia.protocols.proto.GetFiestaBossRaidResponse.BossRaidInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isJoin;

            __ret->ObjectType = ObjectTypes.Integer;
            // The bool is stored under the Integer tag, as 1 for true and 0 for false.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
