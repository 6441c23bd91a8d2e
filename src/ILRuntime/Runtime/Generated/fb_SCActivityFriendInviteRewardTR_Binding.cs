/*
 * Binds a native handler to the des getter of fb.SCActivityFriendInviteRewardTR for interpreted
 * code. Register looks up get_des by reflection, using instance-only, declared-only flags, and
 * registers get_des_0. The handler reads the instance from one slot below the stack top, frees it,
 * reads des and pushes the value into that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    class fb_SCActivityFriendInviteRewardTR_Binding
    {
        public unsafe fb_SCActivityFriendInviteRewardTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityFriendInviteRewardTR);
            args = new Type[]{};
            // GetMethod returns the accessor whose name and empty parameter list match exactly;
            // the binder argument is null, so the default binder is used.
            method = type.GetMethod("get_des", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_des_0);
        }

        /// <summary>
        /// The signature is the one ILRuntime expects of a redirect: interpreter, stack top,
        /// managed object list, method and a new-object flag. Only the first three are used here.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_des_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityFriendInviteRewardTR instance_of_this_method = (fb.SCActivityFriendInviteRewardTR)typeof(fb.SCActivityFriendInviteRewardTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.des;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}
