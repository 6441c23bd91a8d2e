/*
 * Binds six FunctionButtonManager instance methods for interpreted code; each takes one int, a
 * List<int> or nothing. Register resolves each method by name and exact parameter types and maps
 * it to a handler, and the handlers are split across two partial declarations of the class. Each
 * handler takes the instance from the lowest slot of the call and reads an int argument straight
 * from its slot, or the list through the managed stack. It then invokes the method and writes back
 * in one of three ways: nothing for void calls, a boxed object via PushObject, or a bool as
 * integer 1 or 0.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using AppDomain = global::ILRuntime.Runtime.Enviorment.AppDomain;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal partial class FunctionButtonManager_Binding
    {
        public FunctionButtonManager_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::FunctionButtonManager);
            argsType = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("GeFuncBtnState", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, GeFuncBtnState_0);
            argsType = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("GetFuncBtnDisplay", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, GetFuncBtnDisplay_1);
            // List<int> must match the closed generic parameter type exactly; a method taking
            // IList<int> or List<long> would not be found.
            argsType = new Type[] { typeof(List<System.Int32>) };
            method = type.GetMethod("InitFunctionOpenList", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, InitFunctionOpenList_2);
            // An empty Type array selects the parameterless overload.
            argsType = new Type[0];
            method = type.GetMethod("InitMainCityFuncBaseData", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, InitMainCityFuncBaseData_3);
            argsType = new Type[0];
            method = type.GetMethod("CheckHaveOpenFunctionBtn", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, CheckHaveOpenFunctionBtn_4);
            argsType = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("GetFunctionOpenList", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, GetFunctionOpenList_5);

        }


        #region Inject Code


        static unsafe StackObject* InitFunctionOpenList_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two slots are used: the instance at esp-2 and the list at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The list is fetched from the managed stack by the slot's index and cast to
            // List<int>.
            List<System.Int32> _switchInfo = (List<System.Int32>)typeof(List<System.Int32>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::FunctionButtonManager instance_of_this_method = (global::FunctionButtonManager)typeof(global::FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitFunctionOpenList(_switchInfo);

            return __ret;
        }

        static unsafe StackObject* InitMainCityFuncBaseData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance is on the stack, so returning esp-1 pops it and leaves no result.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::FunctionButtonManager instance_of_this_method = (global::FunctionButtonManager)typeof(global::FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.InitMainCityFuncBaseData();

            return __ret;
        }

        static unsafe StackObject* CheckHaveOpenFunctionBtn_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::FunctionButtonManager instance_of_this_method = (global::FunctionButtonManager)typeof(global::FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Nothing is written to __ret after this call, so the stack afterwards holds no value
            // from it.
            instance_of_this_method.CheckHaveOpenFunctionBtn();

            return __ret;
        }

        #endregion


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
    unsafe partial class FunctionButtonManager_Binding
    {
        static StackObject* GeFuncBtnState_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The instance is at esp-2 and the button id at esp-1; the result replaces the
            // instance slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument sits inline in the slot's Value, so it is read without the managed
            // stack and needs no Free.
            System.Int32 @_func_btn_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            FunctionButtonManager instance_of_this_method = (FunctionButtonManager)typeof(FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GeFuncBtnState(@_func_btn_id);

            // PushObject stores the result according to its runtime type and returns the next free
            // slot.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* GetFuncBtnDisplay_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_func_btn_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            FunctionButtonManager instance_of_this_method = (FunctionButtonManager)typeof(FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetFuncBtnDisplay(@_func_btn_id);

            // A bool is returned as an Integer slot holding 1 for true and 0 for false. Returning
            // __ret + 1 leaves that slot as the only result. For example, a call entered with esp
            // at slot 10 writes the result to slot 8 and leaves the top at 9.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        static StackObject* GetFunctionOpenList_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @functionId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            FunctionButtonManager instance_of_this_method = (FunctionButtonManager)typeof(FunctionButtonManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetFunctionOpenList(@functionId);

            // Same bool encoding as GetFuncBtnDisplay_1, so interpreted code sees true as 1 and
            // false as 0.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }
    }
}
