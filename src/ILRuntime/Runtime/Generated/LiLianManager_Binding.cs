/*
 * Routes interpreted ILRuntime script calls on LiLianManager straight to static handlers, instead
 * of through reflection. These cover its completion, time and status checks, its map and list
 * accessors, and its battle and map update methods. Register finds each method by name and exact
 * parameter types and pairs it with a handler. Every handler reads its arguments from the
 * StackObject stack, last argument nearest __esp and the instance deepest. It frees object slots,
 * invokes the method and then shapes the stack by return kind. Void methods return the instance
 * slot. Int and bool results are stored inline, with bools as 1 or 0. Object results go through
 * PushObject, unwrapping cross-binding adaptors where the handler checks for them.
 */
namespace ILRuntime.Runtime.Generated {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Enviorment = ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    
    // !!! 这是有效的机械生成代码
    // 一个将新类型注册到CLR中的类
    // 通常应用程序不需要使用此类
    partial class LiLianManager_Binding
    {
        private static Enviorment.CLRRedirectionDelegate redirectionSlot0;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot1;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot2;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot3;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot4;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot5;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot6;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot7;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot8;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot9;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot10;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot11;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot12; 
        /// <summary>
        /// Called with the script AppDomain so that the thirteen LiLianManager methods listed here
        /// are redirected. A method whose name or parameter types differ from the Type[] given here
        /// is not matched by GetMethod.
        /// </summary>
        public unsafe static void Register(Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts matches to members declared on LiLianManager, and Public
            // excludes non-public overloads of the same name.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::LiLianManager);
            // Most entries take a single Int32, so the lookup picks the overload with exactly one
            // int parameter.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckLiLianCanComplete", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckLiLianCanComplete_0);
            args = new Type[]{};
            // The two properties are matched through their getter accessors, get_CacheLiLianMap
            // and get_LastSelectLiLianId, with empty parameter lists.
            method = type.GetMethod("get_CacheLiLianMap", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CacheLiLianMap_1);
            args = new Type[]{};
            method = type.GetMethod("get_LastSelectLiLianId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LastSelectLiLianId_2);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetLiLianFightId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLiLianFightId_3);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckLiLianInTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckLiLianInTime_4);
            args = new Type[]{};
            method = type.GetMethod("CleanLastLiLianBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CleanLastLiLianBattle_5);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("GetUILiLianServerDataList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetUILiLianServerDataList_6);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("CheckLiLianInTimeStatus", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckLiLianInTimeStatus_7);
            args = new Type[]{typeof(global::LiLianServerData)};
            // GetLiLianUITimeStr and HasLiLianIsNew are matched by their single LiLianServerData
            // parameter.
            method = type.GetMethod("GetLiLianUITimeStr", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetLiLianUITimeStr_8);
            args = new Type[]{typeof(global::LiLianServerData)};
            method = type.GetMethod("HasLiLianIsNew", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HasLiLianIsNew_9);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("UpdateSelfDataNext", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateSelfDataNext_10);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("UpdateMapData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateMapData_11);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("SetLastLiLianBattle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetLastLiLianBattle_12);
            
            
        }
        
        /// <summary>
        /// Reads CacheLiLianMap. Only the receiver is on the stack, so the returned object replaces
        /// it at __esp - 1, and PushObject returns the new stack top just above it.
        /// </summary>
        static unsafe StackObject* get_CacheLiLianMap_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::LiLianManager instance_of_this_method = (global::LiLianManager)typeof(global::LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            var result_of_this_method = instance_of_this_method.CacheLiLianMap;
            object obj_result_of_this_method = result_of_this_method;
            // If the value is an adaptor wrapping a script-side object, the wrapped ILInstance is
            // pushed instead, so script code receives its own object rather than the CLR adaptor
            // around it. A non-adaptor value, including null, falls through to the plain push.
            if (obj_result_of_this_method is Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
        
        /// <summary>
        /// Parameterless void call: the receiver at __esp - 1 is read and freed, and returning
        /// __ret pops it without pushing anything.
        /// </summary>
        static unsafe StackObject* CleanLastLiLianBattle_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::LiLianManager instance_of_this_method = (global::LiLianManager)typeof(global::LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.CleanLastLiLianBattle();
            
            return __ret;
        }

        /// <summary>
        /// The LiLianServerData argument is at __esp - 1 and the instance at __esp - 2. The
        /// resulting string is pushed into the instance slot as an object through PushObject.
        /// </summary>
        static unsafe StackObject* GetLiLianUITimeStr_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An object argument, so its slot is freed after reading, like the instance slot below
            // it.
            global::LiLianServerData battleData = (global::LiLianServerData)typeof(global::LiLianServerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::LiLianManager instance_of_this_method = (global::LiLianManager)typeof(global::LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            var result_of_this_method = instance_of_this_method.GetLiLianUITimeStr(battleData);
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
    unsafe partial class LiLianManager_Binding
    {
        /// <summary>
        /// Handles a bool method taking one int. The int at __esp - 1 is read inline and not freed.
        /// Only the instance slot at __esp - 2 holds a managed reference to free.
        /// </summary>
        static StackObject* CheckLiLianCanComplete_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckLiLianCanComplete(@_type);

            // The interpreter keeps bools as Integer slots. A true result is written as 1 and
            // false as 0, in the old instance slot, and returning __ret + 1 leaves one value on
            // top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Getter handler: the int result overwrites the single receiver slot, and the stack top
        /// ends one slot above it.
        /// </summary>
        static StackObject* get_LastSelectLiLianId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LastSelectLiLianId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The int liLianId is read inline from __esp - 1. The int result is written into the
        /// instance slot at __esp - 2, so two slots in become one slot out.
        /// </summary>
        static StackObject* GetLiLianFightId_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @liLianId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetLiLianFightId(@liLianId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same shape as CheckLiLianCanComplete_0: one int in, bool out as 1 or 0 in the instance
        /// slot.
        /// </summary>
        static StackObject* CheckLiLianInTime_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @staticID = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckLiLianInTime(@staticID);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Takes an int order id and returns an object result through PushObject into the instance
        /// slot. Unlike get_CacheLiLianMap_1, false is passed explicitly to PushObject's last
        /// parameter.
        /// </summary>
        static StackObject* GetUILiLianServerDataList_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @customOrderId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetUILiLianServerDataList(@customOrderId);

            object obj_result_of_this_method = result_of_this_method;
            // Adaptor results are unwrapped to their ILInstance before pushing, so interpreted
            // code sees its own instance. Any other value is pushed as is.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Takes an int and returns an int, which is written inline into the instance slot. The
        /// handler does not restrict or check its range.
        /// </summary>
        static StackObject* CheckLiLianInTimeStatus_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @staticID = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckLiLianInTimeStatus(@staticID);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Both stack slots hold objects here: the LiLianServerData at __esp - 1 and the instance
        /// at __esp - 2, and both are freed. The bool result is then written back as 1 or 0.
        /// </summary>
        static StackObject* HasLiLianIsNew_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            LiLianServerData @liLianServerData = (LiLianServerData)typeof(LiLianServerData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HasLiLianIsNew(@liLianServerData);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The int liLianId is read inline. The bool result is stored as 1 or 0 at __esp - 2, and
        /// the stack top ends just above it.
        /// </summary>
        static StackObject* UpdateSelfDataNext_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @liLianId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.UpdateSelfDataNext(@liLianId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Void method with one int: only the instance slot is freed, and returning __ret pops both
        /// slots.
        /// </summary>
        static StackObject* UpdateMapData_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @liLianId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateMapData(@liLianId);

            return __ret;
        }

        /// <summary>
        /// Same two-slot void shape as UpdateMapData_11: the int is read inline, the instance is
        /// read and freed, and nothing is pushed after SetLastLiLianBattle runs.
        /// </summary>
        static StackObject* SetLastLiLianBattle_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @liLianId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            LiLianManager instance_of_this_method = (LiLianManager)typeof(LiLianManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetLastLiLianBattle(@liLianId);

            return __ret;
        }
    }
}
