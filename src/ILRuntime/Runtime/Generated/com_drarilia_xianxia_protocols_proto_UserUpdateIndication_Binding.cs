/*
 * Gives interpreted scripts direct access to seventeen parameterless get accessors of
 * UserUpdateIndication by redirecting each one to a stack handler. Register, in the first part of
 * this partial class, looks up every accessor by name and links it to its handler. The handlers,
 * in the second part, share one pattern: take the receiver from the top of the stack, read the
 * property, and overwrite that slot with an Integer entry. Unlike the object-returning getters in
 * the other bindings, these write the value straight into the slot rather than calling PushObject.
 * As a result, the returned value takes no __mStack entry.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_UserUpdateIndication_Binding
    {
        /// <summary>
        /// Every lookup passes an empty argument array, so each matches the parameterless get
        /// accessor with the given name. DeclaredOnly restricts matches to members
        /// UserUpdateIndication declares itself. The numeric suffix on each handler name follows
        /// the order of registration here, from 0 for level to 16 for reason. Each string must stay
        /// in step with the accessor name on the type for its lookup to find it.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.UserUpdateIndication);
            args = new Type[]{};
            // The level accessor is linked to get_level_0. The remaining sixteen blocks repeat
            // this lookup-and-register pair with their own accessor names.
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_0);

            args = new Type[]{};
            method = type.GetMethod("get_vipLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_vipLevel_1);

            args = new Type[]{};
            method = type.GetMethod("get_exp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_exp_2);

            args = new Type[]{};
            method = type.GetMethod("get_gold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_gold_3);

            args = new Type[]{};
            method = type.GetMethod("get_familyGold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyGold_4);

            args = new Type[]{};
            method = type.GetMethod("get_friendShipPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendShipPoint_5);

            args = new Type[]{};
            method = type.GetMethod("get_honorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_honorPoint_6);

            args = new Type[]{};
            method = type.GetMethod("get_mHonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mHonorPoint_7);

            args = new Type[]{};
            method = type.GetMethod("get_hHonorPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hHonorPoint_8);

            args = new Type[]{};
            method = type.GetMethod("get_maxStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_maxStamina_9);

            args = new Type[]{};
            method = type.GetMethod("get_maxPopulation", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_maxPopulation_10);

            args = new Type[]{};
            method = type.GetMethod("get_skinGold", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_skinGold_11);

            args = new Type[]{};
            // isPrivilege and isRecall are registered like the numeric getters, and their handlers
            // also store the value as an Integer slot.
            method = type.GetMethod("get_isPrivilege", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isPrivilege_12);

            args = new Type[]{};
            method = type.GetMethod("get_isRecall", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isRecall_13);

            args = new Type[]{};
            method = type.GetMethod("get_gem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_gem_14);

            args = new Type[]{};
            method = type.GetMethod("get_curStamina", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_curStamina_15);

            args = new Type[]{};
            method = type.GetMethod("get_reason", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reason_16);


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
    unsafe partial class com_drarilia_xianxia_protocols_proto_UserUpdateIndication_Binding
    {
        /// <summary>
        /// Consumes one entry, the receiver, and leaves one Integer entry. With __esp at slot 12,
        /// the receiver is read from 11 and __ret is 11. The level value is written into slot 11
        /// and the handler returns 12, so the stack depth after the call equals the depth before
        /// it.
        /// </summary>
        static StackObject* get_level_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver's slot is released first because the next lines overwrite that same
            // slot with the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            // Marking the slot as Integer tells the interpreter to read the inline Value field
            // rather than look an object up in __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // One past __ret is the new top of the stack, since the call consumed one entry and
            // produced one.
            return __ret + 1;
        }

        /// <summary>
        /// Same contract as get_level_0; only the property read differs. A change to the stack
        /// handling has to be repeated in each of these seventeen handlers.
        /// </summary>
        static StackObject* get_vipLevel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.vipLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads exp and stores it in the int Value field. The assignment compiles only while the
        /// property's type converts implicitly to int.
        /// </summary>
        static StackObject* get_exp_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.exp;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The receiver is cast from the freed slot's object, so the returned pointer __ret + 1
        /// leaves the gold value exactly where the receiver was.
        /// </summary>
        static StackObject* get_gold_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.gold;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles familyGold with the identical one-in, one-out pattern. With __esp at 5, the
        /// receiver is in 4, the result is written to 4, and the handler returns 5.
        /// </summary>
        static StackObject* get_familyGold_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyGold;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads friendShipPoint. No __mStack entry is created for the result, because the value is
        /// held inline in the slot.
        /// </summary>
        static StackObject* get_friendShipPoint_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendShipPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads honorPoint. This handler, like the next two, differs from the others only in the
        /// property it reads.
        /// </summary>
        static StackObject* get_honorPoint_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.honorPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads mHonorPoint into an Integer slot in place of the receiver.
        /// </summary>
        static StackObject* get_mHonorPoint_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mHonorPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads hHonorPoint; the receiver's slot becomes the result slot after Free.
        /// </summary>
        static StackObject* get_hHonorPoint_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hHonorPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads maxStamina. The value is copied into the slot at call time, so later changes to
        /// the object do not alter what the script received.
        /// </summary>
        static StackObject* get_maxStamina_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.maxStamina;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads maxPopulation with the same stack layout: receiver at __esp minus 1, result at
        /// __ret, new top at __ret + 1.
        /// </summary>
        static StackObject* get_maxPopulation_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.maxPopulation;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads skinGold and writes it as an Integer entry.
        /// </summary>
        static StackObject* get_skinGold_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.skinGold;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads isPrivilege and stores it as an Integer slot like the numeric getters. Scripts
        /// therefore see whatever int the property's value converts to.
        /// </summary>
        static StackObject* get_isPrivilege_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isPrivilege;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads isRecall, stored the same way as isPrivilege in an Integer slot.
        /// </summary>
        static StackObject* get_isRecall_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isRecall;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads gem and returns it inline in the receiver's former slot.
        /// </summary>
        static StackObject* get_gem_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.gem;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads curStamina. Stamina values read by scripts come from this handler and
        /// get_maxStamina_9, each with one entry consumed and one produced.
        /// </summary>
        static StackObject* get_curStamina_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.curStamina;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles the last of the seventeen accessors registered above; its suffix 16 matches its
        /// position in the registration order. It reads reason into an Integer slot.
        /// </summary>
        static StackObject* get_reason_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.UserUpdateIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.UserUpdateIndication)typeof(com.drarilia.xianxia.protocols.proto.UserUpdateIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reason;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
