/*
 * Gives ILRuntime script code direct handlers for six getters on the nested FriendInfo type of
 * InviteCodeMissionResponse. Register, in the first part of this partial class, binds each getter
 * to a handler. img and userName are pushed as object references through __mStack, while uid,
 * headFrame, level and online are written inline as Integer slots. Every handler first takes the
 * FriendInfo instance from the top of the evaluation stack and releases it, then puts the result
 * in that same slot, so the stack depth is unchanged after each call.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding_FriendInfo_Binding
    {
        /// <summary>
        /// Binds all six FriendInfo getters on the given AppDomain, each matched by name with an
        /// empty parameter list. Some handlers live in each part of the partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            // The handler suffixes 0 to 5 follow this registration order, not the order in which
            // the handlers are written.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_uid", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_uid_0);

            // img is bound to a handler that pushes an object reference, unlike uid just above.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_img", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_img_1);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_headFrame", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_headFrame_2);

            // userName is the other getter whose value is pushed as an object rather than inline.
            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_userName", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_userName_3);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_level", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_level_4);

            method = typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).GetMethod("get_online", flag, null, new Type[] {}, null);
            app.RegisterCLRMethodRedirection(method, get_online_5);
        }


        /// <summary>
        /// Replaces the FriendInfo instance on top of the stack with its img value, pushed as an
        /// object reference.
        /// </summary>
        static StackObject* get_img_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The only input is the instance, so the result overwrites its slot: with __esp at 4,
            // slot 3 is read and then reused.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free runs before the push so the slot's old reference is released before PushObject
            // writes the new one.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.img;
            // The value is pushed without an adaptor check, so whatever img returns, null
            // included, goes into __mStack as is.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same steps as the img handler, but it pushes the userName value as an object in place of
        /// the instance.
        /// </summary>
        static StackObject* get_userName_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Like img, this value goes straight to PushObject with no cross-binding adaptor
            // handling.
            var result_of_this_method = instance_of_this_method.userName;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_InviteCodeMissionResponse_Binding_FriendInfo_Binding
    {
        /// <summary>
        /// Replaces the FriendInfo instance with its uid value, stored inline as an Integer.
        /// </summary>
        static StackObject* get_uid_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.uid;

            // An Integer slot holds the number itself in Value and nothing in __mStack. Returning
            // __ret + 1 makes it the top: with __esp at 6, slot 5 now holds uid and 6 is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the instance with its headFrame value as an inline Integer, in the instance's
        /// own slot.
        /// </summary>
        static StackObject* get_headFrame_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.headFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the instance with its level value as an inline Integer, keeping the stack depth
        /// the same.
        /// </summary>
        static StackObject* get_level_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Replaces the instance with its online value. Because the value is assigned straight to
        /// Value, it is stored as an Integer slot like the other numeric getters.
        /// </summary>
        static StackObject* get_online_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo)typeof(com.drarilia.xianxia.protocols.proto.InviteCodeMissionResponse.FriendInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.online;

            // Script code reads this slot as an integer, since ObjectType is set to Integer rather
            // than to any other type.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
