/*
 * Lets interpreted script code call the parameterless constructor and Add of List<SmallMapData>
 * through native handlers. Register finds each member by name and parameter types and registers
 * the matching delegate with the AppDomain. The interpreter then calls a handler with __esp just
 * past the call's arguments. The handler reads, converts and frees those slots, runs the real List
 * call and returns the new stack top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class System_Collections_Generic_List_1_SmallMapData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members List<SmallMapData> declares itself. The
            // args array then picks the overload by its exact parameter types.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(System.Collections.Generic.List<SmallMapData>);
            args = new Type[] { typeof(SmallMapData) };
            method = type.GetMethod("Add", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Add_0);
            args = new Type[] { };
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Add_0 = Add;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Add(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Add uses two slots, with this at __esp-2 and item at __esp-1. Returning the lower
            // slot for this void call leaves the stack two slots shorter, so both arguments are
            // consumed and nothing is pushed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // Arguments are taken top down: item first, then the list at __esp-2. Each value is
            // extracted and converted with CheckCLRTypes before Free releases its slot.
            SmallMapData @item = (SmallMapData)typeof(SmallMapData).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.Collections.Generic.List<SmallMapData> instance_of_this_method = (System.Collections.Generic.List<SmallMapData>)typeof(System.Collections.Generic.List<SmallMapData>).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.Add(@item);
            return __ret;
        }

        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate Ctor_0 = Ctor;
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With no arguments, Minus(__esp, 0) is __esp itself. PushObject stores the new list
            // there and returns the slot above it, so the stack grows by one.
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);
            System.Collections.Generic.List<SmallMapData> instance_of_this_method = new System.Collections.Generic.List<SmallMapData>();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(ptr_of_this_method, __mStack, instance_of_this_method);
        }
    }
}
