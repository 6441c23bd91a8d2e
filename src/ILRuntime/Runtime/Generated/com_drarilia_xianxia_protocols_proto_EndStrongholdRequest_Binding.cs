/*
 * Lets script code interpreted by ILRuntime create EndStrongholdRequest objects and set their
 * properties through direct native calls instead of reflection. Register looks up each property
 * setter and the parameterless constructor by exact signature. It maps each one to a static
 * handler here through the AppDomain's redirection table. Each setter handler reads its argument
 * and target instance from the interpreter's evaluation stack, converts them to CLR objects and
 * assigns the property. It then returns a stack pointer with both slots consumed. The handlers
 * only take over once Register has run on the AppDomain.
 */
using System;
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
    /// Holds no state: every member is static, and each handler works only on the stack pointers
    /// and managed-object list the interpreter passes in. The class is unsafe because the handlers
    /// do pointer arithmetic on StackObject slots.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_EndStrongholdRequest_Binding
    {
        /// <summary>
        /// Pairs each reflected member with its handler. Every lookup reuses the same flags and
        /// passes an exact parameter-type array, so a setter is matched only when its single
        /// parameter has exactly the listed type. Sixteen setters and one constructor are
        /// registered, in the order their handlers are numbered.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to members declared on EndStrongholdRequest itself,
            // so a setter inherited from a base class would not be found here. Instance is what
            // lets GetMethod and GetConstructor find the non-static property setters and the
            // constructor.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest);
            // The args array is rebuilt before every lookup because it is the exact signature
            // GetMethod matches against. Here it is one Int32 parameter.
            args = new Type[]{typeof(System.Int32)};
            // A C# property named strongHoldId compiles to a method named set_strongHoldId, so the
            // setter is found by that method name rather than through GetProperty.
            method = type.GetMethod("set_strongHoldId", flag, null, args, null);
            // From here on, an interpreted call to this setter runs set_strongHoldId_0 instead of
            // going through reflection.
            app.RegisterCLRMethodRedirection(method, set_strongHoldId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_result", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_result_1);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_ClientVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ClientVersion_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_automatic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_automatic_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_speed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_speed_4);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_sumCostTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_sumCostTime_5);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_UserIP", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_UserIP_6);
            // The parameter types of these setters are classes nested inside EndFightRequest. That
            // is why the lookup names them through that outer type even though the target is
            // EndStrongholdRequest.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)};
            method = type.GetMethod("set_skillUse", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_skillUse_7);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)};
            method = type.GetMethod("set_activeSkill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activeSkill_8);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)};
            method = type.GetMethod("set_ordinaryAttack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ordinaryAttack_9);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)};
            method = type.GetMethod("set_ordinarySkill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_ordinarySkill_10);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)};
            method = type.GetMethod("set_summoned", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_summoned_11);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)};
            method = type.GetMethod("set_treatment", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_treatment_12);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)};
            method = type.GetMethod("set_bossAndEnemy", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_bossAndEnemy_13);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)};
            method = type.GetMethod("set_pvpInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_pvpInfo_14);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_fightMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_fightMsg_15);

            // An empty type array selects the parameterless constructor, which the lookup below
            // resolves with the same flags.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Handles an interpreted call to the Int32 setter for strongHoldId. On entry the instance
        /// sits two slots below __esp and the value one slot below. The handler reads both, frees
        /// the instance's managed-object slot, assigns the property, and hands back the lower slot
        /// as the new stack top.
        /// </summary>
        static StackObject* set_strongHoldId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Worked example: if the instance occupies slot n and the value slot n+1, then __esp
            // is n+2 and ret is n. Returning n drops both arguments, and nothing is pushed because
            // a setter returns void.
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An Int32 is held inline in the slot's Value field, so it is read straight from the
            // pointer without touching __mStack. That is also why no Free call follows for it.
            System.Int32 @value = ptr_of_this_method->Value;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance slot refers to an entry in __mStack. ToObject fetches it using the
            // domain, and CheckCLRTypes is applied before the cast to the concrete CLR type.
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance's slot once the object reference has been taken out of it, so
            // the interpreter can reuse it after the call returns.
            __intp.Free(ptr_of_this_method);

            // A plain property assignment on the native object, which runs the real setter in
            // compiled code.
            instance_of_this_method.strongHoldId = value;

            // Handing back ret tells the interpreter where the stack top now is after the call.
            return ret;
        }

        /// <summary>
        /// Same stack layout and steps as set_strongHoldId_0, applied to the Int32 result property.
        /// </summary>
        static StackObject* set_result_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.result = value;

            return ret;
        }

        /// <summary>
        /// Handles the string setter. A string is a managed reference, so unlike the Int32 handlers
        /// it is fetched from __mStack and its slot freed, before the instance below it is
        /// processed the same way.
        /// </summary>
        static StackObject* set_ClientVersion_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The value is converted with ToObject and CheckCLRTypes and cast to string, in the
            // same way as the instance.
            System.String @ClientVersion = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Frees the value's slot after the string has been taken out, matching the Free
            // applied to the instance slot further down.
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The string reference is assigned as fetched from the stack.
            instance_of_this_method.ClientVersion = ClientVersion;

            return ret;
        }

        /// <summary>
        /// Int32 setter for automatic, with the same layout and steps as set_strongHoldId_0.
        /// </summary>
        static StackObject* set_automatic_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.automatic = value;

            return ret;
        }

        /// <summary>
        /// Int32 setter for speed; the value is read inline from the top slot and the instance two
        /// slots below __esp.
        /// </summary>
        static StackObject* set_speed_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.speed = value;

            return ret;
        }

        /// <summary>
        /// Int32 setter for sumCostTime, following the same read, free, assign and return sequence.
        /// </summary>
        static StackObject* set_sumCostTime_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sumCostTime = value;

            return ret;
        }

        /// <summary>
        /// String setter for UserIP, handled like set_ClientVersion_2: both the value slot and the
        /// instance slot are freed.
        /// </summary>
        static StackObject* set_UserIP_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @UserIP = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UserIP = UserIP;

            return ret;
        }

        /// <summary>
        /// Handles a setter whose argument is an object of a class nested in EndFightRequest. Like
        /// the string setters, both the argument and the instance live in __mStack, so each is
        /// converted, cast and has its slot freed.
        /// </summary>
        static StackObject* set_skillUse_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The argument is cast to SkillUse after CheckCLRTypes.
            com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The object reference is assigned as fetched from the stack, so the request and the
            // caller both hold the same object afterwards.
            instance_of_this_method.skillUse = value;

            return ret;
        }

        /// <summary>
        /// Object setter for activeSkill; same two-slot layout and frees as set_skillUse_7.
        /// </summary>
        static StackObject* set_activeSkill_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activeSkill = value;

            return ret;
        }

        /// <summary>
        /// Object setter for ordinaryAttack, taking an OrdinaryAttack argument from the top slot.
        /// </summary>
        static StackObject* set_ordinaryAttack_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinaryAttack = value;

            return ret;
        }

        /// <summary>
        /// Object setter for ordinarySkill, converted and freed the same way as the other
        /// nested-class setters.
        /// </summary>
        static StackObject* set_ordinarySkill_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinarySkill = value;

            return ret;
        }

        /// <summary>
        /// Object setter for summoned, taking a Summoned argument.
        /// </summary>
        static StackObject* set_summoned_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.summoned = value;

            return ret;
        }

        /// <summary>
        /// Object setter for treatment, taking a Treatment argument.
        /// </summary>
        static StackObject* set_treatment_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.treatment = value;

            return ret;
        }

        /// <summary>
        /// Object setter for bossAndEnemy, taking a BossAndEnemy argument.
        /// </summary>
        static StackObject* set_bossAndEnemy_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.bossAndEnemy = value;

            return ret;
        }

        /// <summary>
        /// Object setter for pvpInfo, taking a PVPInfo argument.
        /// </summary>
        static StackObject* set_pvpInfo_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pvpInfo = value;

            return ret;
        }

        /// <summary>
        /// String setter for fightMsg, handled like the other string setters: the value is fetched
        /// from __mStack and both slots are freed before the assignment.
        /// </summary>
        static StackObject* set_fightMsg_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @fightMsg = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.EndStrongholdRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.EndStrongholdRequest)typeof(com.drarilia.xianxia.protocols.proto.EndStrongholdRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.fightMsg = fightMsg;

            return ret;
        }

        /// <summary>
        /// Replaces the parameterless constructor for interpreted new expressions. It builds the
        /// native object directly and pushes it as the call's result.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so the slot to write into is __esp itself. Minus
            // by zero leaves it unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.EndStrongholdRequest();
            // PushObject stores the new object in __mStack, records it in the slot at __ret and
            // returns the pointer just above it. That pointer becomes the interpreter's new stack
            // top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
