/*
 * Turns script reads of five HeroRebirthResponse members (heroId, rebirth, heroIds, mindIds and
 * heroSkills) into direct field reads once Register has linked each parameterless getter on the
 * AppDomain. All five handlers share one stack contract. The response instance at __esp - 1 is
 * converted, cast and freed, and the result is written back into that slot, so the depth stays the
 * same. They differ in how they push the result. rebirth is stored inline as an Integer, and
 * heroId goes straight through PushObject. The other three check for cross-binding adaptors first.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRebirthResponse_Binding
    {
        private static CLRRedirectionDelegate redirection0;
        private static CLRRedirectionDelegate redirection1;
        private static CLRRedirectionDelegate redirection2;
        private static CLRRedirectionDelegate redirection3;
        private static CLRRedirectionDelegate redirection4;

        public com_drarilia_xianxia_protocols_proto_HeroRebirthResponse_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with Instance, Static and Public finds the public getters that
            // HeroRebirthResponse declares itself; inherited getters are excluded.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse);
            // Every lookup passes an empty args array to match a getter with no parameters. Each
            // getter name has to be paired with the handler that reads the same field.
            args = new Type[]{};
            info = type.GetMethod("get_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_heroId_0);
            args = new Type[]{};
            info = type.GetMethod("get_rebirth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_rebirth_1);
            args = new Type[]{};
            info = type.GetMethod("get_heroIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_heroIds_2);
            args = new Type[]{};
            info = type.GetMethod("get_mindIds", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_mindIds_3);
            args = new Type[]{};
            info = type.GetMethod("get_heroSkills", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_heroSkills_4);

        }


        /// <summary>
        /// heroId goes straight to PushObject without the adaptor check the other object-valued
        /// getters here make.
        /// </summary>
        static StackObject* get_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is released from its slot before __ret, the same slot, receives the
            // result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroId;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Trace: heroIds is read from the instance at __esp - 1. If it is a
        /// CrossBindingAdaptorType, its ILInstance is pushed at __ret; otherwise the field itself
        /// is pushed. Either way PushObject returns the slot after __ret, so the depth is
        /// unchanged.
        /// </summary>
        static StackObject* get_heroIds_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroIds;
            object resultOfThisMethod = result_of_this_method;
            // This branch applies only when the field holds a CLR-side wrapper of a script object;
            // a plain CLR value or null takes the second push.
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Has the same shape as get_heroIds_2 but reads mindIds.
        /// </summary>
        static StackObject* get_mindIds_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mindIds;
            object resultOfThisMethod = result_of_this_method;
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Has the same shape as get_heroIds_2 but reads heroSkills.
        /// </summary>
        static StackObject* get_heroSkills_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroSkills;
            object resultOfThisMethod = result_of_this_method;
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRebirthResponse_Binding
    {
        /// <summary>
        /// rebirth is written inline: the slot's tag becomes Integer and Value holds the field. The
        /// field must convert implicitly to int for this to compile, and __ret + 1 is the new top.
        /// </summary>
        static StackObject* get_rebirth_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance comes from the same slot that will receive the result, so it is read
            // and freed first.
            com.drarilia.xianxia.protocols.proto.HeroRebirthResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRebirthResponse)typeof(com.drarilia.xianxia.protocols.proto.HeroRebirthResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rebirth;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
