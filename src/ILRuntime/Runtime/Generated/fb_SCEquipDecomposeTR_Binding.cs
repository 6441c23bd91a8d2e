/*
 * Lets interpreted code read the quality and reward getters of fb.SCEquipDecomposeTR through two
 * handlers that work on the interpreter stack directly. Register finds each getter by reflection
 * and gives it, with its handler, to the AppDomain. Each handler takes the instance from the top
 * slot, reads the member, and writes the result back into that same slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCEquipDecomposeTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate qualityRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate rewardRedirection;

        public fb_SCEquipDecomposeTR_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            // DeclaredOnly limits the lookup to getters declared on the type itself, not inherited
            // ones, and the empty Type[] matches only a parameterless overload.
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCEquipDecomposeTR);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_quality", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_quality_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_reward", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_reward_1);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_reward_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // A getter's only argument is the instance, so the result reuses its slot: with esp at
            // slot n, the instance is at n-1 and the result goes to n-1, leaving the stack height
            // unchanged.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipDecomposeTR instance_of_this_method = (fb.SCEquipDecomposeTR)typeof(fb.SCEquipDecomposeTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;
            // A reference result goes through __mStack with the boxing flag false, and the pointer
            // PushObject returns becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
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
    unsafe partial class fb_SCEquipDecomposeTR_Binding
    {
        static StackObject* get_quality_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCEquipDecomposeTR instance_of_this_method = (fb.SCEquipDecomposeTR)typeof(fb.SCEquipDecomposeTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.quality;

            // An integer is written into the slot itself, so no __mStack entry is made, and __ret
            // + 1 puts the top just past it.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
