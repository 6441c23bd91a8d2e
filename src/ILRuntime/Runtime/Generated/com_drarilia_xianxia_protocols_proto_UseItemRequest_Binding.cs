/*
 * Lets interpreted scripts call three members of UseItemRequest through handlers that work on the
 * interpreter's evaluation stack instead of through reflection: the awardItems getter, the type
 * setter and the parameterless constructor. Register finds each member by name and parameter types
 * and links it to its handler. Each handler reads its receiver and any arguments from the stack,
 * calls the real member, and leaves its result, if any, in the lowest slot it consumed. Register
 * has to run on an AppDomain before scripts make these calls for the handlers to be used.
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
    unsafe class com_drarilia_xianxia_protocols_proto_UseItemRequest_Binding
    {
        /// <summary>
        /// The flags admit public and non-public, static and instance members, but DeclaredOnly
        /// leaves out inherited ones, so each lookup matches only what UseItemRequest declares
        /// itself. An empty args array selects the parameterless accessor or constructor. The array
        /// { typeof(int) } selects the setter that takes an int.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.UseItemRequest);
            args = new Type[]{};
            method = type.GetMethod("get_awardItems", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardItems_0);

            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_type", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_type_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Getter handler: the receiver is the only entry consumed, at __esp minus 1, and the
        /// result is written back into that slot. With __esp at slot 10, the receiver is read from
        /// 9 and __ret is 9. PushObject then returns 10, so the stack ends one entry high, as after
        /// any call that takes one entry and returns one.
        /// </summary>
        static StackObject* get_awardItems_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.UseItemRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UseItemRequest)typeof(global::com.drarilia.xianxia.protocols.proto.UseItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver's slot is released before the return value is stored in the same
            // position.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardItems;

            object obj_result_of_this_method = result_of_this_method;
            // If the value is an adaptor standing in for a script-defined object, its ILInstance
            // is pushed instead, so interpreted code gets its own instance back rather than the
            // wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Setter handler: the int argument is on top (__esp minus 1) with the receiver beneath it
        /// (__esp minus 2). Returning __ret, the receiver's slot, drops both and pushes nothing, as
        /// a void call should. With __esp at 10, the value is in 9, the receiver in 8, and the
        /// stack ends at 8.
        /// </summary>
        static StackObject* set_type_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument is held inline in the slot's Value field. It is read directly, and
            // unlike the object receiver below, its slot is not passed to Free.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.UseItemRequest instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UseItemRequest)typeof(global::com.drarilia.xianxia.protocols.proto.UseItemRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.type = value;

            return __ret;
        }

        /// <summary>
        /// Constructor handler: no arguments are consumed, so __ret equals __esp and the new
        /// UseItemRequest is pushed on top, growing the stack by one entry.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            global::com.drarilia.xianxia.protocols.proto.UseItemRequest result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.UseItemRequest();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }




    }
}
