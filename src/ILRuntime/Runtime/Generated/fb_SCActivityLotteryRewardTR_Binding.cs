/*
 * Binds a native handler to fb.SCActivityLotteryRewardTR.reward for interpreted code. Register
 * looks up the get_reward accessor by reflection and registers get_reward_0. The handler reads the
 * instance off the interpreter stack, reads reward and leaves it on the stack in place of the
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityLotteryRewardTR_Binding
    {
        public unsafe fb_SCActivityLotteryRewardTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityLotteryRewardTR);
            args = new Type[]{};
            // Only a parameterless, non-static get_reward declared on fb.SCActivityLotteryRewardTR
            // itself can match these flags.
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The slot value is turned back into an object with ToObject and passed through
            // CheckCLRTypes, so the cast sees a CLR-typed value.
            fb.SCActivityLotteryRewardTR instance_of_this_method = (fb.SCActivityLotteryRewardTR)typeof(fb.SCActivityLotteryRewardTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            // reward is read after its instance slot was freed; the local reference still holds
            // the object.
            var result_of_this_method = instance_of_this_method.reward;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
