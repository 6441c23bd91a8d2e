/*
 * Lets interpreted script code call eight SceneMgr instance methods and three SceneMgr property
 * getters as direct CLR calls instead of going through reflection. Register finds each member by
 * name and exact parameter types and ties it to a static handler. Each handler reads the call's
 * values off the interpreter stack, starting with the last argument and ending with the SceneMgr
 * instance, which sits deepest. It converts them to CLR values, releases object slots with Free,
 * and makes the real call. Void handlers then return the instance's slot as the new top, which
 * drops every argument; handlers with a result write it into that slot and return the slot after
 * it.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class SceneMgr_Binding
    {
        /// <summary>
        /// Has to run on the AppDomain for any of the handlers below to take the place of the
        /// reflective calls.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Read as BindingFlags, 30 combines DeclaredOnly, Instance, Static and Public, and has
            // no IgnoreCase. Lookups therefore find only public members declared on SceneMgr
            // itself, not inherited or non-public ones, and names must match case exactly.
            BindingFlags flag = (BindingFlags)(30);
            MethodBase method;
            Type[] args;
            Type type = typeof(SceneMgr);
            // GetMethod picks the overload by this array, so it must list the parameter types
            // exactly and in declaration order. If SceneMgr's signature changes, GetMethod returns
            // null for it.
            args = new Type[]{typeof(System.String), typeof(SceneMgr.SceneType), typeof(SceneMgr.TransitionType), typeof(System.Action), typeof(System.String), typeof(System.Action), typeof(System.Action), typeof(System.Boolean)};
            method = type.GetMethod("ChangeSceneAsync", flag, null, args, null);
            // The handler's numeric suffix follows registration order and has no other meaning.
            app.RegisterCLRMethodRedirection(method, ChangeSceneAsync_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("LoadPokemonSceneModel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadPokemonSceneModel_1);
            args = new Type[]{};
            method = type.GetMethod("HideSceneModel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, HideSceneModel_2);
            args = new Type[]{};
            // A property getter is looked up by its accessor name, get_ plus the property name,
            // with an empty parameter list.
            method = type.GetMethod("get_CurrentSceneType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentSceneType_3);
            args = new Type[]{};
            method = type.GetMethod("LoadReadyBattleSccene", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadReadyBattleSccene_4);
            args = new Type[]{};
            method = type.GetMethod("get_CurrentScene", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentScene_5);
            args = new Type[]{};
            method = type.GetMethod("get_CurrentProgress", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_CurrentProgress_6);
            args = new Type[]{typeof(System.Single)};
            method = type.GetMethod("UpdateProgress", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UpdateProgress_7);
            args = new Type[]{};
            method = type.GetMethod("ReadyBattleSceneBackMainCity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadyBattleSceneBackMainCity_8);
            args = new Type[]{typeof(UnityEngine.GameObject)};
            method = type.GetMethod("LoadPokemonSceneUnit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadPokemonSceneUnit_9);
            args = new Type[]{};
            method = type.GetMethod("SetFirstEnterLoginAfterSceneFlag", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetFirstEnterLoginAfterSceneFlag_10);
        }


        /// <summary>
        /// The only stack slot this parameterless call uses is the instance at esp-1, so __ret and
        /// the instance slot are the same.
        /// </summary>
        static StackObject* HideSceneModel_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, resolving object references through __mStack, and
            // CheckCLRTypes adapts the value to SceneMgr before the cast. A null instance would
            // make the call below throw NullReferenceException.
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot can be freed before the call because its value already sits in a local;
            // freeing releases what the slot held in __mStack.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.HideSceneModel();

            // Nothing is pushed for a void method, so returning __ret pops the instance slot.
            return __ret;
        }

        /// <summary>
        /// Same slot layout as HideSceneModel_2, but this one leaves the property value on the
        /// stack.
        /// </summary>
        static StackObject* get_CurrentSceneType_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentSceneType;

            // PushObject writes the value into the slot the instance occupied and returns the slot
            // after it as the new top. One slot goes in (the instance) and one comes out (the
            // result).
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same one-slot, void shape as HideSceneModel_2.
        /// </summary>
        static StackObject* LoadReadyBattleSccene_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LoadReadyBattleSccene();

            return __ret;
        }

        /// <summary>
        /// Same shape as get_CurrentSceneType_3; the CurrentScene value is pushed with PushObject
        /// into the instance's slot.
        /// </summary>
        static StackObject* get_CurrentScene_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentScene;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same one-slot, void shape as HideSceneModel_2.
        /// </summary>
        static StackObject* ReadyBattleSceneBackMainCity_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ReadyBattleSceneBackMainCity();

            return __ret;
        }

        /// <summary>
        /// The call uses two slots: esp-1 holds the GameObject argument and esp-2 the instance.
        /// __ret points at the deeper slot, so returning it pops both.
        /// </summary>
        static StackObject* LoadPokemonSceneUnit_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The argument is read first because it sits on top; the instance sits below it.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            UnityEngine.GameObject go;
            go = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // A null go is passed on unchanged; only a null instance is sure to throw here.
            instance_of_this_method.LoadPokemonSceneUnit(go);

            return __ret;
        }

        /// <summary>
        /// Same one-slot, void shape as HideSceneModel_2.
        /// </summary>
        static StackObject* SetFirstEnterLoginAfterSceneFlag_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetFirstEnterLoginAfterSceneFlag();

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
    unsafe partial class SceneMgr_Binding
    {
        /// <summary>
        /// The call uses nine slots: eight arguments plus the instance. Tracing it, esp-1 holds
        /// _block (the last parameter), esp-8 holds sceneName (the first) and esp-9 holds the
        /// instance, which is also __ret. Returning __ret therefore removes all nine.
        /// </summary>
        static StackObject* ChangeSceneAsync_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 9);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool is stored inline in the slot's Value and reads as true only when Value is
            // exactly 1. It holds no entry in __mStack, so no Free follows it.
            System.Boolean @_block = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // Each reference-typed argument follows the instance's pattern: ToObject, then
            // CheckCLRTypes and the cast, then Free on its slot.
            System.Action @_loadingFinish = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Action @_audioFunc = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.String @_loading_title_name = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            System.Action @_beforeFunc = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 6);
            // Both enum arguments are read like references; CheckCLRTypes turns the stored value
            // into the SceneMgr enum type before the cast.
            SceneMgr.TransitionType @_transit = (SceneMgr.TransitionType)typeof(SceneMgr.TransitionType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 7);
            SceneMgr.SceneType @sceneType = (SceneMgr.SceneType)typeof(SceneMgr.SceneType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 8);
            System.String @sceneName = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 9);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The locals go back in declared parameter order, which reverses the top-down order
            // they were read in.
            instance_of_this_method.ChangeSceneAsync(@sceneName, @sceneType, @_transit, @_beforeFunc, @_loading_title_name, @_audioFunc, @_loadingFinish, @_block);

            return __ret;
        }

        /// <summary>
        /// The call uses two slots. For LoadPokemonSceneModel(3), esp-1's Value holds 3 and esp-2
        /// holds the instance, which is also __ret.
        /// </summary>
        static StackObject* LoadPokemonSceneModel_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int lives inline in Value, so it is read directly and its slot is not freed.
            System.Int32 @_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LoadPokemonSceneModel(@_type);

            return __ret;
        }

        /// <summary>
        /// Same one-slot layout as the other getters, but the float result is written without
        /// boxing.
        /// </summary>
        static StackObject* get_CurrentProgress_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CurrentProgress;

            // The slot is tagged Float and its Value field receives the float's raw 32 bits. A
            // progress of 0.75f is therefore stored bit for bit and read back the same way by the
            // interpreter.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves the float as the single item that replaces the instance,
            // which matches what PushObject does for object results.
            return __ret + 1;
        }

        /// <summary>
        /// The call uses two slots: the float argument at esp-1 and the instance at esp-2, which is
        /// also __ret.
        /// </summary>
        static StackObject* UpdateProgress_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The float is read by reinterpreting Value's bits, the reverse of the write in
            // get_CurrentProgress_6; no Free is needed for an inline value.
            System.Single @_progress = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            SceneMgr instance_of_this_method = (SceneMgr)typeof(SceneMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UpdateProgress(@_progress);

            return __ret;
        }
    }
}
