/*
 * Binds methods of AssetResourcesMgr to the ILRuntime interpreter, so that interpreted script code
 * calling them runs a direct static handler instead of a reflective invoke. Register finds each
 * target method by name and exact parameter types and pairs it with one handler; the two partial
 * halves of the class together supply every handler it names. Each handler reads its arguments off
 * the interpreter's evaluation stack from the top down, last argument first and receiver last. It
 * converts them to CLR values, frees their managed-stack slots, calls the real method, and then
 * either pushes the result or returns the lowered stack pointer. The handlers keep no state of
 * their own; everything they touch comes in through the interpreter, stack pointer and managed
 * stack passed to them.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Enviorment;

    internal partial class AssetResourcesMgr_Binding
    {
        /// <summary>
        /// Wires each handler into the given AppDomain through RegisterCLRMethodRedirection, so
        /// that a script call to the matching AssetResourcesMgr method is routed to the handler.
        /// The same flag, method, args and type locals are reused for every entry, so each block
        /// must assign args fresh before its GetMethod call.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag;
            // DeclaredOnly limits the search to members declared on AssetResourcesMgr itself, so a
            // method inherited from a base class would not be found here. Instance and Static are
            // both set because the list mixes instance methods with the static
            // CheckAndSettingYinying.
            flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.DeclaredOnly;
            System.Reflection.MethodBase method;
            Type[] args;
            Type type;
            type = typeof(AssetResourcesMgr);
            // With a null binder and an explicit Type array, GetMethod matches only a method whose
            // parameter types equal these exactly and in this order. For example, (string, bool)
            // selects LoadUIPrefab(string, bool); swapping the two entries would match nothing.
            args = new Type[2];
            args[0] = typeof(System.String);
            args[1] = typeof(System.Boolean);
            method = type.GetMethod("LoadUIPrefab", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadUIPrefab_0);
            args = new Type[3];
            args[0] = typeof(System.String);
            args[1] = typeof(System.Boolean);
            args[2] = typeof(System.Boolean);
            method = type.GetMethod("LoadUIGameObject", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadUIGameObject_1);
            // An empty Type array selects the parameterless form of the named method.
            args = new Type[0];
            method = type.GetMethod("ClearUnloadCache", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearUnloadCache_2);
            args = new Type[0];
            method = type.GetMethod("ClearEmtryHangingPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearEmtryHangingPoint_3);
            args = new Type[1];
            args[0] = typeof(System.String);
            method = type.GetMethod("LoadEffectObject", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadEffectObject_4);
            args = new Type[3];
            args[0] = typeof(System.String);
            args[1] = typeof(System.Boolean);
            args[2] = typeof(System.Boolean);
            method = type.GetMethod("LoadModelGame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadModelGame_5);
            args = new Type[1];
            args[0] = typeof(UnityEngine.GameObject);
            method = type.GetMethod("AddAlreadyLoadModel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddAlreadyLoadModel_6);
            args = new Type[1];
            args[0] = typeof(UnityEngine.GameObject);
            method = type.GetMethod("LoadResourceInitialGameject", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadResourceInitialGameject_7);
            args = new Type[1];
            args[0] = typeof(UnityEngine.GameObject);
            // This target is static, which its handler reflects by reading no receiver from the
            // stack.
            method = type.GetMethod("CheckAndSettingYinying", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckAndSettingYinying_8);
            args = new Type[1];
            args[0] = typeof(System.String);
            method = type.GetMethod("LoadAnimSync", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadAnimSync_9);
            args = new Type[2];
            args[0] = typeof(System.String);
            args[1] = typeof(UnityEngine.Transform);
            method = type.GetMethod("AddEmtryHangingPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddEmtryHangingPoint_10);
            // The delegate type in slot 1 has to be the exact closed generic Action<GameObject,
            // object>; a different delegate type with the same shape would not match.
            args = new Type[4];
            args[0] = typeof(System.String);
            args[1] = typeof(System.Action<UnityEngine.GameObject, System.Object>);
            args[2] = typeof(System.Object);
            args[3] = typeof(System.Boolean);
            method = type.GetMethod("LoadModelAsync", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadModelAsync_11);
            args = new Type[1];
            args[0] = typeof(System.String);
            method = type.GetMethod("GetEmtryHandingPoint", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetEmtryHandingPoint_12);
            args = new Type[1];
            args[0] = typeof(System.String);
            method = type.GetMethod("UnloadUIPrefab", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UnloadUIPrefab_13);
            args = new Type[0];
            method = type.GetMethod("GetUserIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetUserIcon_14);
            args = new Type[0];
            method = type.GetMethod("ClearSprites", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ClearSprites_15);
        }


        /// <summary>
        /// Pattern for a void instance method with no arguments: the stack holds only the receiver.
        /// The handler reads the receiver, frees it, calls the method and pushes nothing.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* ClearUnloadCache_2(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // __ret points at the lowest slot this call consumed, here the receiver at esp-1.
            // Returning it unchanged pops the receiver and leaves no result behind, which is what
            // the caller expects from a void method.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject turns the stack slot into a CLR object, and CheckCLRTypes
            // adapts it to AssetResourcesMgr before the cast.
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the managed-stack entry behind this slot so the interpreter no longer holds
            // the reference once the value sits in a local.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearUnloadCache();

            return __ret;
        }

        /// <summary>
        /// Same shape as ClearUnloadCache_2: the receiver is the only stack slot and nothing is
        /// pushed back.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* ClearEmtryHangingPoint_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearEmtryHangingPoint();

            return __ret;
        }

        /// <summary>
        /// Two slots are consumed: the path string on top at esp-1 and the receiver beneath it at
        /// esp-2. The returned object takes the receiver's slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* LoadEffectObject_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            // Arguments are pushed left to right, so the last parameter lies nearest the top of
            // the stack and is read first.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String path = (System.String) typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoadEffectObject(path);

            // PushObject stores the result in __mStack at the __ret slot and returns the pointer
            // just past it, so the caller sees exactly one value where the receiver and the
            // argument were.
            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Instance call with one GameObject argument and no return value. Returning __ret (esp-2)
        /// pops both the argument and the receiver.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AddAlreadyLoadModel_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject _gameObj = (UnityEngine.GameObject) typeof(UnityEngine.GameObject).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddAlreadyLoadModel(_gameObj);

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout as AddAlreadyLoadModel_6, but the method's return value is pushed
        /// back over the receiver slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* LoadResourceInitialGameject_7(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject _gameobj = (UnityEngine.GameObject) typeof(UnityEngine.GameObject).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoadResourceInitialGameject(_gameobj);

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Handler for the static method: no receiver was pushed, so the single GameObject argument
        /// is the only slot and __ret is esp-1.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* CheckAndSettingYinying_8(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject _gameobj = (UnityEngine.GameObject) typeof(UnityEngine.GameObject).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Called through the type name, since no instance was read from the stack.
            AssetResourcesMgr.CheckAndSettingYinying(_gameobj);

            return __ret;
        }

        /// <summary>
        /// Two slots: path at esp-1, receiver at esp-2. Unlike the earlier value-returning
        /// handlers, this one checks the result for a cross-binding adaptor before pushing it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* LoadAnimSync_9(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String path = (System.String) typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoadAnimSync(path);

            object obj_result_of_this_method = result_of_this_method;
            // When the returned object is a CrossBindingAdaptorType wrapping a script-side
            // instance, that inner ILInstance is pushed instead of the adaptor, so interpreted
            // code gets its own object back. Any other result, null included, falls through to the
            // plain push below.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType) obj_result_of_this_method).ILInstance, false);
            }

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Three slots, read top down: trans at esp-1, name at esp-2, receiver at esp-3. The call
        /// then passes them in declared order, name before trans, which is the reverse of the read
        /// order.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* AddEmtryHangingPoint_10(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            UnityEngine.Transform trans = (UnityEngine.Transform) typeof(UnityEngine.Transform).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            System.String name = (System.String) typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddEmtryHangingPoint(name, trans);

            return __ret;
        }

        /// <summary>
        /// Two slots: name on top and receiver below. The result goes through the same adaptor
        /// check as LoadAnimSync_9.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetEmtryHandingPoint_12(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String name = (System.String) typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetEmtryHandingPoint(name);

            object obj_result_of_this_method = result_of_this_method;
            // Unwraps an adaptor to its ILInstance so script code receives the interpreted object
            // rather than the CLR-side wrapper.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType) obj_result_of_this_method).ILInstance, false);
            }

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Void instance call with one string argument; returning __ret (esp-2) pops the argument
        /// and the receiver together.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* UnloadUIPrefab_13(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            System.String _path = (System.String) typeof(System.String).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UnloadUIPrefab(_path);

            return __ret;
        }

        /// <summary>
        /// Receiver-only call that returns a value: __ret is esp-1, so the result replaces the
        /// receiver in the same slot.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* GetUserIcon_14(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetUserIcon();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same receiver-only, void shape as ClearUnloadCache_2.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* ClearSprites_15(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr) typeof(AssetResourcesMgr).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ClearSprites();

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
    unsafe partial class AssetResourcesMgr_Binding
    {
        /// <summary>
        /// Three slots: autoUnload at esp-1, _name at esp-2, receiver at esp-3. The result is
        /// pushed over the receiver slot.
        /// </summary>
        static StackObject* LoadUIPrefab_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool travels inline in the slot's Value field, not in __mStack, so no Free is
            // needed. It reads as true only when Value is exactly 1; 0 or any other number reads
            // as false.
            System.Boolean @autoUnload = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @_name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The string is a managed object held in __mStack, so its slot is freed here, unlike
            // the inline bool above.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr)typeof(AssetResourcesMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoadUIPrefab(@_name, @autoUnload);

            // This call leaves out PushObject's trailing argument, which the handlers in the first
            // part pass explicitly.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Four slots, top down: autoUnload at esp-1, _instance at esp-2, _name at esp-3, receiver
        /// at esp-4. Both bools are read inline before the string and the receiver are converted
        /// and freed.
        /// </summary>
        static StackObject* LoadUIGameObject_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @autoUnload = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Read as an inline bool in the same way as autoUnload: true only when Value is 1.
            System.Boolean @_instance = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @_name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr)typeof(AssetResourcesMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order (_name, _instance, autoUnload), the
            // reverse of how they were read off the stack.
            var result_of_this_method = instance_of_this_method.LoadUIGameObject(@_name, @_instance, @autoUnload);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same four-slot layout as LoadUIGameObject_1, with modeName in place of _name at esp-3.
        /// </summary>
        static StackObject* LoadModelGame_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @autoUnload = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Boolean @_instance = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @modeName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr)typeof(AssetResourcesMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoadModelGame(@modeName, @_instance, @autoUnload);

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Five slots, top down: _instance at esp-1, _paras at esp-2, callBack at esp-3,
        /// assetBundleName at esp-4, receiver at esp-5. The method returns nothing, so returning
        /// __ret (esp-5) pops all five.
        /// </summary>
        static StackObject* LoadModelAsync_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Only _instance is an inline bool; the other three arguments are managed objects and
            // each has its slot freed after conversion.
            System.Boolean @_instance = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // _paras is typed as object, so CheckCLRTypes against System.Object passes whatever
            // ToObject produced through to the cast.
            System.Object @_paras = (System.Object)typeof(System.Object).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The callback comes off the stack as a CLR delegate of the exact Action<GameObject,
            // object> type that Register used to select LoadModelAsync.
            System.Action<UnityEngine.GameObject, System.Object> @callBack = (System.Action<UnityEngine.GameObject, System.Object>)typeof(System.Action<UnityEngine.GameObject, System.Object>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.String @assetBundleName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            AssetResourcesMgr instance_of_this_method = (AssetResourcesMgr)typeof(AssetResourcesMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The handler returns as soon as LoadModelAsync itself returns; it does not wait for
            // the callback to run.
            instance_of_this_method.LoadModelAsync(@assetBundleName, @callBack, @_paras, @_instance);

            return __ret;
        }
    }
}
