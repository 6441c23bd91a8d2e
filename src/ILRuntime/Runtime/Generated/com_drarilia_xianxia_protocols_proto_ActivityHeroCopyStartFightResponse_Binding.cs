/*
 * Lets interpreted code read figthList and teamPos from an ActivityHeroCopyStartFightResponse
 * through static handlers instead of reflection. Register looks up both parameterless getters by
 * name and binds them in the AppDomain. Each handler replaces the response instance at the stack
 * top with the property value. If that value is a cross-binding adaptor, it is first unwrapped to
 * its script instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// This class has a single non-partial declaration, so Register and both of its handlers are
    /// all here.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_ActivityHeroCopyStartFightResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse);
            args = new Type[]{};
            // figthList is looked up under this exact accessor name. With DeclaredOnly, only an
            // accessor declared on this response type can be found.
            method = type.GetMethod("get_figthList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_figthList_0);
            args = new Type[]{};
            method = type.GetMethod("get_teamPos", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_teamPos_1);
        }


        /// <summary>
        /// Handler for figthList. It reads the instance from the slot just below __esp and writes
        /// the result into that same slot, so the stack depth stays the same.
        /// </summary>
        static StackObject* get_figthList_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.figthList;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for teamPos. It takes one slot and leaves one. A null value, or any value that
        /// is not an adaptor, takes the plain PushObject path.
        /// </summary>
        static StackObject* get_teamPos_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse)typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroCopyStartFightResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamPos;

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
