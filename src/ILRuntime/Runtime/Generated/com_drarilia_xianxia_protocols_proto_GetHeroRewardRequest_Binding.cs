/*
 * Lets interpreted code create a GetHeroRewardRequest and set its missionId through direct stack
 * handlers. Register binds the public parameterless constructor and the one-Int32 setter.
 * Construction pushes one object, and the setter consumes two slots and pushes nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHeroRewardRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest);
            // The single Int32 parameter type picks out the setter; it must match missionId's
            // declared type for GetMethod to find it.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_missionId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_missionId_0);
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest();
            // No arguments are consumed, so Minus(__esp, 0) is __esp itself. The new object takes
            // the first free slot, and the stack grows by one.
            return ILIntepreter.PushObject(ILIntepreter.Minus(__esp, 0), __mStack, result_of_this_method);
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetHeroRewardRequest_Binding
    {
        static StackObject* set_missionId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance sits below the value, at __esp - 2, with the value at __esp - 1.
            // Returning __esp - 2 removes both, since the setter returns nothing.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The int is read in place from Value; only the instance slot is freed below.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest)typeof(com.drarilia.xianxia.protocols.proto.GetHeroRewardRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null instance makes this assignment throw NullReferenceException.
            instance_of_this_method.missionId = @value;

            return __ret;
        }
    }
}
