/*
 * Routes calls made from ILRuntime-interpreted code to SpriteLoadedRecord's OnLoadedSp, UnloadSps
 * and OnLoadedUIGoSp methods and to its parameterless constructor. Register resolves each method
 * by name and exact parameter list and attaches a static handler to it. Each method handler reads
 * its argument and target instance off the interpreter stack, frees those slots and calls the real
 * method. It then returns the stack pointer with everything it consumed popped. None of the three
 * methods pushes a return value.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System.Linq;

    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;
    using global::ILRuntime.CLR.Utils;

    internal unsafe class SpriteLoadedRecord_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.Public;
            MethodBase methodBase;
            Type[] args;
            Type type = typeof(global::SpriteLoadedRecord);
            // Passing parameter types picks the overload taking exactly one string; a same-named
            // overload with other parameters is not matched.
            args = new Type[]{typeof(System.String)};
            methodBase = type.GetMethod("OnLoadedSp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, OnLoadedSp_0);
            // An empty array means only a parameterless UnloadSps can match.
            args = new Type[]{};
            methodBase = type.GetMethod("UnloadSps", flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, UnloadSps_1);
            args = new Type[]{typeof(System.String)};
            methodBase = type.GetMethod("OnLoadedUIGoSp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, OnLoadedUIGoSp_2);

            args = new Type[]{};
            methodBase = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, Ctor_0);
        }




        /// <summary>
        /// The instance is pushed before the argument, so the string sits at __esp-1 and the
        /// instance at __esp-2. __ret points at the instance slot, and because nothing is pushed
        /// back, that slot is the stack top after the call.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* OnLoadedSp_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // ToObject turns the stack slot into a CLR object, consulting __mStack for reference
            // values. CheckCLRTypes then adapts it to string before the cast.
            System.String @spPath = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Slots are released right after their values are copied into locals, working down
            // from the top: the argument first, then the instance.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            global::SpriteLoadedRecord instance_of_this_method = (global::SpriteLoadedRecord)typeof(global::SpriteLoadedRecord).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the instance read from the stack is null, this call throws NullReferenceException
            // after both slots have already been freed.
            instance_of_this_method.OnLoadedSp(@spPath);

            return __ret;
        }

        static unsafe ILRuntime.Runtime.Stack.StackObject* UnloadSps_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // With no parameters, only the instance is on the stack, so the read pointer and __ret
            // are both __esp-1.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            global::SpriteLoadedRecord instance_of_this_method = (global::SpriteLoadedRecord)typeof(global::SpriteLoadedRecord).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UnloadSps();

            return __ret;
        }

        /// <summary>
        /// Uses the same stack layout as OnLoadedSp_0 (path at __esp-1, instance at __esp-2); only
        /// the target method differs.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* OnLoadedUIGoSp_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String @spPath = (System.String)typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            global::SpriteLoadedRecord instance_of_this_method = (global::SpriteLoadedRecord)typeof(global::SpriteLoadedRecord).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OnLoadedUIGoSp(@spPath);

            return __ret;
        }


        /// <summary>
        /// Consumes no arguments and pushes the new record at __esp, growing the stack by one slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::SpriteLoadedRecord();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
