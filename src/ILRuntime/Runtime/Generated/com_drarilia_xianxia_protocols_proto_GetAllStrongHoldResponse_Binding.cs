/*
 * Exposes four getters of GetAllStrongHoldResponse to interpreted code: strongHoldInfo,
 * fightCount, myOccupyId and isPop. Register finds each accessor by name, with an empty parameter
 * list, and redirects it to a static handler. Each handler follows the same steps. It takes the
 * instance from the top stack slot, converts and casts it back to the CLR type, frees the slot,
 * reads the property and writes the result into that same slot. strongHoldInfo is pushed as an
 * object, with script adaptors unwrapped, while the other three are stored as integers in the
 * slot's Value.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStrongHoldResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps the search to accessors declared on GetAllStrongHoldResponse and
            // leaves out any inherited from a base type.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse);
            args = new Type[]{};
            method = type.GetMethod("get_strongHoldInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_strongHoldInfo_0);
            args = new Type[]{};
            method = type.GetMethod("get_fightCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightCount_1);
            args = new Type[]{};
            method = type.GetMethod("get_myOccupyId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_myOccupyId_2);
            args = new Type[]{};
            method = type.GetMethod("get_isPop", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isPop_3);

        }


        /// <summary>
        /// The handlers in this class all handle the stack the same way; they differ only in which
        /// property they read and how its value is stored.
        /// </summary>
        static StackObject* get_strongHoldInfo_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With the instance as the only argument, __ret points at the instance slot, and the
            // result will overwrite it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject resolves the slot, through __mStack, to the object it refers
            // to. CheckCLRTypes then turns that into the CLR form before the cast.
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.strongHoldInfo;
            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType result is an adaptor around a script object, so its
            // ILInstance is pushed instead and interpreted code sees the script object itself.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetAllStrongHoldResponse_Binding
    {
        static StackObject* get_fightCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightCount;

            // fightCount is written as an Integer slot. Returning __ret + 1 leaves exactly one
            // value where the instance was.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_myOccupyId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.myOccupyId;

            // myOccupyId uses the same 32-bit Integer slot layout as fightCount.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_isPop_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllStrongHoldResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isPop;

            // isPop is assigned straight into the int Value, so its type converts to int
            // implicitly. Compare isFinish in the YaoFu response binding, which needs a 1/0
            // conversion.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
