/*
 * Binds six parameterless getters of fb.SCRechargeTR (id, condition, price, name, icon, refresh)
 * so that interpreted code calling them runs the static handlers below. Register must run against
 * the AppDomain before such calls are made, because it is what links each reflected getter to its
 * handler. Every handler follows the same path. It finds the receiver one slot below the stack
 * top, converts it to fb.SCRechargeTR, and frees the slot. It then reads one property and pushes
 * the value into that freed slot. The net effect is one value popped and one pushed.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCRechargeTR_Binding
    {
        /// <summary>
        /// Public, Instance, Static and DeclaredOnly together match getters declared directly on
        /// this type, whether instance or static. Inherited members are not matched.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCRechargeTR);
            // A fresh empty argument array before each lookup picks the overload of get_id that
            // takes no parameters.
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
            args = new Type[]{};
            method = type.GetMethod("get_condition", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_condition_1);
            args = new Type[]{};
            method = type.GetMethod("get_price", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_price_2);
            args = new Type[]{};
            method = type.GetMethod("get_name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_name_3);
            args = new Type[]{};
            method = type.GetMethod("get_icon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_icon_4);
            args = new Type[]{};
            method = type.GetMethod("get_refresh", flag, null, args, null);
            // The handler names end in 0 through 5, following the order of registration here.
            app.RegisterCLRMethodRedirection(method, get_refresh_5);
        }

        /// <summary>
        /// The unused __method and isNewObj parameters are part of the handler signature the
        /// interpreter calls. This getter needs neither of them.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_id_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Minus steps back one stack slot from __esp. That slot holds the receiver and also
            // receives the return value.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The receiver is read from the stack slot with the help of __domain and __mStack.
            // CheckCLRTypes adapts it to fb.SCRechargeTR, and the explicit cast throws if the
            // object is of another type.
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released once the instance is in a local, so that PushObject can reuse
            // it for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // PushObject writes the id into __ret and returns the slot after it. With __esp at 10,
            // the receiver at 9 is replaced by the id, and 10 is returned as the new top.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_condition_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.condition;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_price_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The price value takes the receiver's place on the stack. Nothing else in the frame
            // changes.
            var result_of_this_method = instance_of_this_method.price;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_name_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The name is pushed the same way as the other values. PushObject picks the slot
            // representation based on the value it is given.
            var result_of_this_method = instance_of_this_method.name;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_icon_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.icon;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_refresh_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRechargeTR instance_of_this_method = (fb.SCRechargeTR)typeof(fb.SCRechargeTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.refresh;

            // As in every handler here, the returned pointer is the new stack top, one past __ret.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }


    }
}
