/*
 * Redirects three getters of fb.SCActivityHeroCultivateTR (id, rank and reward) from interpreted
 * code to native handlers. Register resolves each accessor by reflection and pairs it with a
 * handler whose suffix follows the registration order. The class is split into two partial pieces,
 * with get_id_0 kept in the second. Each handler reads the instance from the slot just below the
 * stack top and writes its result into that slot. Rank and reward go through PushObject, while id
 * is stored inline as an integer.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    partial class fb_SCActivityHeroCultivateTR_Binding
    {
        public unsafe fb_SCActivityHeroCultivateTR_Binding()
        {
        }

        /// <summary>
        /// Each lookup reuses the same flag, method and args locals; args is rebuilt as an empty
        /// array before every GetMethod call.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityHeroCultivateTR);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            // Redirect for id; its handler is in the second partial piece of this class.
            app.RegisterCLRMethodRedirection(method, get_id_0);
            args = new Type[]{};
            method = type.GetMethod("get_rank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_rank_1);
            args = new Type[]{};
            method = type.GetMethod("get_reward", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_reward_2);
        }

        /// <summary>
        /// Handler for rank, with the same stack pattern as get_reward_2 and differing only in the
        /// property read.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_rank_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityHeroCultivateTR instance_of_this_method = (fb.SCActivityHeroCultivateTR)typeof(fb.SCActivityHeroCultivateTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            // rank is handed to PushObject as an object, unlike id, which is written straight into
            // the slot.
            var result_of_this_method = instance_of_this_method.rank;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_reward_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // 获取当前堆栈的开始位置
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCActivityHeroCultivateTR instance_of_this_method = (fb.SCActivityHeroCultivateTR)typeof(fb.SCActivityHeroCultivateTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // 把当前堆栈标记为已垃圾回收
            __intp.Free(ptr_of_this_method);

            // PushObject writes reward into __ret and returns the slot after it as the new stack
            // top.
            var result_of_this_method = instance_of_this_method.reward;

            // 返回值存到堆栈上
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }



    }
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class fb_SCActivityHeroCultivateTR_Binding
    {
        /// <summary>
        /// Unlike the PushObject handlers, this one fills the return slot by hand: id is written as
        /// an Integer directly into the StackObject.
        /// </summary>
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCActivityHeroCultivateTR instance_of_this_method = (fb.SCActivityHeroCultivateTR)typeof(fb.SCActivityHeroCultivateTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // Tagging the slot Integer tells the interpreter to read Value as the number itself;
            // no entry in __mStack is made.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // If __esp is slot 5, the instance and then id sit in slot 4, and slot 5 is returned
            // as the new top.
            return __ret + 1;
        }
    }
}
