/*
 * Redirects interpreted reads of fb.SCActivityFriendInviteTR.ByteBuffer to get_ByteBuffer_0.
 * Register finds the parameterless get_ByteBuffer accessor by reflection and registers the
 * handler. The handler takes the instance off the stack, reads ByteBuffer and pushes it back,
 * first unwrapping the result when it is a cross-binding adaptor.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityFriendInviteTR_Binding
    {
        public unsafe fb_SCActivityFriendInviteTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityFriendInviteTR);
            args = new Type[]{};
            method = type.GetMethod("get_ByteBuffer", flag, null, args, null);
            // The redirect applies only within the AppDomain passed to Register.
            app.RegisterCLRMethodRedirection(method, get_ByteBuffer_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_ByteBuffer_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityFriendInviteTR instance_of_this_method = (fb.SCActivityFriendInviteTR)typeof(fb.SCActivityFriendInviteTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ByteBuffer;

            // Holding the result as object lets the type test below run whatever the property's
            // declared type is.
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor is the CLR-side wrapper of a script object, so its ILInstance is pushed
            // and the interpreted caller gets its own object back rather than the wrapper.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
