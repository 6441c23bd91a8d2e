/*
 * Lets interpreted ILRuntime code call twenty-two property accessors of
 * FriendGetInfoResponse.Friend through stack handlers instead of reflection. Register binds each
 * accessor, found by name and parameter list, to one handler. Getters take the Friend instance
 * from the top stack slot, free it and write the property value into that same slot. Setters take
 * an Int32 argument from the top slot and the instance from the slot below, assign the value and
 * push nothing back. Reference results go through the managed list __mStack. Integer results sit
 * inline in the slot's Value. A getter and its setter act on the same instance, so a value set
 * from script is the value the matching getter reads back.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using ILRuntime.CLR.TypeSystem;
    using ILRuntime.CLR.Method;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    internal partial class com_drarilia_xianxia_protocols_proto_FriendGetInfoResponse_Binding_Friend_Binding
    {
        static CLRRedirectionDelegate htf;
        static CLRRedirectionDelegate htg;
        static CLRRedirectionDelegate hth;
        static CLRRedirectionDelegate hti;
        static CLRRedirectionDelegate htj;
        static CLRRedirectionDelegate htk;
        static CLRRedirectionDelegate htl;
        static CLRRedirectionDelegate htm;
        static CLRRedirectionDelegate htn;
        static CLRRedirectionDelegate hto;
        static CLRRedirectionDelegate htp;
        static CLRRedirectionDelegate htq;
        static CLRRedirectionDelegate htr;
        static CLRRedirectionDelegate hts;
        static CLRRedirectionDelegate htt;
        static CLRRedirectionDelegate htu;
        static CLRRedirectionDelegate htv;
        static CLRRedirectionDelegate htw;
        static CLRRedirectionDelegate htx;
        static CLRRedirectionDelegate hty;
        static CLRRedirectionDelegate htz;
        static CLRRedirectionDelegate hua;

        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members that the nested Friend type declares
            // itself. Both visibilities and both binding kinds are included so access level does
            // not affect the match.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend);
            // Getters are matched by an empty parameter list.
            args = new Type[]{};
            method = type.GetMethod("get_head", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_head_0);
            args = new Type[]{};
            method = type.GetMethod("get_frame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_frame_1);
            args = new Type[]{};
            method = type.GetMethod("get_lv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_lv_2);
            args = new Type[]{};
            method = type.GetMethod("get_name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_name_3);
            args = new Type[]{};
            method = type.GetMethod("get_onLineTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_onLineTime_4);
            args = new Type[]{};
            method = type.GetMethod("get_serverId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_serverId_5);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_6);
            // Setters are matched by one Int32 parameter. If a property's setter took another
            // type, this lookup would not match it.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_isGiveGift", flag, null, args, null);
            // From here on, an assignment to isGiveGift in interpreted code runs set_isGiveGift_7
            // with the argument already on the stack above the instance.
            app.RegisterCLRMethodRedirection(method, set_isGiveGift_7);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_haveFriendPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_haveFriendPoint_8);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_haveReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_haveReward_9);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_onLineTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_onLineTime_10);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_lv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_lv_11);
            args = new Type[]{};
            method = type.GetMethod("get_haveReward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_haveReward_12);
            args = new Type[]{};
            method = type.GetMethod("get_soulVal", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_soulVal_13);
            args = new Type[]{};
            method = type.GetMethod("get_openId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_openId_14);
            args = new Type[]{};
            method = type.GetMethod("get_arenaIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaIcon_15);
            args = new Type[]{};
            method = type.GetMethod("get_arenaRank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaRank_16);
            args = new Type[]{};
            method = type.GetMethod("get_helpHeroLev", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_helpHeroLev_17);
            args = new Type[]{};
            method = type.GetMethod("get_helpHeroQuality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_helpHeroQuality_18);
            args = new Type[]{};
            method = type.GetMethod("get_helpHeroName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_helpHeroName_19);
            args = new Type[]{};
            method = type.GetMethod("get_haveFriendPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_haveFriendPoint_20);
            args = new Type[]{};
            method = type.GetMethod("get_isGiveGift", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isGiveGift_21);


        }


        /// <summary>
        /// name is a reference result, so PushObject stores it in __mStack, points the slot at it
        /// and returns the slot after it. Unlike the list getters of the response binding, this
        /// getter does not unwrap a CrossBindingAdaptorType before pushing.
        /// </summary>
        static unsafe StackObject* get_name_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing before the push is required because the result reuses this slot. The
            // instance is already held in instance_of_this_method, so it is not lost.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same path as get_name_3 for openId: read the instance from the top slot, free it, then
        /// push the property object into that slot.
        /// </summary>
        static unsafe StackObject* get_openId_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.openId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same path as get_name_3 for arenaIcon. The value is pushed as an object, so its type
        /// does not need to fit in an integer slot.
        /// </summary>
        static unsafe StackObject* get_arenaIcon_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaIcon;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same path as get_name_3 for helpHeroName. The stack height is the same on return as on
        /// entry, because one slot is consumed and one is produced.
        /// </summary>
        static unsafe StackObject* get_helpHeroName_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.helpHeroName;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FriendGetInfoResponse_Binding_Friend_Binding
    {
        /// <summary>
        /// head is returned inline: the slot that held the Friend is retagged Integer and its Value
        /// gets the property.
        /// </summary>
        static StackObject* get_head_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.head;

            // Because it is tagged Integer, the slot owns no __mStack entry. For example, a head
            // of 3 leaves ObjectType Integer and Value 3 at __esp - 1, and the interpreter resumes
            // at __esp.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for frame.
        /// </summary>
        static StackObject* get_frame_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.frame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads lv inline. set_lv_11 writes the same property, so after a scripted assignment of
        /// 10 this handler leaves 10 in the slot.
        /// </summary>
        static StackObject* get_lv_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.lv;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads onLineTime inline. set_onLineTime_10 writes the same property.
        /// </summary>
        static StackObject* get_onLineTime_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.onLineTime;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for serverId.
        /// </summary>
        static StackObject* get_serverId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.serverId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for id.
        /// </summary>
        static StackObject* get_id_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Setter handler: interpreted code has pushed the Friend and then the new value, so the
        /// value is on top and the instance is just below it.
        /// </summary>
        static StackObject* set_isGiveGift_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is two slots down because the call consumes both the instance and the
            // argument. A setter returns nothing, so the caller resumes at the slot where the
            // instance was.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The argument is read straight from Value. For example, isGiveGift = 1 leaves 1 at
            // __esp - 1 and the Friend at __esp - 2.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot is freed. The argument slot carries its Int32 inline and
            // holds no __mStack reference.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.isGiveGift = @value;

            // No result is written, so the slot at __ret is free for the caller's next push.
            return __ret;
        }

        /// <summary>
        /// Same two-slot setter path as set_isGiveGift_7, assigning the top-of-stack Int32 to
        /// haveFriendPoint.
        /// </summary>
        static StackObject* set_haveFriendPoint_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.haveFriendPoint = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot setter path as set_isGiveGift_7, for haveReward. get_haveReward_12 reads
        /// back the value assigned here.
        /// </summary>
        static StackObject* set_haveReward_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.haveReward = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot setter path as set_isGiveGift_7, for onLineTime.
        /// </summary>
        static StackObject* set_onLineTime_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.onLineTime = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot setter path as set_isGiveGift_7, for lv.
        /// </summary>
        static StackObject* set_lv_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.lv = @value;

            return __ret;
        }

        /// <summary>
        /// Reads haveReward inline into the instance's slot. Whatever set_haveReward_9 last
        /// assigned on this instance is what comes back.
        /// </summary>
        static StackObject* get_haveReward_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.haveReward;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for soulVal.
        /// </summary>
        static StackObject* get_soulVal_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.soulVal;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for arenaRank.
        /// </summary>
        static StackObject* get_arenaRank_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaRank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for helpHeroLev.
        /// </summary>
        static StackObject* get_helpHeroLev_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.helpHeroLev;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same inline Integer path as get_head_0, for helpHeroQuality.
        /// </summary>
        static StackObject* get_helpHeroQuality_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.helpHeroQuality;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads haveFriendPoint inline. set_haveFriendPoint_8 writes the same property.
        /// </summary>
        static StackObject* get_haveFriendPoint_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.haveFriendPoint;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Reads isGiveGift inline. No 1/0 conversion is applied, so the value is copied into Value
        /// as it is, and the setter registered with an Int32 argument writes the same property.
        /// </summary>
        static StackObject* get_isGiveGift_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend)typeof(com.drarilia.xianxia.protocols.proto.FriendGetInfoResponse.Friend).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isGiveGift;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves the stack pointer just above the result, at the same
            // height as before the call.
            return __ret + 1;
        }
    }
}
