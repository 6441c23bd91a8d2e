/*
 * Lets interpreted code read the reward and type getters of fb.SCFamilyBossRewardTR through
 * handlers that act on the interpreter stack. Register finds both by reflection and registers them
 * with the AppDomain. The handlers sit in the two parts of this partial class. reward is returned
 * as an object through __mStack, and type as an integer written into the slot. In both cases the
 * instance in the top slot is replaced by the result.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCFamilyBossRewardTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate rewardRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate typeRedirection;

        public fb_SCFamilyBossRewardTR_Binding()
        {
        }

        /// <summary>
        /// get_reward_0 is registered first and get_type_1 second; each lookup gets a new empty
        /// Type[], so only parameterless getters declared on the type match.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCFamilyBossRewardTR);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_reward", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_reward_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_type", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_type_1);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_reward_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // With esp at slot n, the instance is read from n-1 and the result written to n-1.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCFamilyBossRewardTR instance_of_this_method = (fb.SCFamilyBossRewardTR)typeof(fb.SCFamilyBossRewardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.reward;
            // reward goes into the slot through __mStack with boxing off, and PushObject returns
            // the new top.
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
    unsafe partial class fb_SCFamilyBossRewardTR_Binding
    {
        /// <summary>
        /// Integer counterpart of get_reward_0: type is stored inline in the slot rather than
        /// through __mStack.
        /// </summary>
        static StackObject* get_type_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCFamilyBossRewardTR instance_of_this_method = (fb.SCFamilyBossRewardTR)typeof(fb.SCFamilyBossRewardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.type;

            // The slot is marked Integer so Value is read as a number, and __ret + 1 makes it the
            // new top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
