/*
 * Redirects SecreyLogManager.CreateEndFightRequestLogData so interpreted code calls it directly.
 * The handler takes the instance from the single stack slot, calls the method, and pushes the
 * result into that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class SecreyLogManager_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(SecreyLogManager);
            args = new Type[]{};
            method = type.GetMethod("CreateEndFightRequestLogData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CreateEndFightRequestLogData_0);
        }


        /// <summary>
        /// The instance at esp-1 is both the only input and the slot that receives the result.
        /// </summary>
        static StackObject* CreateEndFightRequestLogData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SecreyLogManager instance_of_this_method = (SecreyLogManager)typeof(SecreyLogManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CreateEndFightRequestLogData();

            object obj_result_of_this_method = result_of_this_method;
            // When the result is an adaptor wrapping an object created in script code, its
            // ILInstance is pushed instead, so script code gets back its own object rather than
            // the CLR wrapper. Any other result, null included, is pushed as is.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
