/*
 * Redirects three FightCamManager members for interpreted code: the CameraPos getter and two
 * animation methods that each take a Vector3, a float time and a TweenCallback. Register binds
 * each member by name and exact signature to a handler. Each handler reads the arguments from the
 * top of the interpreter stack downward, last argument first, frees the object slots and then
 * calls the real instance. The getter pushes its Vector3 result back; the animation handlers push
 * nothing.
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

    internal partial class FightCamManager_Binding
    {
        public FightCamManager_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            Type[] argsType;
            Type type = typeof(global::FightCamManager);
            argsType = new Type[0];
            // A property is looked up through its accessor name, get_CameraPos, with no
            // parameters.
            method = type.GetMethod("get_CameraPos", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, get_CameraPos_0);
            // Both animation methods share this signature, so the same three types are given again
            // for each lookup.
            argsType = new Type[] { typeof(global::UnityEngine.Vector3), typeof(System.Single), typeof(global::DG.Tweening.TweenCallback) };
            method = type.GetMethod("PlayCameraPosAnim", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, PlayCameraPosAnim_1);
            argsType = new Type[] { typeof(global::UnityEngine.Vector3), typeof(System.Single), typeof(global::DG.Tweening.TweenCallback) };
            method = type.GetMethod("PlayCameraElurAnim", flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, PlayCameraElurAnim_2);

        }



        static unsafe StackObject* get_CameraPos_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Only the instance occupies a slot, so the result overwrites it at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::FightCamManager instance_of_this_method = (global::FightCamManager)typeof(global::FightCamManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CameraPos;

            // The Vector3 is boxed and stored through the managed stack. PushObject returns the
            // slot after the result as the new stack top.
            object obj_result_of_this_method = result_of_this_method;
            return ILIntepreter.PushObject(__ret, __mStack, obj_result_of_this_method);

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
    unsafe partial class FightCamManager_Binding
    {
        static StackObject* PlayCameraPosAnim_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Four slots are used: the instance at esp-4, _pos at esp-3, _time at esp-2 and
            // _callBack at esp-1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DG.Tweening.TweenCallback @_callBack = (DG.Tweening.TweenCallback)typeof(DG.Tweening.TweenCallback).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The float travels in the slot's integer Value field. Taking its address and reading
            // it as a float reinterprets the same 32 bits, so 1.5f comes back as exactly 1.5. The
            // slot holds no managed object, so it is not freed.
            System.Single @_time = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // Vector3 is read as a boxed object from the managed stack and unboxed by the cast.
            UnityEngine.Vector3 @_pos = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            FightCamManager instance_of_this_method = (FightCamManager)typeof(FightCamManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayCameraPosAnim(@_pos, @_time, @_callBack);

            // Returning the instance slot discards all four arguments. Nothing is pushed because
            // the method returns void.
            return __ret;
        }

        static StackObject* PlayCameraElurAnim_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Same layout as PlayCameraPosAnim_1, with _elur in place of _pos at esp-3.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            DG.Tweening.TweenCallback @_callBack = (DG.Tweening.TweenCallback)typeof(DG.Tweening.TweenCallback).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Single @_time = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            UnityEngine.Vector3 @_elur = (UnityEngine.Vector3)typeof(UnityEngine.Vector3).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            FightCamManager instance_of_this_method = (FightCamManager)typeof(FightCamManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayCameraElurAnim(@_elur, @_time, @_callBack);

            return __ret;
        }
    }
}
