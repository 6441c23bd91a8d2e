/*
 * Lets interpreted script code get and set the gameState property of a native GameMain object
 * through direct stack handlers instead of reflection. Register finds the accessor methods
 * set_gameState and get_gameState by exact signature and maps each to a handler. Each handler
 * pulls its arguments off the interpreter's evaluation stack, calls the real property and hands
 * back the new stack top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GameMain_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_set_gameState_0;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_get_gameState_1;

        public GameMain_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members GameMain declares itself, so an accessor
            // inherited from a base type would not be found here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;

            Type[] args;
            Type type = typeof(GameMain);
            // The setter is matched by its single GameServerState parameter; the getter below is
            // matched by an empty parameter list.
            args = new Type[] { typeof(GameServerState) };
            method = type.GetMethod("set_gameState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_gameState_0);
            args = new Type[] { };
            method = type.GetMethod("get_gameState", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_gameState_1);
        }


        static ILRuntime.Runtime.Stack.StackObject* set_gameState_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The setter consumes two slots, the instance and the new value, and returns nothing,
            // so returning esp minus 2 pops both.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // Arguments sit in call order, so the new value, the last argument, is just below esp
            // and the instance is deepest. Each slot is converted before Free is called on it.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameServerState gameState = (GameServerState)typeof(GameServerState).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            GameMain instance_of_this_method = (GameMain)typeof(GameMain).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.gameState = gameState;

            return __ret;
        }

        static ILRuntime.Runtime.Stack.StackObject* get_gameState_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // The getter consumes only the instance slot, and its result is written back into that
            // same slot.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            GameMain instance_of_this_method = (GameMain)typeof(GameMain).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.gameState;

            // PushObject stores the result at __ret and returns the pointer just past it, so one
            // value replaces the one instance that was popped.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
