using System;
using System.Collections.Generic;
using com.drarilia.xianxia.protocols.proto;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankResponse_Binding_RankItem_Binding
    {
        /// <summary>
        /// Reads RankItem.name. The string is pushed directly with no adaptor check, because a
        /// string can never be a cross-binding adaptor.
        /// </summary>
        static private StackObject* get_name_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // One argument (the instance) is popped and one result is pushed, so the result reuses
            // slot __esp - 1.
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released only after the instance has been converted to a CLR object, and
            // before the result is written into that slot.
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.name;
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            // The nested RankItem type is bound separately from its outer response type. Both
            // bindings must be registered for scripts to read the ranked players.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem);
            // Every getter takes no parameters, so the empty Type[] selects the property accessor.
            // The numeric suffix on each handler is just its registration index, from 0 to 10.
            args = new Type[]{};
            method = type.GetMethod("get_rank", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rank_0);
            args = new Type[]{};
            method = type.GetMethod("get_name", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_name_1);
            args = new Type[]{};
            method = type.GetMethod("get_isSelf", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isSelf_2);
            args = new Type[]{};
            method = type.GetMethod("get_position", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_position_3);
            args = new Type[]{};
            method = type.GetMethod("get_hurtValue", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hurtValue_4);
            args = new Type[]{};
            method = type.GetMethod("get_isKiller", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isKiller_5);
            args = new Type[]{};
            method = type.GetMethod("get_head", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_head_6);
            args = new Type[]{};
            method = type.GetMethod("get_frame", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_frame_7);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_8);
            args = new Type[]{};
            method = type.GetMethod("get_uid", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_uid_9);
            args = new Type[]{};
            method = type.GetMethod("get_serverId", flag_declared_public_binding, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_serverId_10);
        }
    }
}
