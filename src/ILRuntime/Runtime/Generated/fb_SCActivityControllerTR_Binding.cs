/*
 * Lets interpreted code read fb.SCActivityControllerTR.info through a native handler. Register
 * finds the get_info accessor by reflection and binds get_info_0 to it in the given AppDomain. The
 * handler consumes the instance on the interpreter stack and leaves info in its place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityControllerTR_Binding
    {
        public unsafe fb_SCActivityControllerTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityControllerTR);
            args = new Type[]{};
            method = type.GetMethod("get_info", flag, null, args, null);
            // Calls to get_info from script code running in this AppDomain are now dispatched to
            // get_info_0.
            app.RegisterCLRMethodRedirection(method, get_info_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_info_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            // The domain is passed to ToObject so the stack value can be turned back into an
            // object for this AppDomain.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityControllerTR instance_of_this_method = (fb.SCActivityControllerTR)typeof(fb.SCActivityControllerTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            // PushObject below returns the slot just past __ret, which becomes the interpreter's
            // new stack top.
            var result_of_this_method = instance_of_this_method.info;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
