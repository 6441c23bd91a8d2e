/*
 * Gives interpreted code a direct handler for the int id getter of GetHerosResponse.RedPoint,
 * found by a reflection lookup of get_id that takes no parameters and is limited to members
 * declared on RedPoint itself.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHerosResponse_Binding_RedPoint_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint);

            args = new Type[]{};
            method = type.GetMethod("get_id", flags, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHerosResponse_Binding_RedPoint_Binding
    {
        /// <summary>
        /// Takes the RedPoint instance from __esp - 1 and reuses that slot for the result, so the
        /// stack height is the same after the call as before it.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint)typeof(com.drarilia.xianxia.protocols.proto.GetHerosResponse.RedPoint).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freed before the id is written, since the id goes into this same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // An int needs no entry in __mStack: the type tag and the number go straight into the
            // slot, so id 7 becomes Integer with value 7, and __ret + 1 is the new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
