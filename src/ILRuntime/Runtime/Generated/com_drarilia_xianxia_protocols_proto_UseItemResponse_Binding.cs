/*
 * Routes script calls to two parameterless UseItemResponse getters, mind and awardItems, to
 * handlers that read and write the interpreter stack directly. Register links each getter, found
 * by its accessor name, to its handler. Both handlers take the receiver off the stack, read the
 * property, and push the value into the receiver's slot. A value that is a cross-binding adaptor
 * is first unwrapped to the script-side instance it carries.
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
    unsafe class com_drarilia_xianxia_protocols_proto_UseItemResponse_Binding
    {
        /// <summary>
        /// Both lookups pass an empty argument array, so they match the parameterless get
        /// accessors. DeclaredOnly keeps inherited members of UseItemResponse out of the match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.UseItemResponse);
            args = new Type[]{};
            method = type.GetMethod("get_mind", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_mind_0);

            args = new Type[]{};
            method = type.GetMethod("get_awardItems", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_awardItems_1);


        }


        /// <summary>
        /// Consumes one stack entry, the receiver, and produces one. With __esp at slot 6, the
        /// receiver is read from 5 and that slot is freed. The mind value is then pushed at 5, and
        /// the returned pointer is 6, so the net stack depth is unchanged.
        /// </summary>
        static StackObject* get_mind_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.UseItemResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UseItemResponse)typeof(global::com.drarilia.xianxia.protocols.proto.UseItemResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.mind;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor object wraps an instance defined in interpreted code. Pushing its
            // ILInstance gives scripts the underlying object rather than the CLR-side wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same stack contract as get_mind_0: the receiver at __esp minus 1 is consumed and the
        /// awardItems value takes its place.
        /// </summary>
        static StackObject* get_awardItems_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.UseItemResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.UseItemResponse)typeof(global::com.drarilia.xianxia.protocols.proto.UseItemResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The receiver is released before PushObject reuses its slot for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.awardItems;

            object obj_result_of_this_method = result_of_this_method;
            // Unwraps an adaptor to its interpreted instance, exactly as the mind getter does.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }




    }
}
