/*
 * Binds two members of fb.SCRewardorderControlTR for interpreted code: the reward getter and the
 * parameterless constructor. The getter handler swaps the receiver on the interpreter stack for
 * the reward value. The constructor handler consumes no stack slots and pushes a newly built
 * instance, so it grows the stack by one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCRewardorderControlTR_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCRewardorderControlTR);
            args = new Type[]{};
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_0);
            args = new Type[]{};
            // The empty argument array selects the constructor that takes no parameters. It is
            // registered through the same redirection call as the getter.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRewardorderControlTR instance_of_this_method = (fb.SCRewardorderControlTR)typeof(fb.SCRewardorderControlTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Minus(__esp, 0) leaves the pointer at the current top, since there are no arguments
            // to pop. The new object is written into the first free slot.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            
            var result_of_this_method = new global::fb.SCRewardorderControlTR();
            
            // With __esp at 6, the instance is stored in slot 6 and 7 is returned, one deeper than
            // before. isNewObj is not consulted.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }

    }
}
