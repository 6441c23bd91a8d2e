/*
 * Lets interpreted code create a FamilyApplyRequest and set its familyId. Register maps the Int32
 * setter and the parameterless constructor to set_familyId_0 and Ctor_0; the setter expects a
 * request already on the stack, such as the one Ctor_0 pushes.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyApplyRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyApplyRequest);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_familyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_familyId_0);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Takes no arguments: Minus(__esp, 0) is __esp, the new request is pushed there, and the
        /// next slot is returned.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.FamilyApplyRequest();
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyApplyRequest_Binding
    {
        /// <summary>
        /// Slot trace: request at N, familyId value at N+1, __esp at N+2; the handler returns N,
        /// removing both arguments and pushing no result.
        /// </summary>
        static StackObject* set_familyId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Read straight from Value, since an int is stored inline in its slot; no Free is
            // needed for it.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.FamilyApplyRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyApplyRequest)typeof(com.drarilia.xianxia.protocols.proto.FamilyApplyRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Only the object slot is freed, after its instance has been cast and held in a local.
            __intp.Free(ptr_of_this_method);

            // Any int is accepted as is; no range check is made before the assignment.
            instance_of_this_method.familyId = @value;

            return __ret;
        }
    }
}
