/*
 * Lets interpreted ILRuntime code read the type and wishData properties of the CLR class
 * FamilyWishIndication through direct handlers instead of reflection. Register finds each
 * parameterless public getter declared on the type and maps it to a handler. When interpreted code
 * later calls that getter, the runtime runs the handler instead. The handler takes the instance
 * off the interpreter stack, reads the property, and writes the result into the slot the instance
 * occupied.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishIndication_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps inherited getters out of the lookup, and the empty args array
            // selects the overload with no parameters.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishIndication);
            args = new Type[]{};
            method = type.GetMethod("get_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_type_0);
            args = new Type[]{};
            method = type.GetMethod("get_wishData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_wishData_1);


        }


        static StackObject* get_wishData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // A getter uses one stack slot, the instance, so __ret is that slot and the result
            // overwrites it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The slot holds the interpreter's form of the object; CheckCLRTypes converts it to
            // the CLR instance before the cast.
            global::com.drarilia.xianxia.protocols.proto.FamilyWishIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.FamilyWishIndication)typeof(global::com.drarilia.xianxia.protocols.proto.FamilyWishIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.wishData;

            object obj_result_of_this_method = result_of_this_method;
            // If wishData is an adaptor around an object defined in interpreted code, the wrapped
            // ILInstance is pushed, so the script gets its own object back rather than the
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_FamilyWishIndication_Binding
    {
        static StackObject* get_type_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.FamilyWishIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.FamilyWishIndication)typeof(com.drarilia.xianxia.protocols.proto.FamilyWishIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            // type is stored inline as an Integer, not through __mStack. Returning __ret + 1
            // leaves exactly one value, the result, where the instance was.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
