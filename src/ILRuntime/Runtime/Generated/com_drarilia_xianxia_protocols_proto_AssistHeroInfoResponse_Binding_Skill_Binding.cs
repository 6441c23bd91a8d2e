/*
 * Lets interpreted ILRuntime code read the templateId and level of an AssistHeroInfoResponse.Skill
 * through direct handlers instead of reflection. Register binds the two parameterless getters to
 * their handlers. Each handler pops the Skill instance from the top slot, frees it, and writes the
 * integer result into that same slot.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_AssistHeroInfoResponse_Binding_Skill_Binding
    {
        /// <summary>
        /// Looks up both getters with an empty argument list and the same public, declared-only
        /// flags, then binds each to its handler by name.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            // The nested Skill type is looked up, not the outer response, so these handlers only
            // ever receive Skill instances.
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

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_AssistHeroInfoResponse_Binding_Skill_Binding
    {
        /// <summary>
        /// Handler for templateId. The instance sits at __esp - 1, and the result replaces it so
        /// the stack depth is unchanged.
        /// </summary>
        static StackObject* get_templateId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast throws InvalidCastException if the slot does not refer to a Skill.
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.templateId;

            // Stored as Integer so the interpreter reads Value as an int. For example, templateId
            // 3005 leaves Value 3005 in the slot that held the instance.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for level. It is built the same way as templateId: one slot in, one Integer slot
        /// out, with __ret + 1 returned as the new top.
        /// </summary>
        static StackObject* get_level_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse.Skill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
