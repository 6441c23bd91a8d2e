/*
 * Lets interpreted ILRuntime code call the compiled EndFightRequest class through hand-written
 * stack handlers rather than reflection invoke. Register looks up each property accessor and the
 * parameterless constructor by exact name and parameter types, then pairs each one with a static
 * handler below through RegisterCLRMethodRedirection. When interpreted code later calls a
 * registered member, the handler reads the target object and arguments straight off the
 * interpreter's evaluation stack, performs the real call on the compiled object, and returns the
 * stack top the interpreter continues from. Register therefore has to run on the AppDomain before
 * those interpreted calls are made.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_EndFightRequest_Binding
    {
        /// <summary>
        /// Every block follows the same three steps: build the exact parameter type array, find the
        /// member with GetMethod, and register it with its handler. The names use the C# compiler's
        /// set_ and get_ accessor naming, so renaming a property or changing its parameter type
        /// leaves GetMethod with no match for that entry. The numeric suffixes 0 to 22 on the
        /// handlers follow the order of the blocks here; Ctor_0 is numbered separately.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members declared on EndFightRequest itself, so
            // an accessor inherited from a base type is not found by these calls; Static and
            // Instance together let one flag set serve both kinds of member.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest);
            // An Int32 parameter type selects the setter whose handler reads the number directly
            // from the stack slot's Value field instead of converting an object.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_costTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_costTime_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_consumeNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_consumeNum_1);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_diedHeroNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_diedHeroNum_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_automatic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_automatic_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightTime_4);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_fightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightId_5);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_speed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_speed_6);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_soulNum", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_soulNum_7);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_result", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_result_8);
            // String parameters travel on the stack as object references, so the handlers for
            // these setters convert them through StackObject.ToObject and CheckCLRTypes.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_ClientVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ClientVersion_9);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_UserIP", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_UserIP_10);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_sumCostTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_sumCostTime_11);
            // An empty parameter array matches the getter, which takes no arguments besides the
            // instance.
            args = new Type[]{};
            method = type.GetMethod("get_addAwardIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_addAwardIndex_12);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_fightMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightMsg_13);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_assistUid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_assistUid_14);
            // The nested message types are also reference types, so their handlers take the same
            // object-conversion path as the string setters.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)};
            method = type.GetMethod("set_skillUse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_skillUse_15);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)};
            method = type.GetMethod("set_activeSkill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activeSkill_16);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)};
            method = type.GetMethod("set_ordinaryAttack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ordinaryAttack_17);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)};
            method = type.GetMethod("set_ordinarySkill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ordinarySkill_18);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)};
            method = type.GetMethod("set_summoned", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_summoned_19);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)};
            method = type.GetMethod("set_treatment", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_treatment_20);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)};
            method = type.GetMethod("set_bossAndEnemy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_bossAndEnemy_21);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)};
            method = type.GetMethod("set_pvpInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_pvpInfo_22);
            args = new Type[]{};
            // With an empty parameter array and no name, GetConstructor picks the parameterless
            // constructor; redirecting it means interpreted code that creates a new
            // EndFightRequest runs Ctor_0.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Stack shape for a one-argument instance setter: with __esp at E, the instance sits at
        /// E-2 and the value at E-1. __ret is E-2, so returning it removes both slots and pushes
        /// nothing, which matches a setter that returns void.
        /// </summary>
        static StackObject* set_ClientVersion_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value slot is read first because it is on top; CheckCLRTypes is applied before
            // the cast to the CLR type.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free is called on each reference-typed slot only after its object has been read out
            // of it.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance throws NullReferenceException at this assignment; a null string is
            // passed through unchanged by this handler.
            instance_of_this_method.ClientVersion = value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as set_ClientVersion_9: string value at E-1, instance at E-2, and
        /// the stack returned to E-2.
        /// </summary>
        static StackObject* set_UserIP_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment goes to the compiled property, so any logic in the setter of
            // EndFightRequest runs here exactly as in compiled code.
            instance_of_this_method.UserIP = value;

            return __ret;
        }

        /// <summary>
        /// A getter consumes only the instance slot at E-1 and writes its result back into that
        /// same slot, so the stack depth is unchanged: instance in at E-1, property value out at
        /// E-1.
        /// </summary>
        static StackObject* get_addAwardIndex_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The result is held as an object so the adaptor test below works whatever type
            // addAwardIndex has.
            var result_of_this_method = instance_of_this_method.addAwardIndex;
            object __obj = result_of_this_method;
            // When the value is a cross-binding adaptor wrapping an interpreted object, the
            // wrapped ILInstance is pushed instead, so interpreted code receives its own instance
            // rather than the adaptor around it.
            if(__obj is CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)__obj).ILInstance);
            }

            // Any other value is pushed as it is through __mStack, and the pointer PushObject
            // returns becomes the interpreter's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Writes a string into fightMsg using the same two-slot shape: value popped from E-1,
        /// instance from E-2, nothing pushed.
        /// </summary>
        static StackObject* set_fightMsg_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightMsg = value;

            return __ret;
        }

        /// <summary>
        /// The value is a nested EndFightRequest.SkillUse object; it is converted through ToObject
        /// and CheckCLRTypes like a string before being assigned.
        /// </summary>
        static StackObject* set_skillUse_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.skillUse = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the activeSkill setter, taking a nested ActiveSkill object off the top slot
        /// and the owning request off the slot below it.
        /// </summary>
        static StackObject* set_activeSkill_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The reference read from the stack is what gets stored, so the request and the
            // interpreted caller end up holding the same ActiveSkill object.
            instance_of_this_method.activeSkill = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the ordinaryAttack setter; stack use is two slots in and none out, as in
        /// every setter of this class.
        /// </summary>
        static StackObject* set_ordinaryAttack_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinaryAttack = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the ordinarySkill setter, with the nested OrdinarySkill value at E-1 and the
        /// request at E-2.
        /// </summary>
        static StackObject* set_ordinarySkill_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinarySkill = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the summoned setter; both slots go through Free once their objects have been
        /// read, value first, then the instance.
        /// </summary>
        static StackObject* set_summoned_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.summoned = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the treatment setter, reading a nested Treatment object from the top slot
        /// before the target request.
        /// </summary>
        static StackObject* set_treatment_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.treatment = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the bossAndEnemy setter; the cast after CheckCLRTypes must match the
        /// BossAndEnemy parameter type given to GetMethod in Register.
        /// </summary>
        static StackObject* set_bossAndEnemy_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.bossAndEnemy = value;

            return __ret;
        }

        /// <summary>
        /// Handler for the pvpInfo setter, the last registered accessor; it pops the PVPInfo value
        /// and the request and leaves the stack at E-2.
        /// </summary>
        static StackObject* set_pvpInfo_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pvpInfo = value;

            return __ret;
        }


        /// <summary>
        /// Constructor handler: it takes no arguments, builds the compiled object, and pushes it
        /// for the interpreter.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Minus by zero means no argument slots are consumed; the new object is written at the
            // current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.EndFightRequest();

            // Pushing through __mStack lets the interpreted caller hold the compiled object by
            // reference; the returned pointer is the new stack top, one object deeper than before.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_EndFightRequest_Binding
    {
        /// <summary>
        /// Int32 setters keep the same slot layout as the object setters, but the number is stored
        /// inline in the slot. Tracing an interpreted `request.costTime = 30`: the request is
        /// pushed to E-2, 30 to E-1, the handler reads 30 from E-1's Value and assigns it, and the
        /// stack returns to E-2.
        /// </summary>
        static StackObject* set_costTime_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // No conversion and no Free are needed for this slot, since the int lives in the slot
            // itself rather than in __mStack.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the instance slot refers to an object in __mStack, so it is the only slot
            // passed to Free.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.costTime = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the consumeNum setter; the Int32 is taken from the raw Value field of the
        /// top slot.
        /// </summary>
        static StackObject* set_consumeNum_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.consumeNum = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the diedHeroNum setter, same inline Int32 path: read E-1, resolve the
        /// instance at E-2, assign, return E-2.
        /// </summary>
        static StackObject* set_diedHeroNum_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.diedHeroNum = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the automatic setter; the property takes an Int32 here, so whatever number
        /// the interpreter pushed is stored without any range check in this handler.
        /// </summary>
        static StackObject* set_automatic_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.automatic = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the fightTime setter, popping an Int32 and the request and pushing nothing
        /// back.
        /// </summary>
        static StackObject* set_fightTime_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightTime = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the fightId setter; a negative or zero number is assigned just like any
        /// other Int32.
        /// </summary>
        static StackObject* set_fightId_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightId = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the speed setter, using the inline Int32 read and freeing only the instance
        /// slot.
        /// </summary>
        static StackObject* set_speed_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.speed = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the soulNum setter; its stack handling is identical to set_costTime_0.
        /// </summary>
        static StackObject* set_soulNum_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.soulNum = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the result setter, taking an Int32 from E-1 and the request from E-2.
        /// </summary>
        static StackObject* set_result_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.result = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the sumCostTime setter; it sits at index 11 in Register, between the string
        /// setters for UserIP and the getter.
        /// </summary>
        static StackObject* set_sumCostTime_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sumCostTime = @value;

            return __ret;
        }

        /// <summary>
        /// Handler for the assistUid setter, the last Int32 setter; like the others it consumes two
        /// slots and returns E-2.
        /// </summary>
        static StackObject* set_assistUid_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndFightRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndFightRequest)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.assistUid = @value;

            return __ret;
        }
    }
}
