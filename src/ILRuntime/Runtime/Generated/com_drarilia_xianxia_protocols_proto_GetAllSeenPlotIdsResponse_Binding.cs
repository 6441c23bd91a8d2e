/*
 * Gives script code native access to the plotIds getter of GetAllSeenPlotIdsResponse. Register
 * binds the parameterless accessor to get_plotIds_0, which swaps the instance on top of the stack
 * for the property value. If that value is a cross-binding adaptor, the handler pushes the
 * interpreted object it wraps.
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
    /// <summary>
    /// The class is not partial, so its registration and its handler are both declared here.
    /// </summary>
    unsafe class com_drarilia_xianxia_protocols_proto_GetAllSeenPlotIdsResponse_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static;
            System.Type type_com_drarilia_xianxia_protocols_proto_GetAllSeenPlotIdsResponse = typeof(com.drarilia.xianxia.protocols.proto.GetAllSeenPlotIdsResponse);
            Type[] args;
            args = new Type[]{};
            app.RegisterCLRMethodRedirection(type_com_drarilia_xianxia_protocols_proto_GetAllSeenPlotIdsResponse.GetMethod("get_plotIds", flag, null, args, null), get_plotIds_0);
        }

        /// <summary>
        /// Reads the instance from the top slot, frees it, and puts plotIds in the same slot
        /// through PushObject. The returned pointer is one above that slot.
        /// </summary>
        private static StackObject* get_plotIds_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            var ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetAllSeenPlotIdsResponse instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetAllSeenPlotIdsResponse)typeof(com.drarilia.xianxia.protocols.proto.GetAllSeenPlotIdsResponse).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.plotIds;

            object obj_result_of_this_method = result_of_this_method;
            // An adaptor is replaced by its ILInstance so script code gets back its own object
            // rather than the CLR wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
