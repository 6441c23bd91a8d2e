/*
 * Lets interpreted scripts create a WearPokemonEquipRequest, set its pokemonId and read its
 * pokemonEquipInfo through stack handlers rather than reflection. Register links the int setter,
 * the parameterless getter and the parameterless constructor to their handlers, which are split
 * across the two parts of this partial class. The constructor pushes a new object; the setter
 * consumes that object and an int and pushes nothing. The getter replaces the object with the
 * property's value, unwrapping it first if it is an adaptor for an interpreted instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearPokemonEquipRequest_Binding
    {
        /// <summary>
        /// { typeof(int) } selects the pokemonId setter and empty arrays select the getter and the
        /// constructor. Lookups see only members the type declares itself.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_pokemonId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_pokemonId_0);

            args = new Type[]{};
            method = type.GetMethod("get_pokemonEquipInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_pokemonEquipInfo_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// One entry in, one out. With __esp at 3, the receiver is read from 2 and freed,
        /// pokemonEquipInfo is pushed at 2, and the handler returns 3.
        /// </summary>
        static StackObject* get_pokemonEquipInfo_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest)typeof(global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.pokemonEquipInfo;

            object obj_result_of_this_method = result_of_this_method;
            // If the property holds an adaptor for a script-defined object, the wrapped ILInstance
            // is pushed so interpreted code gets its own instance.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// No arguments are consumed, so the new WearPokemonEquipRequest lands at __esp and the
        /// stack grows by one.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearPokemonEquipRequest_Binding
    {
        /// <summary>
        /// Int setter: the value is at __esp minus 1 and the receiver at __esp minus 2. Returning
        /// __ret drops both; with __esp at 6, the stack ends at 4.
        /// </summary>
        static StackObject* set_pokemonId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is held inline in the slot, so it is read without ToObject and its slot
            // needs no Free.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest)typeof(com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.pokemonId = @value;

            return __ret;
        }
    }
}
