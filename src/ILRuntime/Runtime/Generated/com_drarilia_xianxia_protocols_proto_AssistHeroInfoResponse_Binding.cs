/*
 * Lets interpreted ILRuntime code read eight parameterless getters of AssistHeroInfoResponse
 * through direct handlers instead of reflection. Register looks each getter up by name and binds
 * it to its handler in the AppDomain's redirection table. That binding has to be in place before
 * interpreted code calls these getters. Every handler takes the instance from the top stack slot,
 * frees that slot, reads one property and writes the result back into the same slot. It then
 * returns the slot after it as the new stack top. Integer and float results are stored in the slot
 * itself, while skill is pushed as a reference into the managed object list.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_AssistHeroInfoResponse_Binding
    {
        /// <summary>
        /// Pairs each getter's MethodBase with a handler of the shared signature. The args array is
        /// rebuilt before each lookup even though it stays empty, so every lookup asks for a
        /// zero-parameter overload.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members the response type declares itself, so a
            // same-named getter inherited from a base type is not matched. Public leaves out
            // non-public getters.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse);
            args = new Type[]{};
            // A property getter is exposed to reflection as a method named get_ plus the property
            // name, and the empty argument array selects its parameterless form.
            method = type.GetMethod("get_force", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_force_0);
            args = new Type[]{};
            method = type.GetMethod("get_templateId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_templateId_1);
            args = new Type[]{};
            method = type.GetMethod("get_attack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_attack_2);
            args = new Type[]{};
            method = type.GetMethod("get_hp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hp_3);
            args = new Type[]{};
            method = type.GetMethod("get_armor", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_armor_4);
            args = new Type[]{};
            method = type.GetMethod("get_magicDefence", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_magicDefence_5);
            args = new Type[]{};
            method = type.GetMethod("get_skill", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_skill_6);
            args = new Type[]{};
            method = type.GetMethod("get_yaofuId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_yaofuId_7);

        }

        /// <summary>
        /// Handler for the skill getter. It consumes one slot, the instance, and produces one
        /// object result in that same slot.
        /// </summary>
        static StackObject* get_skill_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result is written over the instance's slot because a getter pops one argument
            // and pushes one value, leaving the stack depth unchanged.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject fetches the instance that the slot refers to in __mStack, and CheckCLRTypes
            // converts it to the CLR type. The explicit cast throws InvalidCastException on a
            // mismatched object. A null instance makes the property read below throw
            // NullReferenceException.
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance's slot is released before the result reuses it, so its old reference
            // does not linger in __mStack.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.skill;
    object obj_result_of_this_method = result_of_this_method;
    // A cross-binding adaptor is unwrapped so interpreted code receives its own interpreted
    // instance rather than the CLR-side wrapper. Any other value, including null, fails the is
    // test and is pushed as it is.
    if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
    {    
        return ILIntepreter.PushObject(__ret,__mStack,((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_AssistHeroInfoResponse_Binding
    {
        /// <summary>
        /// Handler for force. It has the same pop-and-replace shape as the skill handler, but it
        /// stores the number directly in the slot instead of in __mStack.
        /// </summary>
        static StackObject* get_force_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.force;

            // ObjectTypes.Integer tells the interpreter to read Value as a 32-bit number. For
            // example, force 1200 leaves the slot typed Integer with Value 1200. Returning __ret +
            // 1 makes that slot the single pushed result.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for templateId, returned as an Integer slot in the same way as force.
        /// </summary>
        static StackObject* get_templateId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.templateId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for attack. The result is a float, so it needs a different store from the
        /// integer getters.
        /// </summary>
        static StackObject* get_attack_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.attack;

            // The float's bits are written into Value through a float pointer rather than
            // converted, so 12.5f is kept exactly and read back as 12.5 once the slot is typed
            // Float. A plain cast to int would drop the fraction.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for hp, stored through the same float-pointer path as attack.
        /// </summary>
        static StackObject* get_hp_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hp;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for armor, also a Float slot written bit for bit.
        /// </summary>
        static StackObject* get_armor_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.armor;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for magicDefence, the last of the four float getters. It follows the attack
        /// pattern.
        /// </summary>
        static StackObject* get_magicDefence_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.magicDefence;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handler for yaofuId, returned as an Integer slot like force and templateId.
        /// </summary>
        static StackObject* get_yaofuId_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.AssistHeroInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.yaofuId;

            // The value goes straight into Value with no pointer cast, because an int fits the
            // field as it is.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
