/*
 * Redirects interpreted reads of fb.SCActivityAnswerTR.question to a native handler. Register
 * finds the get_question accessor through reflection and registers get_question_0 with the
 * AppDomain. The handler then takes the instance from the top stack slot, releases that slot,
 * reads question and pushes the result into the freed slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityAnswerTR_Binding
    {
        public unsafe fb_SCActivityAnswerTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityAnswerTR);
            args = new Type[]{};
            // The empty Type array restricts the match to an accessor with no parameters.
            method = type.GetMethod("get_question", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_question_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_question_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, looking reference values up in __mStack, and CheckCLRTypes
            // adapts the value to the CLR type before the cast.
            fb.SCActivityAnswerTR instance_of_this_method = (fb.SCActivityAnswerTR)typeof(fb.SCActivityAnswerTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            // The local reference keeps the instance available even though its slot was freed
            // above.
            var result_of_this_method = instance_of_this_method.question;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
