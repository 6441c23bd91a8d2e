/*
 * Gives interpreted ILRuntime code a native path for reading the reward property of
 * fb.SCActivityAnswerRewardTR. Register looks up the compiled get_reward accessor by reflection
 * and hands it to the AppDomain as a redirect to get_reward_0. That handler takes the instance off
 * the interpreter stack, reads reward directly and writes the value back onto the stack for the
 * script to use.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityAnswerRewardTR_Binding
    {
        public unsafe fb_SCActivityAnswerRewardTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The search covers only non-static members declared on fb.SCActivityAnswerRewardTR
            // itself, public or not, so an inherited get_reward would not be found.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityAnswerRewardTR);
            args = new Type[]{};
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // With no arguments, the instance is the only entry, one slot below the top; __ret
            // points to the same slot, so the result replaces the instance.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityAnswerRewardTR instance_of_this_method = (fb.SCActivityAnswerRewardTR)typeof(fb.SCActivityAnswerRewardTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
