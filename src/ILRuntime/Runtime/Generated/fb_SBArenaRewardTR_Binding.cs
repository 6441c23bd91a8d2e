/*
 * Lets ILRuntime-interpreted code read three properties of fb.SBArenaRewardTR through direct
 * handlers: title, score and id. Register resolves each getter by compiled name with an empty
 * parameter list and redirects calls to it; nothing else on the type is bound. Each handler takes
 * the receiver from the top slot and writes the result into that slot. title is pushed as an
 * object into __mStack, while score and id are written inline as integers. The handlers are spread
 * over two parts of one partial class.
 */
using System.Collections.Generic;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SBArenaRewardTR_Binding
    {
        /// <summary>
        /// Register and the handlers are static; this constructor is not used by them.
        /// </summary>
        public fb_SBArenaRewardTR_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means only getters declared on fb.SBArenaRewardTR itself can match, not
            // inherited ones.
            System.Reflection.BindingFlags var0 = global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.DeclaredOnly | global::System.Reflection.BindingFlags.Static;
            global::System.Reflection.MethodBase var1;
            global::System.Type[] var2;
            global::System.Type var3 = typeof(global::fb.SBArenaRewardTR);
            var2 = new global::System.Type[]{};
            // The empty type array requires the parameterless get_title accessor.
            var1 = var3.GetMethod("get_title", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_title_0);
            var2 = new global::System.Type[]{};
            var1 = var3.GetMethod("get_score", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_score_1);
            var2 = new global::System.Type[]{};
            // score and id are bound to the handlers in the second part of the class, which store
            // integer results inline.
            var1 = var3.GetMethod("get_id", var0, null, var2, null);
            app.RegisterCLRMethodRedirection(var1, get_id_2);
        }


        static StackObject* get_title_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One slot is consumed, the receiver, and the result replaces it. With __esp at 10,
            // the receiver is at 9 and 10 is returned as the new top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the stack object to fb.SBArenaRewardTR before the cast; its
            // slot is freed right after.
            global::fb.SBArenaRewardTR instance_of_this_method = (global::fb.SBArenaRewardTR)typeof(global::fb.SBArenaRewardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, this property read throws NullReferenceException.
            var result_of_this_method = instance_of_this_method.title;

            // title is pushed through PushObject with no cross-binding adaptor check.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class fb_SBArenaRewardTR_Binding
    {
        static StackObject* get_score_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The receiver slot at __esp-1 is reused for the integer result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SBArenaRewardTR instance_of_this_method = (fb.SBArenaRewardTR)typeof(fb.SBArenaRewardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.score;

            // The slot is tagged Integer and given the value inline, so nothing is added to
            // __mStack.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // __ret + 1 points just past the single result slot, leaving the stack one slot lower
            // than before the call's receiver was removed and the result added.
            return __ret + 1;
        }

        static StackObject* get_id_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SBArenaRewardTR instance_of_this_method = (fb.SBArenaRewardTR)typeof(fb.SBArenaRewardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the receiver is null, reading id throws NullReferenceException before the slot is
            // written.
            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // With __ret at 9, returning 10 leaves id as the single value on top.
            return __ret + 1;
        }
    }
}
