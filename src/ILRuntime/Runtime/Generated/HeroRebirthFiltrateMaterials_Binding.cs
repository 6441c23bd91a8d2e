/*
 * Redirects two static methods of HeroRebirthFiltrateMaterials so that calls from interpreted code
 * run the compiled methods directly. Register finds each method by name and exact parameter list
 * and attaches a handler. Each handler reads its single argument from the interpreter stack, calls
 * the method, and writes the result into the slot the argument occupied. The class is split into
 * two partial declarations, and Register names handlers from both.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    unsafe partial class HeroRebirthFiltrateMaterials_Binding
    {
        public HeroRebirthFiltrateMaterials_Binding()
        {

        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(HeroRebirthFiltrateMaterials);
            args = new Type[]{typeof(System.Int32)};
            // The args array selects the overload taking one Int32; if the signature changes,
            // GetMethod returns null.
            method = type.GetMethod("GetMatchConditionHeros", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetMatchConditionHeros_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetHeroDataByGivenHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroDataByGivenHero_1);

        }


        static StackObject* GetHeroDataByGivenHero_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One argument is on the stack, so the result is written into that argument's slot,
            // one below __esp, after the argument has been read.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A string argument lives in the managed-object list, so ToObject fetches it through
            // the slot, and CheckCLRTypes converts it to its CLR form before the cast.
            System.String instance = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Free releases the argument slot's reference before the result is pushed into that
            // same slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = HeroRebirthFiltrateMaterials.GetHeroDataByGivenHero(instance);

            object obj_result_of_this_method = result_of_this_method;
            // A CrossBindingAdaptorType result wraps an instance of an interpreted type, so its
            // ILInstance is pushed instead, and interpreted callers get back their own object
            // rather than the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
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
    unsafe partial class HeroRebirthFiltrateMaterials_Binding
    {
        static StackObject* GetMatchConditionHeros_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // As in the other handler, the single argument's slot becomes the result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An Int32 argument is held inline in the slot's Value field, so it is read directly
            // without going through __mStack.
            System.Int32 @_hero_rebirth_condition_id = ptr_of_this_method->Value;

            var result_of_this_method = HeroRebirthFiltrateMaterials.GetMatchConditionHeros(@_hero_rebirth_condition_id);

            object obj_result_of_this_method = result_of_this_method;
            // The result is unwrapped in the same way as in GetHeroDataByGivenHero_1 before it is
            // pushed.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
