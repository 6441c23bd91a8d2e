/*
 * Lets interpreted code read five parameterless getters of fb.SCExpCardTR through handlers that
 * work on the interpreter stack. Register looks each one up by reflection and pairs it with its
 * handler in the AppDomain. The handlers are split over the two parts of this partial class. name,
 * description and use are returned as objects through __mStack, while profession and id are
 * written as integers straight into the stack slot. In each handler the result takes the place of
 * the instance in the top slot.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class fb_SCExpCardTR_Binding
    {

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate nameRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate professionRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate idRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate descriptionRedirection;

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate useRedirection;

        /// <summary>
        /// All members are static, so this empty constructor is not needed for registration.
        /// </summary>
        public fb_SCExpCardTR_Binding()
        {
        }

        /// <summary>
        /// The order of registration gives the handler suffixes, from get_name_0 to get_use_4.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain  app)
        {
            // Public, Instance and Static, together with DeclaredOnly, find public getters
            // declared on fb.SCExpCardTR itself, whether static or not.
            BindingFlags lPF = BindingFlags.DeclaredOnly | BindingFlags.Instance |
                BindingFlags.Static | BindingFlags.Public;
            MethodBase mB;
            Type[] lIT;
            Type lTT = typeof(fb.SCExpCardTR);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_name", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_name_0);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_profession", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_profession_1);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_id", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_id_2);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_description", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_description_3);
            lIT = new Type[]{};
            mB = lTT.GetMethod("get_use", lPF, null, lIT, null);
            app.RegisterCLRMethodRedirection(mB, get_use_4);
        }

        static ILRuntime.Runtime.Stack.StackObject* get_name_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The getter takes no arguments other than the instance, so esp minus one is both
            // where the instance is read and where the result goes.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the object taken from the slot before the explicit cast,
            // which throws for an object of another type.
            fb.SCExpCardTR instance_of_this_method = (fb.SCExpCardTR)typeof(fb.SCExpCardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.name;
            // The result goes in through __mStack with boxing off, and PushObject's returned
            // pointer is the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same object path as get_name_0, reading description.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_description_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpCardTR instance_of_this_method = (fb.SCExpCardTR)typeof(fb.SCExpCardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.description;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same object path as get_name_0, reading use.
        /// </summary>
        static ILRuntime.Runtime.Stack.StackObject* get_use_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpCardTR instance_of_this_method = (fb.SCExpCardTR)typeof(fb.SCExpCardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The instance is already in a local, so its slot is released before use is read into
            // it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.use;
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
    unsafe partial class fb_SCExpCardTR_Binding
    {
        /// <summary>
        /// Integer path: profession is written into the freed slot itself instead of through
        /// __mStack.
        /// </summary>
        static StackObject* get_profession_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpCardTR instance_of_this_method = (fb.SCExpCardTR)typeof(fb.SCExpCardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.profession;

            // The slot held an object reference before, so its type is reset to Integer at the
            // same time as Value is set.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same integer path as get_profession_1, reading id.
        /// </summary>
        static StackObject* get_id_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            fb.SCExpCardTR instance_of_this_method = (fb.SCExpCardTR)typeof(fb.SCExpCardTR).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.id;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 keeps the stack height unchanged: the single argument is
            // replaced by a single result.
            return __ret + 1;
        }
    }
}
