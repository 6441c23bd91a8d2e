/*
 * Lets script code create a HeroRebirthRequest, set its heroId string and read its consumeHeros
 * value without reflection. Register links the setter, the getter and the parameterless
 * constructor on the AppDomain first. The handlers work on the interpreter stack below __esp: the
 * setter consumes the instance and the string and leaves nothing. The getter swaps the instance
 * for the field value, and the constructor adds one new object.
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
    unsafe class com_drarilia_xianxia_protocols_proto_HeroRebirthRequest_Binding
    {
        private static CLRRedirectionDelegate redirection0;
        private static CLRRedirectionDelegate redirection1;
        private static CLRRedirectionDelegate redirection2;

        public com_drarilia_xianxia_protocols_proto_HeroRebirthRequest_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase info;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest);
            // The setter is matched by its single string parameter, so a different type in args
            // would make GetMethod miss it.
            args = new Type[]{typeof(System.String)};
            info = type.GetMethod("set_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, set_heroId_0);
            args = new Type[]{};
            info = type.GetMethod("get_consumeHeros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, get_consumeHeros_1);

            args = new Type[]{};
            info = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(info, Ctor_0);


        }


        /// <summary>
        /// Unlike an int argument, the string is a managed object reached through __mStack. Its
        /// slot is therefore converted with CheckCLRTypes and freed like the instance slot.
        /// </summary>
        static StackObject* set_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Both argument slots are freed before the method returns Minus(__esp, 2), which drops
            // them from the stack.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is assigned as it came, so a null string from script code is stored as
            // null.
            instance_of_this_method.heroId = value;

            return __ret;
        }

        static StackObject* get_consumeHeros_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest)typeof(global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.consumeHeros;
            object resultOfThisMethod = result_of_this_method;
            // An adaptor-wrapped result is swapped for its script ILInstance so script code gets
            // back its own object; every other value is pushed unchanged.
            if(resultOfThisMethod is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)resultOfThisMethod).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No arguments are on the stack, so the new object is pushed at __esp itself and the
            // returned pointer is one slot higher.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);


            global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.HeroRebirthRequest();

            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }


    }
}
