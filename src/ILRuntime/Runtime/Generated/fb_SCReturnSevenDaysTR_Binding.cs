/*
 * Binds the parameterless reward getter of fb.SCReturnSevenDaysTR to a static handler, so that
 * interpreted calls to it run get_reward_0. The handler replaces the receiver on the interpreter
 * stack with the reward value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCReturnSevenDaysTR_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCReturnSevenDaysTR);
            args = new Type[]{};
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_0);
        }

        /// <summary>
        /// The receiver sits one slot below __esp. __ret names the same slot, so the result takes
        /// the receiver's place.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCReturnSevenDaysTR instance_of_this_method = (fb.SCReturnSevenDaysTR)typeof(fb.SCReturnSevenDaysTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;

            // The stack depth is unchanged. With __esp at 6, the reward lands in slot 5 and 6 is
            // returned as the top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }
    }
}
