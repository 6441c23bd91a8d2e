/*
 * Routes calls that interpreted script code makes on ExpeditionFightEndRequest to fixed native
 * handlers, so the ILRuntime interpreter does not invoke these members through reflection.
 * Register looks up each property accessor and the parameterless constructor by exact signature
 * and maps each one to a static handler in this partial class. Handlers take their arguments from
 * the interpreter's evaluation stack, where the instance was pushed before the value. They perform
 * a plain property get or set and return the new stack top. Setters consume two slots and push
 * nothing, getters replace the instance slot with the result, and the constructor pushes one new
 * object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

using Object = UnityEngine.Object;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionFightEndRequest_Binding
    {
        /// <summary>
        /// Binds every redirected member of ExpeditionFightEndRequest on the given AppDomain. The
        /// redirections only affect script calls the interpreter resolves after this has run. Each
        /// pair of lines builds the exact parameter list, resolves the accessor by its CLR name
        /// (set_X or get_X), and hands the MethodBase together with its handler to the domain. The
        /// numeric suffix on each handler name only keeps the names distinct.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on ExpeditionFightEndRequest
            // itself, so inherited accessors are not matched here. Instance is needed because
            // every accessor below belongs to an object, and Static is harmless.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest);
            // The Type array must match the setter's parameter exactly. GetMethod with a binder
            // and types does a signature match, so an int property needs typeof(Int32) here and a
            // string property needs typeof(String).
            args = new Type[]{typeof(System.Int32)};
            // The args and method locals are reused for every registration. Each GetMethod result
            // has to be registered before the next lookup overwrites it, and the lines keep that
            // order.
            method = type.GetMethod("set_result", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_result_0);
            // Getters take no parameters, so an empty array is passed rather than null. The empty
            // array selects the overload with zero arguments.
            args = new Type[]{};
            method = type.GetMethod("get_enemyTeamPoses", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_enemyTeamPoses_1);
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
            // The parameter types for these setters are types nested in EndFightRequest, so the
            // signature has to name the nested type exactly for the lookup to find set_skillUse.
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
            args = new Type[]{};
            method = type.GetMethod("get_myTeamPoses", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_myTeamPoses_15);


            // The constructor is bound through the same redirection call as the accessors. Its
            // handler receives no arguments and pushes the newly created request onto the stack.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Getter for enemyTeamPoses. The only stack slot involved holds the instance, and the
        /// handler overwrites that slot with the property value. Example: the instance in slot 10
        /// gives esp 11 and ret 10, so the result lands in slot 10 and the pointer returned is 11,
        /// leaving the stack depth unchanged.
        /// </summary>
        static StackObject* get_enemyTeamPoses_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the interpreter's stored object into the CLR representation, and
            // the cast makes it an ExpeditionFightEndRequest. The instance slot is read before
            // Free releases its managed-stack entry.
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The property value is read after the instance slot has been freed. This is fine
            // because the instance is already held in a local.
            var result_of_this_method = instance_of_this_method.enemyTeamPoses;

            object obj_result_of_this_method = result_of_this_method;
            // If the value is a cross-binding adaptor wrapping a script-defined object, the
            // wrapped ILInstance is pushed instead, so script code gets back its own object and
            // not the CLR adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter for ClientVersion. The instance sits one slot below the string value. Example:
        /// the instance in slot 10 and the string in slot 11 give esp 12. The value is read from 11
        /// and the instance from 10, and ret 10 is returned, so both argument slots are consumed
        /// and nothing is pushed because the setter is void.
        /// </summary>
        static StackObject* set_ClientVersion_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is a reference type and is held in the managed object list, so its slot is
            // converted with CheckCLRTypes and then freed before the instance slot is read.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The assignment goes through the CLR property, so any logic in the property's own
            // setter still runs.
            instance_of_this_method.ClientVersion = value;

            // Returning ret, which is two slots below esp, pops both the value and the instance,
            // matching a void call with one argument.
            return ret;
        }

        /// <summary>
        /// Setter for UserIP. It follows the same two-slot layout and release order as
        /// set_ClientVersion_2, taking a string value from the top slot and the request from the
        /// slot beneath it.
        /// </summary>
        static StackObject* set_UserIP_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UserIP = value;

            return ret;
        }

        /// <summary>
        /// Setter for skillUse. The value is an EndFightRequest.SkillUse object, read and freed
        /// from the top slot before the instance below it, and the handler returns two slots below
        /// esp.
        /// </summary>
        static StackObject* set_skillUse_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.SkillUse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.skillUse = value;

            return ret;
        }

        /// <summary>
        /// Setter for activeSkill. It uses the same layout: the EndFightRequest.ActiveSkill value
        /// at esp-1 and the request at esp-2, with both slots consumed.
        /// </summary>
        static StackObject* set_activeSkill_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.ActiveSkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activeSkill = value;

            return ret;
        }

        /// <summary>
        /// Setter for ordinaryAttack. It takes an EndFightRequest.OrdinaryAttack value from the top
        /// slot and the request from the slot below it, then pops both.
        /// </summary>
        static StackObject* set_ordinaryAttack_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinaryAttack).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinaryAttack = value;

            return ret;
        }

        /// <summary>
        /// Setter for ordinarySkill. The EndFightRequest.OrdinarySkill value is converted with
        /// CheckCLRTypes and then cast, so a stored object of another type fails at the cast rather
        /// than being assigned.
        /// </summary>
        static StackObject* set_ordinarySkill_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.OrdinarySkill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ordinarySkill = value;

            return ret;
        }

        /// <summary>
        /// Setter for summoned. It follows the same pattern, with the EndFightRequest.Summoned
        /// value at esp-1 and the request at esp-2.
        /// </summary>
        static StackObject* set_summoned_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Summoned).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.summoned = value;

            return ret;
        }

        /// <summary>
        /// Setter for treatment. It reads the EndFightRequest.Treatment value first, then the
        /// request, and returns esp-2.
        /// </summary>
        static StackObject* set_treatment_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.Treatment).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.treatment = value;

            return ret;
        }

        /// <summary>
        /// Setter for bossAndEnemy. It follows the same two-slot pattern with an
        /// EndFightRequest.BossAndEnemy value.
        /// </summary>
        static StackObject* set_bossAndEnemy_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.BossAndEnemy).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.bossAndEnemy = value;

            return ret;
        }

        /// <summary>
        /// Setter for pvpInfo. It follows the same two-slot pattern with an EndFightRequest.PVPInfo
        /// value, after which the stack is back to its depth before the call.
        /// </summary>
        static StackObject* set_pvpInfo_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 2);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo @value = (com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo)typeof(com.drarilia.xianxia.protocols.proto.EndFightRequest.PVPInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pvpInfo = value;

            return ret;
        }

        /// <summary>
        /// Getter for myTeamPoses. It mirrors get_enemyTeamPoses_1: the instance slot at esp-1 is
        /// read and freed, then reused for the result, including the unwrapping of cross-binding
        /// adaptors.
        /// </summary>
        static StackObject* get_myTeamPoses_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.myTeamPoses;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(ret, __mStack, result_of_this_method);
        }


        /// <summary>
        /// Constructor redirection. No arguments are on the stack, so ret equals esp and the new
        /// object is pushed on top. Example: with esp at slot 10, the request is written to slot 10
        /// and slot 11 is returned, so the stack grows by one.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            // A fresh request is created on every call. Nothing is cached or shared between
            // script-side constructions.
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ExpeditionFightEndRequest_Binding
    {
        /// <summary>
        /// Setter for result. An Int32 is stored directly in the stack slot's Value field rather
        /// than in the managed object list, so it is read without conversion. Only the instance
        /// slot, which holds a reference, is freed.
        /// </summary>
        static StackObject* set_result_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are consumed, the request and the int value, so the stack top after the
            // call is two below esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Reading Value directly assumes the slot holds an Int32. A value pushed as another
            // primitive type would be reinterpreted rather than converted.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The int is assigned unchanged, so any range rules are left to the property's own
            // setter.
            instance_of_this_method.result = @value;

            return __ret;
        }

        /// <summary>
        /// Setter for automatic. It is the same inline-int path as set_result_0, with the value
        /// taken from esp-1 and only the instance slot released.
        /// </summary>
        static StackObject* set_automatic_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.automatic = @value;

            return __ret;
        }

        /// <summary>
        /// Setter for speed. It reads an Int32 from the top slot's Value and assigns it to the
        /// request found one slot lower, then returns esp-2.
        /// </summary>
        static StackObject* set_speed_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.speed = @value;

            return __ret;
        }

        /// <summary>
        /// Setter for sumCostTime. It is the last int setter and uses the same layout: the value at
        /// esp-1, the instance at esp-2 and freed, and two slots popped.
        /// </summary>
        static StackObject* set_sumCostTime_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest)typeof(com.drarilia.xianxia.protocols.proto.ExpeditionFightEndRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.sumCostTime = @value;

            return __ret;
        }
    }
}
