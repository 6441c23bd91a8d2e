/*
 * Gives interpreted scripts a way to create PokemonEquipInfo, the type nested in
 * WearPokemonEquipRequest, and set its equipId and index through stack handlers. Register, in the
 * first part of this partial class, links the two int setters and the parameterless constructor.
 * The setters sit in the second part and share one pattern: read an inline int from the top of the
 * stack, take the object beneath it, assign the field, and drop both entries. The constructor
 * pushes the new object that later setter calls take as their receiver.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearPokemonEquipRequest_Binding_PokemonEquipInfo_Binding
    {
        /// <summary>
        /// Both setters are looked up with { typeof(int) }, so they must keep that single int
        /// parameter to be matched. The constructor lookup uses an empty array.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // The nested type is addressed through its enclosing type, so the lookups run against
            // PokemonEquipInfo itself and not against WearPokemonEquipRequest.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_equipId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_equipId_0);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_index", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_index_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Consumes nothing and pushes the new PokemonEquipInfo at __esp, growing the stack by one
        /// entry.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearPokemonEquipRequest_Binding_PokemonEquipInfo_Binding
    {
        /// <summary>
        /// Sets equipId. The int on top is read inline, then the receiver two slots down is fetched
        /// and freed. With __esp at 8, the value is in 7, the receiver in 6, and returning __ret
        /// leaves the top at 6.
        /// </summary>
        static StackObject* set_equipId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo)typeof(com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.equipId = @value;

            return __ret;
        }

        /// <summary>
        /// Sets index with the same two-in, none-out layout as set_equipId_0. Only the field
        /// written differs.
        /// </summary>
        static StackObject* set_index_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read straight from Value; an int slot holds no managed-stack reference to release.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo instance_of_this_method = (com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo)typeof(com.drarilia.xianxia.protocols.proto.WearPokemonEquipRequest.PokemonEquipInfo).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.index = @value;

            return __ret;
        }
    }
}
