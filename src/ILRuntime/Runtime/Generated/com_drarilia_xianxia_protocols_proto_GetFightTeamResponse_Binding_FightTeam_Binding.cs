/*
 * Binds the six public getters of FightTeam to stack handlers so interpreted code can read them
 * without reflection. Register pairs each getter name with a handler. Every handler converts the
 * instance from the top slot, frees it and leaves the property value in that same slot. username
 * and guild are pushed as objects, and head and headFrame are written inline as integers. hero and
 * assistHero are pushed after any cross-binding adaptor is unwrapped to the interpreted instance
 * it carries.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding_FightTeam_Binding
    {
        /// <summary>
        /// Each lookup uses an empty parameter list, so only a parameterless getter declared on
        /// FightTeam itself matches; otherwise GetMethod yields null.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam);
            args = new Type[]{};
            method = type.GetMethod("get_username", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_username_0);
            args = new Type[]{};
            method = type.GetMethod("get_guild", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_guild_1);
            args = new Type[]{};
            method = type.GetMethod("get_head", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_head_2);
            args = new Type[]{};
            method = type.GetMethod("get_headFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_headFrame_3);
            args = new Type[]{};
            method = type.GetMethod("get_hero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hero_4);
            args = new Type[]{};
            method = type.GetMethod("get_assistHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_assistHero_5);

        }
        /// <summary>
        /// username goes out through PushObject rather than inline, so its value is kept in
        /// __mStack.
        /// </summary>
        static StackObject* get_username_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and the instance slot are the same slot: the one argument is replaced by the
            // one result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null in the slot passes the cast, and the property read below then throws
            // NullReferenceException.
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.username;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// Uses the same object path as username, this time for guild.
        /// </summary>
        static StackObject* get_guild_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.guild;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// hero may come back as an adaptor object that stands for an interpreted instance; the
        /// check below handles that case.
        /// </summary>
        static StackObject* get_hero_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hero;
            object obj_result_of_this_method = result_of_this_method;
            // Pushing ILInstance instead of the adaptor keeps identity for interpreted code, which
            // sees the instance it created rather than the CLR-side wrapper. Any other value, null
            // included, is pushed unchanged.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        /// <summary>
        /// assistHero goes through the same adaptor check as hero.
        /// </summary>
        static StackObject* get_assistHero_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.assistHero;
            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding_FightTeam_Binding
    {
        /// <summary>
        /// head is written inline under the Integer tag and uses no __mStack entry.
        /// </summary>
        static StackObject* get_head_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.head;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves one value where one argument was. With the instance at
            // __esp - 1, the new top is __esp.
            return __ret + 1;
        }

        /// <summary>
        /// headFrame follows the same integer path as head.
        /// </summary>
        static StackObject* get_headFrame_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.headFrame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
