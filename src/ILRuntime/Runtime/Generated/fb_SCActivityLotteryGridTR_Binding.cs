/*
 * Redirects interpreted reads of fb.SCActivityLotteryGridTR.id to get_id_0, with the class split
 * into two partial pieces. Register, in the first piece, finds the get_id accessor by reflection
 * and registers the handler, which sits in the second. The handler replaces the instance at the
 * stack top with id as an inline integer.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    partial class fb_SCActivityLotteryGridTR_Binding
    {
        public unsafe fb_SCActivityLotteryGridTR_Binding()
        {
        }

        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type = typeof(fb.SCActivityLotteryGridTR);
            args = new Type[]{};
            method = type.GetMethod("get_id", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_id_0);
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
    unsafe partial class fb_SCActivityLotteryGridTR_Binding
    {
        static StackObject* get_id_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The return slot is the instance slot: the instance is consumed and id takes its
            // place.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCActivityLotteryGridTR instance_of_this_method = (fb.SCActivityLotteryGridTR)typeof(fb.SCActivityLotteryGridTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            // Value holds the number directly, so unlike a PushObject result, nothing is added to
            // __mStack.
            __ret->Value = result_of_this_method;
            // Returning the slot after __ret makes it the new top, leaving exactly one value where
            // the instance was.
            return __ret + 1;
        }
    }
}
