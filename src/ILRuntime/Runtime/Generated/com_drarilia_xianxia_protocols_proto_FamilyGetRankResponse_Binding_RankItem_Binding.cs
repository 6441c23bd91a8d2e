/*
 * Gives interpreted code direct reads of the eleven properties of the nested
 * FamilyGetRankResponse.RankItem type. name is read as a string, isSelf and isKiller as booleans,
 * hurtValue as a long, and rank, position, head, frame, level, uid and serverId as Integer values.
 * Register looks up each parameterless getter on RankItem and maps it to a handler whose numeric
 * suffix follows the registration order. Each handler pops the RankItem from the one slot below
 * __esp and leaves its result in that same slot, so a call keeps the stack height unchanged. Only
 * the string result goes through __mStack; every other result is written into the slot itself.
 */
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
        /// Pushes the name string through PushObject with no adaptor check, and a null name is
        /// pushed as null. result_of_this_method and ptr_of_this_method point at the same slot, so
        /// the string replaces the RankItem there, and the returned slot above it becomes the new
        /// top.
        /// </summary>
        static private StackObject* get_name_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = ILIntepreter.Minus(__esp, 1);

            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released after its object has been read and before PushObject reuses it
            // for the string.
            __intp.Free(ptr_of_this_method);

            var result = instance_of_this_method.name;
            return ILIntepreter.PushObject(result_of_this_method, __mStack, result);
        }


        /// <summary>
        /// Limits lookups to public members declared on RankItem itself, instance or static;
        /// members of the outer response or of base types are not matched.
        /// </summary>
        static BindingFlags flag_declared_public_binding = BindingFlags.Public | BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static;
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            MethodBase method;
            Type[] args;
            // Runs the lookups below against the nested RankItem type, not the outer response, so
            // each get_ name refers to a RankItem property.
            Type type = typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem);
            args = new Type[]{};
            // An empty parameter array matches only the parameterless get accessor of each
            // property.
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

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyGetRankResponse_Binding_RankItem_Binding
    {
        /// <summary>
        /// The int rank replaces the RankItem in its slot under an Integer tag. For example, with
        /// __esp at slot 7 the RankItem is read from 6, rank is written to 6, and 7 is returned as
        /// the new top.
        /// </summary>
        static StackObject* get_rank_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before __ret, which is the same slot, is overwritten with the
            // result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rank;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Booleans travel as Integer slots holding 1 for true and 0 for false. That matches the
        /// Value == 1 test the setter bindings use to read a bool back.
        /// </summary>
        static StackObject* get_isSelf_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isSelf;

            __ret->ObjectType = ObjectTypes.Integer;
            // A false isSelf is written as 0, not left unset, so the slot never keeps a value from
            // the RankItem that was there.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Follows the same pattern as get_rank_0: position is written into the freed slot as an
        /// Integer, and the slot above is returned.
        /// </summary>
        static StackObject* get_position_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.position;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// hurtValue is the only 64-bit result in RankItem, so its handler is the only one here
        /// that produces a Long slot.
        /// </summary>
        static StackObject* get_hurtValue_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hurtValue;

            // The slot is tagged Long because the next statement writes eight bytes starting at
            // Value, more than an Integer slot carries.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Converts isKiller to 1 or 0 the same way get_isSelf_2 converts isSelf.
        /// </summary>
        static StackObject* get_isKiller_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isKiller;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Writes head into the freed slot as an Integer, as get_rank_0 does; negative values are
        /// stored unchanged.
        /// </summary>
        static StackObject* get_head_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.head;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Writes frame into the freed slot as an Integer, following the same pattern as head.
        /// </summary>
        static StackObject* get_frame_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.frame;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Writes level into the freed slot as an Integer and returns the slot above it, so the
        /// stack height is the same as before the call.
        /// </summary>
        static StackObject* get_level_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Writes uid into the slot's int Value field under an Integer tag, not as a Long, unlike
        /// hurtValue.
        /// </summary>
        static StackObject* get_uid_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.uid;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Writes serverId into the freed slot as an Integer, following the same pattern as the
        /// other numeric getters.
        /// </summary>
        static StackObject* get_serverId_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem)typeof(com.drarilia.xianxia.protocols.proto.FamilyGetRankResponse.RankItem).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.serverId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
