/*
 * Lets interpreted script code call four ARMgr members (CheckIsIOS11, CreateARMode, the Instance
 * getter and SendAROpPlayer) through native handlers instead of generic reflection. Register finds
 * each member by name and exact parameter types and links it to a handler on the given AppDomain,
 * so it has to run before scripts call these members. Each handler takes its arguments from the
 * interpreter stack below __esp, calls ARMgr, writes any result there, and returns the new stack
 * top.
 */
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    partial class ARMgr_Binding
    {
        private static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate cachedRedirection0;
        private static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate cachedRedirection1;
        private static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate cachedRedirection2;
        private static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate cachedRedirection3;

        public ARMgr_Binding()
        {
        }
        unsafe public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags a;
            // DeclaredOnly skips inherited members, and Public|Instance|Static covers both the
            // static methods and the instance method SendAROpPlayer.
            a = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Type type;
            type = (typeof(ARMgr));
            System.Type[] types;
            types = (new System.Type[0]);
            System.Reflection.MethodBase method;
            // The empty type array selects only the parameterless overload.
            method = type.GetMethod("CheckIsIOS11", a, null, types, null);
            app.RegisterCLRMethodRedirection(method, CheckIsIOS11_0);
            types = (new System.Type[0]);
            method = type.GetMethod("CreateARMode", a, null, types, null);
            app.RegisterCLRMethodRedirection(method, CreateARMode_1);
            types = (new System.Type[0]);
            // A property is matched by its getter's name, so script reads of ARMgr.Instance reach
            // get_Instance_2.
            method = type.GetMethod("get_Instance", a, null, types, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_2);
            types = (new System.Type[] {typeof(ARMgr.HeroInfo)});
            method = type.GetMethod("SendAROpPlayer", a, null, types, null);
            app.RegisterCLRMethodRedirection(method, SendAROpPlayer_3);
        }



        /// <summary>
        /// The method takes no arguments and returns nothing, so nothing is popped or pushed and
        /// __esp comes back unchanged.
        /// </summary>
        unsafe static ILRuntime.Runtime.Stack.StackObject* CreateARMode_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            ARMgr.CreateARMode();

            return __esp;
        }

        unsafe static ILRuntime.Runtime.Stack.StackObject* get_Instance_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            ARMgr result_of_this_method = ARMgr.Instance;
            // A cross-binding adaptor wraps a script object, so the script gets its own ILInstance
            // back instead of the adaptor.
            var __ret = result_of_this_method as ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType;
            // The result goes in the slot at __esp (Minus by 0), and PushObject returns the
            // pointer past it, so the stack grows by one.
            return __ret == null ? ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method) : ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, __ret.ILInstance);
        }

        unsafe static ILRuntime.Runtime.Stack.StackObject* SendAROpPlayer_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, System.Collections.Generic.IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Two slots are consumed (the instance and info) and there is no return value, so the
            // new top is __esp minus 2, where the instance was.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // Arguments are stacked in call order, so the last parameter, info, is at __esp-1 and
            // the instance is below it at __esp-2.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            ARMgr.HeroInfo info = (ARMgr.HeroInfo)typeof(ARMgr.HeroInfo).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed only after its value has been turned into a CLR object.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            ARMgr instance_of_this_method = (ARMgr)typeof(ARMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.SendAROpPlayer(info);

            return __ret;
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
    unsafe partial class ARMgr_Binding
    {
        /// <summary>
        /// With no arguments, the bool result overwrites the slot at __esp. It is stored as an
        /// Integer, so true becomes Value 1 and false becomes 0. Returning __ret + 1 tells the
        /// interpreter that one slot was pushed.
        /// </summary>
        static StackObject* CheckIsIOS11_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = ARMgr.CheckIsIOS11();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
