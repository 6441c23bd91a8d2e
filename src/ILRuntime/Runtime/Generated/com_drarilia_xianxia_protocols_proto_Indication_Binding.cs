/*
 * Lets the ILRuntime interpreter read the property getters of the Indication type through direct
 * static handlers instead of calling them by reflection. Register runs once per AppDomain. For
 * each getter it finds the parameterless get_ accessor declared on Indication and registers the
 * handler whose numeric suffix matches its place in the list. Every handler takes the same path:
 * it reads the receiver from the top interpreter stack slot, frees that slot, reads the property
 * on the host side, and writes the result back into that same slot. If the result is a
 * cross-binding adaptor, the handler pushes the script-side instance it wraps instead. The
 * handlers keep no state of their own; they touch only the interpreter stack and managed object
 * list passed to them, and they are reached only after Register has tied them to their accessors.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Declared unsafe because every handler reads and writes raw StackObject pointers into the
    /// interpreter's stack. The class has no fields, so nothing carries over from one call to the
    /// next.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_Indication_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before interpreted code reads any of these properties.
        /// Each RegisterCLRMethodRedirection call maps one reflected accessor to one handler,
        /// numbered 0 through 58 in the same order as the lookups, 59 pairs in all.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Instance and Static together let a lookup match either kind of member. DeclaredOnly
            // limits the search to members written on Indication itself, so a getter Indication
            // only inherits from a base type is not found by these lookups.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // Reused for every lookup and overwritten just before each registration, so each
            // RegisterCLRMethodRedirection call receives only the accessor found directly above
            // it.
            MethodBase method;
            Type[] args;
            // Resolved once and shared by all 59 lookups below; every handler casts its receiver
            // to this same type.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.Indication);
            // An empty parameter array makes GetMethod choose the overload that takes no
            // arguments, which is the shape of a property getter. A fresh empty array is assigned
            // before every lookup that follows, the same way as here.
            args = new Type[]{};
            // C# compiles a property getter to a method named get_ plus the property name, so this
            // string must match the declared property name exactly, including case.
            method = type.GetMethod("get_sendNewHandBookMissionIndication", flag, null, args, null);
            // From here on, the interpreter sends calls of this getter to
            // get_sendNewHandBookMissionIndication_0 together with its current stack pointer,
            // instead of invoking the accessor reflectively.
            app.RegisterCLRMethodRedirection(method, get_sendNewHandBookMissionIndication_0);
            args = new Type[]{};
            method = type.GetMethod("get_competitionCheerIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionCheerIndication_1);
            args = new Type[]{};
            method = type.GetMethod("get_competitionSignUpIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_competitionSignUpIndication_2);
            args = new Type[]{};
            method = type.GetMethod("get_unLockPokemonInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_unLockPokemonInfoIndication_3);
            args = new Type[]{};
            method = type.GetMethod("get_sendRewardOrderMissionIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_sendRewardOrderMissionIndication_4);
            args = new Type[]{};
            method = type.GetMethod("get_userPrivilegeInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_userPrivilegeInfoIndication_5);
            args = new Type[]{};
            method = type.GetMethod("get_buyGoodsInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_buyGoodsInfoIndication_6);
            args = new Type[]{};
            method = type.GetMethod("get_familyDonationIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyDonationIndication_7);
            args = new Type[]{};
            method = type.GetMethod("get_rareTreasureIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rareTreasureIndication_8);
            args = new Type[]{};
            method = type.GetMethod("get_antiAddictMessageIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_antiAddictMessageIndication_9);
            args = new Type[]{};
            method = type.GetMethod("get_turntableRandomIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_turntableRandomIndication_10);
            args = new Type[]{};
            method = type.GetMethod("get_familyWishIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyWishIndication_11);
            args = new Type[]{};
            method = type.GetMethod("get_heroVoiceIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroVoiceIndication_12);
            args = new Type[]{};
            method = type.GetMethod("get_scratchcardInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_scratchcardInfoIndication_13);
            args = new Type[]{};
            method = type.GetMethod("get_teamPosIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamPosIndication_14);
            args = new Type[]{};
            method = type.GetMethod("get_mapUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mapUpdateIndication_15);
            args = new Type[]{};
            method = type.GetMethod("get_kickUserIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_kickUserIndication_16);
            args = new Type[]{};
            method = type.GetMethod("get_familyInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyInfoIndication_17);
            args = new Type[]{};
            method = type.GetMethod("get_inviteCodeMissionIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_inviteCodeMissionIndication_18);
            args = new Type[]{};
            method = type.GetMethod("get_allFinishQuestIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_allFinishQuestIndication_19);
            args = new Type[]{};
            method = type.GetMethod("get_timeUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_timeUpdateIndication_20);
            args = new Type[]{};
            method = type.GetMethod("get_balanceIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_balanceIndication_21);
            args = new Type[]{};
            method = type.GetMethod("get_mailUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mailUpdateIndication_22);
            args = new Type[]{};
            method = type.GetMethod("get_redPointIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_redPointIndication_23);
            args = new Type[]{};
            method = type.GetMethod("get_userUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_userUpdateIndication_24);
            args = new Type[]{};
            method = type.GetMethod("get_eachChildInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_eachChildInfoIndication_25);
            args = new Type[]{};
            method = type.GetMethod("get_awardIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardIndication_26);
            args = new Type[]{};
            method = type.GetMethod("get_familyUpdateInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyUpdateInfoIndication_27);
            args = new Type[]{};
            method = type.GetMethod("get_activityMissionIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityMissionIndication_28);
            args = new Type[]{};
            method = type.GetMethod("get_activityUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_activityUpdateIndication_29);
            args = new Type[]{};
            method = type.GetMethod("get_carnivalInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnivalInfoIndication_30);
            args = new Type[]{};
            method = type.GetMethod("get_chatIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chatIndication_31);
            args = new Type[]{};
            method = type.GetMethod("get_arenaChallengeEndIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaChallengeEndIndication_32);
            args = new Type[]{};
            method = type.GetMethod("get_chatClearIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_chatClearIndication_33);
            args = new Type[]{};
            method = type.GetMethod("get_takeStaminaInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_takeStaminaInfoIndication_34);
            args = new Type[]{};
            method = type.GetMethod("get_friendBaseInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendBaseInfoIndication_35);
            args = new Type[]{};
            method = type.GetMethod("get_missionUpdateListIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_missionUpdateListIndication_36);
            args = new Type[]{};
            // The property itself is named getNoticeIndication, so its accessor is
            // get_getNoticeIndication and the lookup string carries the get_ prefix twice.
            method = type.GetMethod("get_getNoticeIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_getNoticeIndication_37);
            args = new Type[]{};
            method = type.GetMethod("get_friendAddInviteIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendAddInviteIndication_38);
            args = new Type[]{};
            method = type.GetMethod("get_friendIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_friendIndication_39);
            args = new Type[]{};
            method = type.GetMethod("get_firstRechargeInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_firstRechargeInfoIndication_40);
            args = new Type[]{};
            method = type.GetMethod("get_superGiftIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_superGiftIndication_41);
            args = new Type[]{};
            method = type.GetMethod("get_loginQueueIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_loginQueueIndication_42);
            args = new Type[]{};
            // The 2 inside carnival2InfoIndication is part of the property name and has nothing to
            // do with the handler suffix, which is 43 for this pair.
            method = type.GetMethod("get_carnival2InfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_carnival2InfoIndication_43);
            args = new Type[]{};
            method = type.GetMethod("get_antiAddictSystemIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_antiAddictSystemIndication_44);
            args = new Type[]{};
            method = type.GetMethod("get_familyNoticeUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyNoticeUpdateIndication_45);
            args = new Type[]{};
            method = type.GetMethod("get_familyAddExpIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyAddExpIndication_46);
            args = new Type[]{};
            method = type.GetMethod("get_familyUpdateJoinTypeIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyUpdateJoinTypeIndication_47);
            args = new Type[]{};
            method = type.GetMethod("get_familyUpdateNameIconIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyUpdateNameIconIndication_48);
            args = new Type[]{};
            method = type.GetMethod("get_familyAgreedIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyAgreedIndication_49);
            args = new Type[]{};
            method = type.GetMethod("get_familyTenureIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_familyTenureIndication_50);
            args = new Type[]{};
            // This property name has no Indication suffix. The lookup works the same way, because
            // only the exact get_ method name matters to GetMethod.
            method = type.GetMethod("get_onlyTimeControlActivity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_onlyTimeControlActivity_51);
            args = new Type[]{};
            // The lookup string copies the accessor name exactly as declared. If it were respelled
            // here without renaming the property, GetMethod would find no method under the new
            // name.
            method = type.GetMethod("get_teamAttacJoinOrOutIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttacJoinOrOutIndication_52);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackInviteIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackInviteIndication_53);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackUpdateIndication_54);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackCityUpdateIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackCityUpdateIndication_55);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackCaptainChangeIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackCaptainChangeIndication_56);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackBattleResultIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamAttackBattleResultIndication_57);
            args = new Type[]{};
            method = type.GetMethod("get_teamAttackSessonChangeIndication", flag, null, args, null);
            // This is the last of the 59 pairs. A property added to Indication needs both a
            // lookup-and-register pair here and a matching handler below before it gets a
            // redirection from this class.
            app.RegisterCLRMethodRedirection(method, get_teamAttackSessonChangeIndication_58);


        }


        /// <summary>
        /// Handler 0, for sendNewHandBookMissionIndication. The interpreter passes itself, the
        /// current stack top and its managed object list. __esp points one slot past the receiver,
        /// which is the only argument a getter has.
        /// </summary>
        static StackObject* get_sendNewHandBookMissionIndication_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // StackObject.ToObject below needs the domain to turn the raw slot into a host object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result is written into the slot the receiver occupies, so the call consumes one
            // value and produces one. For example, with the top at slot 10 and the receiver in
            // slot 9, the property value lands in slot 9, and the pointer PushObject returns (slot
            // 10) becomes the top again.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // Same address as __ret; the receiver is read out of it before anything is written
            // there.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot, taking values kept on the managed side from __mStack.
            // The object then passes through CheckCLRTypes for the Indication type before the
            // explicit cast.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The free must come before the push because the result goes into this very slot;
            // freeing it afterwards would clear the value just pushed.
            __intp.Free(ptr_of_this_method);

            // A plain host-side property read. Whatever the getter returns, null included, goes on
            // to the push below.
            var result_of_this_method = instance_of_this_method.sendNewHandBookMissionIndication;

            var __obj = result_of_this_method;
            // A null result fails this type test and is pushed as null by the final return.
            if(__obj is CrossBindingAdaptorType)
            {
                // An adaptor wraps an object created by interpreted code. Pushing its ILInstance
                // gives interpreted code its own instance back, not the host-side wrapper.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // Any other value is stored into __ret as it is. The pointer returned is the
            // interpreter's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 1, for competitionCheerIndication. It keeps the same one-in, one-out stack
        /// contract as handler 0; only the property it reads is different.
        /// </summary>
        static StackObject* get_competitionCheerIndication_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // After the free the slot no longer holds the receiver, but the local already
            // references the Indication object, so the property read below still has its target.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionCheerIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 2, for competitionSignUpIndication. With the stack top at slot 4, the receiver
        /// is read from slot 3 and the property value is written back to slot 3, so the height
        /// stays at 4.
        /// </summary>
        static StackObject* get_competitionSignUpIndication_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // If the slot holds something that is not an Indication after CheckCLRTypes, this
            // explicit cast throws InvalidCastException before any property is read.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.competitionSignUpIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 3, the redirection Register pairs with the fourth lookup in its list. It moves
        /// the receiver slot's contents to the result slot exactly as the handlers before it do.
        /// </summary>
        static StackObject* get_unLockPokemonInfoIndication_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.unLockPokemonInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                // Taken only when the property returns an adaptor object; what interpreted code
                // then holds is the unwrapped ILInstance.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 4, for sendRewardOrderMissionIndication.
        /// </summary>
        static StackObject* get_sendRewardOrderMissionIndication_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Minus steps back by whole StackObject entries, so subtracting 1 lands exactly on the
            // receiver's slot whatever the byte size of a StackObject.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.sendRewardOrderMissionIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 5, for userPrivilegeInfoIndication.
        /// </summary>
        static StackObject* get_userPrivilegeInfoIndication_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Fetched from the interpreter on every call rather than kept anywhere, since the
            // handler is static and the class holds no fields.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.userPrivilegeInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 6, for buyGoodsInfoIndication.
        /// </summary>
        static StackObject* get_buyGoodsInfoIndication_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.buyGoodsInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // PushObject both stores the value in __ret and returns the next free slot. Returning
            // that pointer directly is how the interpreter learns where its stack now ends.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 7, for familyDonationIndication.
        /// </summary>
        static StackObject* get_familyDonationIndication_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Moving this Free after the push below would erase the returned value, because __ret
            // and ptr_of_this_method name the same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyDonationIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 8, for rareTreasureIndication.
        /// </summary>
        static StackObject* get_rareTreasureIndication_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rareTreasureIndication;

            var __obj = result_of_this_method;
            // A null property value is not an adaptor, so it skips this branch and the last return
            // pushes it as null.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 9, for antiAddictMessageIndication.
        /// </summary>
        static StackObject* get_antiAddictMessageIndication_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes is applied to the object taken from the slot, so the value reaching
            // the cast is in the host form expected for Indication.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.antiAddictMessageIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 10, for turntableRandomIndication. If the interpreter calls with __esp at slot
        /// 7, both __ret and the receiver pointer are slot 6; after the push the handler returns
        /// slot 7, leaving the stack as tall as before the call.
        /// </summary>
        static StackObject* get_turntableRandomIndication_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.turntableRandomIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 11, for familyWishIndication.
        /// </summary>
        static StackObject* get_familyWishIndication_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver is released before the getter runs, so the slot is ready to take the
            // result the moment the property read returns.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyWishIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 12, for heroVoiceIndication. Its name and its registration in Register share the
        /// suffix 12; renaming one side alone would break that pairing.
        /// </summary>
        static StackObject* get_heroVoiceIndication_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroVoiceIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                // The adaptor's ILInstance is pushed in place of the adaptor itself, so object
                // identity seen by interpreted code matches the instance it created.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 13, for scratchcardInfoIndication.
        /// </summary>
        static StackObject* get_scratchcardInfoIndication_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The receiver is the only value taken off the stack, because a getter has no
            // parameters besides the instance it is read from.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.scratchcardInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 14, for teamPosIndication.
        /// </summary>
        static StackObject* get_teamPosIndication_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result slot is fixed before anything else happens; one slot below the top is
            // where both the incoming receiver and the outgoing value live.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamPosIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 15, for mapUpdateIndication.
        /// </summary>
        static StackObject* get_mapUpdateIndication_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is captured in a local before any type test, so the getter runs exactly
            // once per interpreted read.
            var result_of_this_method = instance_of_this_method.mapUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 16, for kickUserIndication.
        /// </summary>
        static StackObject* get_kickUserIndication_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.kickUserIndication;

            var __obj = result_of_this_method;
            // The check runs on the value as returned by the getter; nothing is unwrapped unless
            // the object really is a CrossBindingAdaptorType.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 17, for familyInfoIndication.
        /// </summary>
        static StackObject* get_familyInfoIndication_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // Recomputed from __esp rather than copied from __ret, but both expressions yield the
            // same address: the receiver's slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 18, for inviteCodeMissionIndication.
        /// </summary>
        static StackObject* get_inviteCodeMissionIndication_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Frees exactly one slot, matching the single argument consumed. A getter with
            // parameters would need more slots read and freed, which no handler here does.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.inviteCodeMissionIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 19, for allFinishQuestIndication.
        /// </summary>
        static StackObject* get_allFinishQuestIndication_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.allFinishQuestIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // The returned pointer sits one past __ret. With __ret at slot 12, interpretation
            // continues with its top at slot 13.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 20, for timeUpdateIndication.
        /// </summary>
        static StackObject* get_timeUpdateIndication_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The Indication type object here is the same one Register used for the lookup, so
            // receiver checks and accessor lookup agree on the type.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.timeUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 21, for balanceIndication.
        /// </summary>
        static StackObject* get_balanceIndication_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The host getter is invoked directly here; this handler is what the interpreter runs
            // in place of calling the accessor by reflection.
            var result_of_this_method = instance_of_this_method.balanceIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 22, for mailUpdateIndication.
        /// </summary>
        static StackObject* get_mailUpdateIndication_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases what the slot held; the local instance_of_this_method still keeps the
            // receiver alive for the read below.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mailUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 23, for redPointIndication.
        /// </summary>
        static StackObject* get_redPointIndication_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.redPointIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                // Reached only for adaptor results; the cast cannot fail because the type test on
                // the line before has already succeeded.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 24, for userUpdateIndication.
        /// </summary>
        static StackObject* get_userUpdateIndication_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Both the domain and __mStack are handed to ToObject, because a slot may refer to an
            // object stored in the managed list instead of holding the value inline.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.userUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 25, for eachChildInfoIndication.
        /// </summary>
        static StackObject* get_eachChildInfoIndication_25(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One slot below __esp is the lowest point this handler touches; nothing under the
            // receiver is read or changed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.eachChildInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 26, for awardIndication.
        /// </summary>
        static StackObject* get_awardIndication_26(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // Non-adaptor results, including null, end up here and occupy the former receiver
            // slot.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 27, for familyUpdateInfoIndication.
        /// </summary>
        static StackObject* get_familyUpdateInfoIndication_27(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // This read runs after the interpreter slot has been released, so any exception thrown
            // by the getter leaves that slot already freed.
            var result_of_this_method = instance_of_this_method.familyUpdateInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 28, for activityMissionIndication.
        /// </summary>
        static StackObject* get_activityMissionIndication_28(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityMissionIndication;

            var __obj = result_of_this_method;
            // If the getter returns an object built from an interpreted subclass through an
            // adaptor, this branch sends back the interpreted instance behind it.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 29, for activityUpdateIndication.
        /// </summary>
        static StackObject* get_activityUpdateIndication_29(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // The receiver pointer and the result pointer coincide; treat them as one slot when
            // changing the order of the steps below.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.activityUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 30, for carnivalInfoIndication.
        /// </summary>
        static StackObject* get_carnivalInfoIndication_30(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing first is what makes the push below land in a clean slot, since the result
            // reuses the receiver's position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.carnivalInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 31, for chatIndication.
        /// </summary>
        static StackObject* get_chatIndication_31(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.chatIndication;

            // Held as a separate local so that the adaptor branch and the plain branch both push
            // the same value that was read.
            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 32, for arenaChallengeEndIndication.
        /// </summary>
        static StackObject* get_arenaChallengeEndIndication_32(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Cast, not an as-conversion, so a wrong receiver type stops the handler with an
            // exception instead of continuing with null.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaChallengeEndIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 33, for chatClearIndication. With the top at slot 2, only slot 1 is read and
        /// rewritten, and the call returns slot 2.
        /// </summary>
        static StackObject* get_chatClearIndication_33(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.chatClearIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 34, for takeStaminaInfoIndication.
        /// </summary>
        static StackObject* get_takeStaminaInfoIndication_34(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.takeStaminaInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                // The pushed ILInstance replaces the adaptor on the interpreter stack; the adaptor
                // object itself is not stored anywhere by this handler.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 35, for friendBaseInfoIndication.
        /// </summary>
        static StackObject* get_friendBaseInfoIndication_35(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Subtracting more than one would reach below the receiver into the caller's values; a
            // getter's receiver is always exactly one slot down.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendBaseInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 36, for missionUpdateListIndication.
        /// </summary>
        static StackObject* get_missionUpdateListIndication_36(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Reads whatever the property currently returns; this handler adds no caching, so two
            // reads call the getter twice.
            var result_of_this_method = instance_of_this_method.missionUpdateListIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 37, for getNoticeIndication, whose accessor name begins get_get.
        /// </summary>
        static StackObject* get_getNoticeIndication_37(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getNoticeIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // The final return covers every result that is not an adaptor, so every path through
            // the handler pushes exactly one value.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 38, for friendAddInviteIndication.
        /// </summary>
        static StackObject* get_friendAddInviteIndication_38(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The object from the slot passes through CheckCLRTypes before the cast, so the cast
            // sees it in the form the Indication type expects.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendAddInviteIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 39, for friendIndication.
        /// </summary>
        static StackObject* get_friendIndication_39(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing the receiver's slot before pushing keeps the stack balanced: one slot
            // released, the same slot refilled.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.friendIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 40, for firstRechargeInfoIndication.
        /// </summary>
        static StackObject* get_firstRechargeInfoIndication_40(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The only step that differs from the other handlers; everything around it moves
            // values between the interpreter stack and the host.
            var result_of_this_method = instance_of_this_method.firstRechargeInfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 41, for superGiftIndication.
        /// </summary>
        static StackObject* get_superGiftIndication_41(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.superGiftIndication;

            var __obj = result_of_this_method;
            // Adaptor results are unwrapped at this point and nowhere else, so each handler does
            // this conversion itself.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 42, for loginQueueIndication.
        /// </summary>
        static StackObject* get_loginQueueIndication_42(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result slot is computed from the pointer the interpreter passed in; it does not
            // depend on any field or earlier call.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.loginQueueIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 43, for carnival2InfoIndication; the digit in the property name and the
        /// handler's suffix are unrelated.
        /// </summary>
        static StackObject* get_carnival2InfoIndication_43(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.carnival2InfoIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // The value is written into the slot at __ret, and the pointer to the slot after it
            // goes back to the interpreter.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 44, for antiAddictSystemIndication.
        /// </summary>
        static StackObject* get_antiAddictSystemIndication_44(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject uses __mStack to fetch the receiver when the slot stores an index into that
            // managed list rather than an inline value.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.antiAddictSystemIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 45, for familyNoticeUpdateIndication.
        /// </summary>
        static StackObject* get_familyNoticeUpdateIndication_45(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The free comes first so the push that follows lands in a released slot; the receiver
            // itself is already held in a local.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyNoticeUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 46, for familyAddExpIndication. Starting with the top at slot 5, the receiver
        /// comes from slot 4 and the returned pointer is slot 5.
        /// </summary>
        static StackObject* get_familyAddExpIndication_46(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyAddExpIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                // The interpreted object inside the adaptor is what goes on the stack, so
                // interpreted code never holds this adaptor through this getter.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 47, for familyUpdateJoinTypeIndication.
        /// </summary>
        static StackObject* get_familyUpdateJoinTypeIndication_47(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Runs on the host instance obtained above; the interpreter is not involved again
            // until the value is pushed.
            var result_of_this_method = instance_of_this_method.familyUpdateJoinTypeIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 48, for familyUpdateNameIconIndication.
        /// </summary>
        static StackObject* get_familyUpdateNameIconIndication_48(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Fixed at one below the incoming top, because the receiver is the single stack entry
            // a property getter consumes.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyUpdateNameIconIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 49, for familyAgreedIndication.
        /// </summary>
        static StackObject* get_familyAgreedIndication_49(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyAgreedIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // A plain host object or null is stored directly, and the returned pointer lets the
            // interpreter resume with the same stack height it had before the call.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 50, for familyTenureIndication.
        /// </summary>
        static StackObject* get_familyTenureIndication_50(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The receiver must come out as an Indication; any other type makes this cast throw
            // before the property read.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyTenureIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 51, for onlyTimeControlActivity, the one property in this set whose name lacks
        /// the Indication suffix; the handler works the same as the others.
        /// </summary>
        static StackObject* get_onlyTimeControlActivity_51(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Reads onlyTimeControlActivity from the receiver; the accessor Register looked up for
            // it is get_onlyTimeControlActivity.
            var result_of_this_method = instance_of_this_method.onlyTimeControlActivity;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 52, for teamAttacJoinOrOutIndication, spelled here exactly as the property is
        /// declared so that it matches the lookup in Register.
        /// </summary>
        static StackObject* get_teamAttacJoinOrOutIndication_52(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Released before the read so the single shared slot is free when the result is pushed
            // back.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttacJoinOrOutIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 53, for teamAttackInviteIndication.
        /// </summary>
        static StackObject* get_teamAttackInviteIndication_53(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackInviteIndication;

            var __obj = result_of_this_method;
            // The type test decides whether to unwrap; only adaptor instances take this path, and
            // null and all other values fall through.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 54, for teamAttackUpdateIndication.
        /// </summary>
        static StackObject* get_teamAttackUpdateIndication_54(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // Same address as __ret above. The receiver is consumed from it first, then the result
            // is written to it.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 55, for teamAttackCityUpdateIndication.
        /// </summary>
        static StackObject* get_teamAttackCityUpdateIndication_55(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackCityUpdateIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // Stores the plain value in the reused slot and returns the next slot as the
            // interpreter's new top.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 56, for teamAttackCaptainChangeIndication.
        /// </summary>
        static StackObject* get_teamAttackCaptainChangeIndication_56(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The domain passed to ToObject is the one captured at the start of this call from the
            // interpreter that invoked the handler.
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackCaptainChangeIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 57, for teamAttackBattleResultIndication.
        /// </summary>
        static StackObject* get_teamAttackBattleResultIndication_57(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A single host read per interpreted call; the value is then passed on unchanged
            // except for adaptor unwrapping.
            var result_of_this_method = instance_of_this_method.teamAttackBattleResultIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }

        /// <summary>
        /// Handler 58, the last one, for teamAttackSessonChangeIndication; its suffix matches the
        /// final registration in Register.
        /// </summary>
        static StackObject* get_teamAttackSessonChangeIndication_58(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.Indication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.Indication)typeof(global::com.drarilia.xianxia.protocols.proto.Indication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // As in every handler above, the receiver slot is freed before the result is pushed
            // into that same position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackSessonChangeIndication;

            var __obj = result_of_this_method;
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }
            // Completes the one-in, one-out exchange: with the top at slot 3 on entry, the value
            // now sits in slot 2, and slot 3 is returned as the top.
            return ILIntepreter.PushObject(__ret, __mStack, __obj);
        }



    }
}
