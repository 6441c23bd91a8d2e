/*
 * Redirects the id getter of PokmonInfo to a native handler so script code reads it without going
 * through reflection. Register finds the parameterless get_id and links it to get_id_0. That
 * handler pops the instance, frees its slot and writes the id back into the same slot as an
 * Integer, returning the slot above it as the new top.
 */
using System;
using System.Reflection;

using ILRuntime.Runtime.Enviorment;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_Binding_PokmonInfo_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_PokmonInfo = typeof(com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo);
            Type[] args;
            args = new Type[]{};
            // The empty args array limits the match to the parameterless accessor.
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_PokmonInfo.GetMethod("get_id", flag, null, args, null), get_id_0);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllPokemonInfoResponse_Binding_PokmonInfo_Binding
    {
        /// <summary>
        /// Example: with __esp at slot 3, the instance is taken from slot 2 and id is written into
        /// slot 2. Slot 3 is returned as the new top.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo)typeof(com.drarilia.xianxia.protocols.proto.GetAllPokemonInfoResponse.PokmonInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance throws NullReferenceException here, after its slot has already been
            // freed.
            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
