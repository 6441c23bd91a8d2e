/*
 * Binds fb.SCRewardorderLevelTR for interpreted code: four parameterless getters (level,
 * consumption, id, reward) and the parameterless constructor. Register looks each one up by name
 * through reflection and pairs it with its static handler in the AppDomain. The getter handlers
 * pop the receiver and push one property value into its slot. Ctor_0 pops nothing and pushes a new
 * instance, so after it runs the stack is one deeper.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCRewardorderLevelTR_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCRewardorderLevelTR);
            // Each GetMethod call is given an empty parameter list, so it only matches a getter
            // with no parameters declared on this type itself.
            args = new Type[]{};
            method = type.GetMethod("get_level", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_level_0);
            args = new Type[]{};
            method = type.GetMethod("get_consumption", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_consumption_1);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_2);
            args = new Type[]{};
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_3);
            args = new Type[]{};
            // The constructor's handler numbering starts again at 0, separate from the getters' 0
            // to 3.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }

        /// <summary>
        /// This handler is reached when interpreted code calls get_level on an
        /// fb.SCRewardorderLevelTR instance. Once Register has run, the interpreter calls it in
        /// place of the getter.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_level_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The return slot is the receiver's own slot at __esp - 1. For example, __esp at 9
            // puts both at 8.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRewardorderLevelTR instance_of_this_method = (fb.SCRewardorderLevelTR)typeof(fb.SCRewardorderLevelTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed after the receiver is copied into a local and before the result is
            // written back into it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.level;

            // PushObject stores level at __ret and returns __ret plus one. In the example above,
            // that is 9 again.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_consumption_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRewardorderLevelTR instance_of_this_method = (fb.SCRewardorderLevelTR)typeof(fb.SCRewardorderLevelTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.consumption;

            // Like level, consumption takes the receiver's place, and the handler returns the
            // unchanged stack top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_id_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRewardorderLevelTR instance_of_this_method = (fb.SCRewardorderLevelTR)typeof(fb.SCRewardorderLevelTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRewardorderLevelTR instance_of_this_method = (fb.SCRewardorderLevelTR)typeof(fb.SCRewardorderLevelTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;

            // reward is pushed through the same path as the other getters.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // No slots are popped, so the result position is the current top itself.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            
            // The constructor takes no arguments, so nothing is read from the stack before the
            // object is created.
            var result_of_this_method = new global::fb.SCRewardorderLevelTR();
            
            // The new instance goes into the slot at __esp, and the slot after it is returned.
            // __esp at 9 yields the object at 9 and a new top of 10.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }


    }
}
