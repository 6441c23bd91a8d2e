/*
 * Routes interpreted reads of four fb.SCRandomHeroTR properties (cost, painting, proImg, id) to
 * static handlers registered with the AppDomain. The class is split into two partial pieces: the
 * second piece holds get_id_3. Each handler pops the instance from the interpreter stack, reads
 * one property, and writes the value back into the vacated slot. Three handlers push through
 * PushObject. get_id_3 writes an integer slot by hand instead.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCRandomHeroTR_Binding
    {
        /// <summary>
        /// Each lookup resets args to an empty array, so only a getter with no parameters matches.
        /// DeclaredOnly limits the match to members declared on fb.SCRandomHeroTR itself, not
        /// inherited ones. The numeric suffix of each handler is its position in this registration
        /// list.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCRandomHeroTR);
            args = new Type[]{};
            method = type.GetMethod("get_cost", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_cost_0);
            args = new Type[]{};
            method = type.GetMethod("get_painting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_painting_1);
            args = new Type[]{};
            method = type.GetMethod("get_proImg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_proImg_2);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_3);
        }

        /// <summary>
        /// __esp points one past the top of the stack, so the receiver sits at __esp - 1. The
        /// return slot is that same position, which means the stack depth is unchanged after the
        /// call.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_cost_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot's value, resolving through __domain and __mStack.
            // CheckCLRTypes then brings it to the CLR type before the cast. An object of another
            // type makes the cast throw.
            fb.SCRandomHeroTR instance_of_this_method = (fb.SCRandomHeroTR)typeof(fb.SCRandomHeroTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is already held in a local, so the slot can be released here before the
            // result is written over it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.cost;

            // PushObject stores the value in __ret and returns the new stack top. For example, if
            // __esp was 8, the result sits at 7 and 8 is returned.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_painting_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRandomHeroTR instance_of_this_method = (fb.SCRandomHeroTR)typeof(fb.SCRandomHeroTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.painting;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_proImg_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRandomHeroTR instance_of_this_method = (fb.SCRandomHeroTR)typeof(fb.SCRandomHeroTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.proImg;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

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
    unsafe partial class fb_SCRandomHeroTR_Binding
    {
        /// <summary>
        /// This handler has the same calling shape as the others. The interpreter passes the stack
        /// top and the managed-object list, and the handler returns the new top.
        /// </summary>
        static StackObject* get_id_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCRandomHeroTR instance_of_this_method = (fb.SCRandomHeroTR)typeof(fb.SCRandomHeroTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            // Instead of PushObject, the slot is tagged as an integer and the value is written
            // straight into it. Returning __ret + 1 gives the same stack shape as the other
            // handlers: with __esp at 8, the id sits at 7 and 8 is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
