/*
 * Binds the three public getters of the nested Hero type so interpreted code can read heroId,
 * level and rebirth without reflection. Register pairs each getter with one of the handlers
 * declared further down. All three handlers follow one pattern: the instance in the top slot is
 * converted and freed, then replaced by the property value, which is written inline as a 32-bit
 * Integer.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding_FightTeam_Binding_Hero_Binding
    {
        /// <summary>
        /// Empty parameter lists select the parameterless getters. DeclaredOnly limits the search
        /// to members declared on Hero, so inherited ones are not considered.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero);
            args = new Type[]{};
            method = type.GetMethod("get_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroId_0);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_1);
            args = new Type[]{};
            method = type.GetMethod("get_rebirth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rebirth_2);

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetFightTeamResponse_Binding_FightTeam_Binding_Hero_Binding
    {
        /// <summary>
        /// Returns heroId through the integer path: the instance is converted, its slot is freed,
        /// and the value is stored in that same slot.
        /// </summary>
        static StackObject* get_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A null instance passes this cast, and the property read below then throws
            // NullReferenceException.
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroId;

            // The Integer tag means the value lives in Value alone, with no __mStack entry.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // The stack depth stays the same: one argument went in and one result comes out, so
            // the new top is __esp.
            return __ret + 1;
        }

        /// <summary>
        /// level uses the same path as heroId.
        /// </summary>
        static StackObject* get_level_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// rebirth uses the same path as heroId.
        /// </summary>
        static StackObject* get_rebirth_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero)typeof(com.drarilia.xianxia.protocols.proto.GetFightTeamResponse.FightTeam.Hero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rebirth;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
