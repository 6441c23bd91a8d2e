/*
 * Lets interpreted script code read two properties of GetAllStoryNodeResponse, nodeNoFinish and
 * curNode, without going through reflection. Register finds each getter by its accessor name and
 * ties it to a static handler. When script code calls that getter, the interpreter passes the
 * handler its evaluation stack. The handler takes the response instance from the top slot, reads
 * the property on the real CLR object and writes the result back into that same slot, so the stack
 * height does not change.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStoryNodeResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to accessors declared on GetAllStoryNodeResponse
            // itself. Public, NonPublic, Static and Instance together let any such accessor be
            // found by name.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse);
            // An empty argument array selects the overload with no parameters, which is the shape
            // of a property getter.
            args = new Type[]{};
            method = type.GetMethod("get_curNode", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_curNode_0);
            args = new Type[]{};
            method = type.GetMethod("get_nodeNoFinish", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_nodeNoFinish_1);

        }


        static StackObject* get_nodeNoFinish_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A getter's only argument is the instance, so exactly one slot is consumed and __ret
            // is that same slot; the result replaces the instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance slot is released before the result is written into it; the object is
            // already held in the local by then.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.nodeNoFinish;
            object obj_result_of_this_method = result_of_this_method;
            // If the value is an adaptor that wraps a script-side object, the wrapped ILInstance
            // is pushed instead, so interpreted code gets its own object back rather than the
            // adaptor.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStoryNodeResponse_Binding
    {
        static StackObject* get_curNode_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStoryNodeResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.curNode;

            // curNode goes into the slot's Value as a plain integer, and the returned pointer, one
            // past __ret, becomes the new stack top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
