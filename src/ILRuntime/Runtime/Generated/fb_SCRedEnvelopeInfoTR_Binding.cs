/*
 * Gives interpreted code direct handlers for five getters of fb.SCRedEnvelopeInfoTR: icon, id,
 * quality, des and name. Register reflects each parameterless getter and hands it to the AppDomain
 * together with its handler. After that, a call from the interpreter runs the handler in place of
 * the getter. Each handler treats the interpreter stack the same way. It converts the receiver in
 * the top slot, frees that slot, reads one property, and pushes the value into the same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class fb_SCRedEnvelopeInfoTR_Binding
    {
        /// <summary>
        /// The binding flags admit public instance or static getters declared on this exact type.
        /// Getters that exist only on a base type are not found.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::fb.SCRedEnvelopeInfoTR);
            // args is reassigned to an empty array before each lookup, so each GetMethod call asks
            // for the zero-parameter overload.
            args = new Type[]{};
            method = type.GetMethod("get_icon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_icon_0);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_1);
            args = new Type[]{};
            method = type.GetMethod("get_quality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_quality_2);
            args = new Type[]{};
            method = type.GetMethod("get_des", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_des_3);
            args = new Type[]{};
            method = type.GetMethod("get_name", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_name_4);
        }

        /// <summary>
        /// The handler receives the interpreter, a pointer just past the top of its value stack,
        /// and the list that holds managed objects referenced from stack slots.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* get_icon_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The receiver occupies __esp - 1, and the result goes into that same slot. For
            // example, __esp at 4 means the receiver is read from 3 and the icon is written to 3.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The conversion uses the domain and the managed-object list to turn the stack slot
            // into an object. The cast to fb.SCRedEnvelopeInfoTR fails with an exception if the
            // object does not match.
            fb.SCRedEnvelopeInfoTR instance_of_this_method = (fb.SCRedEnvelopeInfoTR)typeof(fb.SCRedEnvelopeInfoTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing here, after the instance is captured in a local, leaves the slot ready to
            // hold the return value.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.icon;

            // PushObject returns the pointer just past the written value, which becomes the
            // interpreter's new stack top, 4 in the example above.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_id_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRedEnvelopeInfoTR instance_of_this_method = (fb.SCRedEnvelopeInfoTR)typeof(fb.SCRedEnvelopeInfoTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_quality_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRedEnvelopeInfoTR instance_of_this_method = (fb.SCRedEnvelopeInfoTR)typeof(fb.SCRedEnvelopeInfoTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The quality value replaces the receiver in the same slot. The stack depth is
            // unchanged.
            var result_of_this_method = instance_of_this_method.quality;

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);

        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_des_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRedEnvelopeInfoTR instance_of_this_method = (fb.SCRedEnvelopeInfoTR)typeof(fb.SCRedEnvelopeInfoTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.des;

            // des goes through the same PushObject path, one slot below the original __esp.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* get_name_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            fb.SCRedEnvelopeInfoTR instance_of_this_method = (fb.SCRedEnvelopeInfoTR)typeof(fb.SCRedEnvelopeInfoTR).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;

            // name is returned like the others. The handler leaves exactly one value where the
            // receiver was.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
