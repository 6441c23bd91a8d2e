/*
 * Routes interpreted calls to the weight getter of fb.SCPvpTreasureBoxTR to a hand-written
 * handler. Register looks up the parameterless get_weight and tells the AppDomain to run
 * get_weight_0 in its place. The handler takes the instance off the interpreter stack and leaves
 * the property value in that same slot, so the call pops one value and pushes one.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCPvpTreasureBoxTR_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCPvpTreasureBoxTR);
            args = new Type[]{};
            method = type.GetMethod("get_weight", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_weight_0);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_weight_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // __ret and the instance pointer are the same slot, one below __esp, so the result
            // overwrites the instance. For example, with the instance at slot 5 and __esp at 6,
            // the weight lands in slot 5 and the returned top is 6.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCPvpTreasureBoxTR instance_of_this_method = (fb.SCPvpTreasureBoxTR)typeof(fb.SCPvpTreasureBoxTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.weight;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }


    }
}
