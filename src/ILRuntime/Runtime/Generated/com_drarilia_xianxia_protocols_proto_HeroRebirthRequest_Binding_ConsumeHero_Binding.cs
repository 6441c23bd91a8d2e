/*
 * Gives script code direct access to HeroRebirthRequest.ConsumeHero: constructing one, setting its
 * index and reading useHeroId. Register runs once on the AppDomain before use. It resolves the
 * getter, the int setter and the parameterless constructor on the nested type and maps them to
 * handlers. Each handler works on slots just below __esp. The getter replaces the instance with
 * the field value, the setter removes both the instance and the int, and the constructor pushes
 * one new object.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRebirthRequest_Binding_ConsumeHero_Binding
    {
        private static CLRRedirectionDelegate redirection0;
        private static CLRRedirectionDelegate redirection1;
        private static CLRRedirectionDelegate redirection2;

        public com_drarilia_xianxia_protocols_proto_HeroRebirthRequest_Binding_ConsumeHero_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            // Because of DeclaredOnly, only members declared on the nested ConsumeHero type are
            // considered.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero);
            args = new Type[]{};
            info = type.GetMethod("get_useHeroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_useHeroId_0);
            // The int in args must match set_index's parameter exactly for the lookup to find it.
            args = new Type[]{typeof(System.Int32)};
            info = type.GetMethod("set_index", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, set_index_1);

            args = new Type[]{};
            info = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, Ctor_0);


        }


        /// <summary>
        /// useHeroId is sent out through PushObject as an object; an adaptor-wrapped value is first
        /// swapped for its script ILInstance.
        /// </summary>
        static StackObject* get_useHeroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is freed from its slot before the result overwrites that same slot at
            // __ret.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.useHeroId;
            object resultOfThisMethod = result_of_this_method;
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// With no arguments, Minus(__esp, 0) is the top itself, so the new ConsumeHero takes one
        /// fresh slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);


            global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero();

            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_HeroRebirthRequest_Binding_ConsumeHero_Binding
    {
        /// <summary>
        /// Trace for consumeHero.index = 3: the instance sits at __esp - 2 and 3 sits at __esp - 1.
        /// The 3 is read inline from Value, and the instance is converted, cast and freed. index
        /// becomes 3, and returning __esp - 2 drops both slots because the setter returns void.
        /// </summary>
        static StackObject* set_index_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument carries no managed object, so its slot is read but never passed to
            // Free.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero instance_of_this_method = (com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero)typeof(com.drarilia.xianxia.protocols.proto.HeroRebirthRequest.ConsumeHero).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.index = @value;

            return __ret;
        }
    }
}
