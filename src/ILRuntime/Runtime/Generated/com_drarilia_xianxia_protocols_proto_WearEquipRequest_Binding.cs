/*
 * Lets interpreted scripts build a WearEquipRequest and fill its heroId and equipId through stack
 * handlers instead of reflection. Register, in the first part of this partial class, links the
 * string setter, the int setter and the parameterless constructor to their handlers. The handlers
 * are split across two parts of the class. A script typically runs the constructor first, which
 * pushes the new object, and then the setters, each taking that object as receiver beneath its
 * argument. The two setters differ in how they read their argument: the string is an object stored
 * in __mStack, while the int is held inline in its slot.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearEquipRequest_Binding
    {
        /// <summary>
        /// The argument arrays pick overloads exactly: { typeof(string) } for set_heroId, {
        /// typeof(int) } for set_equipId, and an empty array for the constructor. DeclaredOnly
        /// excludes anything inherited.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.WearEquipRequest);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_heroId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_heroId_0);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_equipId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_equipId_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Two entries are consumed and nothing is pushed. With __esp at 9, the string is in 8 and
        /// the receiver in 7; returning __ret, which is 7, drops both.
        /// </summary>
        static StackObject* set_heroId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string is a reference object, so it is fetched from __mStack through ToObject and
            // checked against System.String before the cast.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Unlike an inline int, the string's slot refers to a managed-stack entry, so it is
            // released here before the receiver below it is read.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.WearEquipRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.WearEquipRequest)typeof(global::com.drarilia.xianxia.protocols.proto.WearEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.heroId = value;

            return __ret;
        }

        /// <summary>
        /// Takes no arguments, so __ret is __esp itself and the new WearEquipRequest is pushed on
        /// top, raising the stack by one.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::com.drarilia.xianxia.protocols.proto.WearEquipRequest result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.WearEquipRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_WearEquipRequest_Binding
    {
        /// <summary>
        /// Sets equipId, with the int argument on top and the receiver beneath. Returning __ret,
        /// the receiver's slot, removes both entries; with __esp at 9, the stack ends at 7.
        /// </summary>
        static StackObject* set_equipId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read straight from the slot's Value field. Its slot is not passed to
            // Free, because only the object receiver holds a managed-stack reference.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.WearEquipRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.WearEquipRequest)typeof(com.drarilia.xianxia.protocols.proto.WearEquipRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.equipId = @value;

            return __ret;
        }
    }
}
