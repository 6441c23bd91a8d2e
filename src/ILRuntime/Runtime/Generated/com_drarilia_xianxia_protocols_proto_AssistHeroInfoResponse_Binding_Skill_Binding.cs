using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_AssistHeroInfoResponse_Binding_Skill_Binding
    {
        /// <summary>
        /// Registers the getters of the nested Skill type. The handlers live in another part of
        /// this partial class.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            // Nested types are bound by their own class, so each type's getters are looked up only
            // on that type.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill);
            args = new Type[]{};
            method = type.GetMethod("get_templateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_templateId_0);
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_1);

        }

    }
}
