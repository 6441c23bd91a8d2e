/*
 * Exposes three getters of GetAllYaoFuInfoResponse to interpreted code: raofuInfoIndication,
 * isFinish and nextIndex. Register redirects each accessor to a handler. Each handler replaces the
 * instance on top of the stack with the property value. The three values are stored differently.
 * raofuInfoIndication is pushed as an object, with script adaptors unwrapped. isFinish is turned
 * into 1 or 0, and nextIndex goes into Value as an integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using com.drarilia.xianxia.protocols.proto;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.Runtime.Generated;
namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllYaoFuInfoResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse);
            args = new Type[]{};
            // The lookup name must match the accessor exactly as spelled, raofuInfoIndication;
            // with any other spelling GetMethod would return no method.
            method = type.GetMethod("get_raofuInfoIndication", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_raofuInfoIndication_0);
            args = new Type[]{};
            method = type.GetMethod("get_isFinish", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isFinish_1);
            args = new Type[]{};
            method = type.GetMethod("get_nextIndex", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nextIndex_2);

        }


        static StackObject* get_raofuInfoIndication_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With the instance as the only argument, __ret is the instance slot, and the result
            // overwrites it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.raofuInfoIndication;
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor result wraps a script object, so the wrapped ILInstance is pushed and
            // interpreted code keeps working with its own instance.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllYaoFuInfoResponse_Binding
    {
        static StackObject* get_isFinish_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isFinish;

            __ret->ObjectType = ObjectTypes.Integer;
            // isFinish is a bool, which cannot go into the int Value directly, so it is stored as
            // an Integer: true becomes 1 and false becomes 0.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* get_nextIndex_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllYaoFuInfoResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nextIndex;

            // nextIndex is assigned straight into Value as an Integer, and returning __ret + 1
            // leaves one value where the instance was.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
