/*
 * Lets interpreted ILRuntime code call the host PlayFlyAnim type directly instead of going through
 * reflection. Register looks up three methods and ten fields by name and exact parameter types. It
 * hands the AppDomain a redirection delegate for each method and a getter/setter pair for each
 * field. Each redirection reads its arguments off the interpreter stack from the top down: the
 * last argument comes first and the instance last. It frees the slots that hold references, calls
 * the real method and returns the lowest consumed slot as the new stack top. The field accessors
 * cast the boxed object and value directly.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class PlayFlyAnim_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits matching to members declared on PlayFlyAnim itself, so inherited
            // members are not found. Static and Instance together let one flag set match either
            // kind.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(PlayFlyAnim);
            args = new Type[]{};
            // The empty Type array selects the parameterless overload. GetMethod returns null when
            // no public member matches these exact types.
            method = type.GetMethod("LastFrame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LastFrame_0);
            args = new Type[]{typeof(global::System.Action)};
            method = type.GetMethod("PlayHideAnim", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayHideAnim_1);

            // The parameter order here must match the real signature exactly, a bool followed by
            // an Action, or the lookup finds nothing.
            args = new Type[]{typeof(bool), typeof(global::System.Action)};
            method = type.GetMethod("PlayAnim", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, PlayAnim_2);

            // Fields use the same flags. From then on, reads and writes from interpreted code go
            // through the delegates registered below rather than through reflection.
            field = type.GetField("initOffset", flag);
            app.RegisterCLRFieldGetter(field, get_initOffset_0);
            app.RegisterCLRFieldSetter(field, set_initOffset_0);
            field = type.GetField("middleOffset", flag);
            app.RegisterCLRFieldGetter(field, get_middleOffset_1);
            app.RegisterCLRFieldSetter(field, set_middleOffset_1);
            field = type.GetField("initTime", flag);
            app.RegisterCLRFieldGetter(field, get_initTime_2);
            app.RegisterCLRFieldSetter(field, set_initTime_2);
            field = type.GetField("middleTime", flag);
            app.RegisterCLRFieldGetter(field, get_middleTime_3);
            app.RegisterCLRFieldSetter(field, set_middleTime_3);
            field = type.GetField("flyType", flag);
            app.RegisterCLRFieldGetter(field, get_flyType_4);
            app.RegisterCLRFieldSetter(field, set_flyType_4);
            field = type.GetField("isPlayAudio", flag);
            app.RegisterCLRFieldGetter(field, get_isPlayAudio_5);
            app.RegisterCLRFieldSetter(field, set_isPlayAudio_5);
            field = type.GetField("initCurveType", flag);
            app.RegisterCLRFieldGetter(field, get_initCurveType_6);
            app.RegisterCLRFieldSetter(field, set_initCurveType_6);
            field = type.GetField("middleCurveType", flag);
            app.RegisterCLRFieldGetter(field, get_middleCurveType_7);
            app.RegisterCLRFieldSetter(field, set_middleCurveType_7);
            field = type.GetField("isHaveCloseBtn", flag);
            app.RegisterCLRFieldGetter(field, get_isHaveCloseBtn_8);
            app.RegisterCLRFieldSetter(field, set_isHaveCloseBtn_8);
            field = type.GetField("objRotate", flag);
            app.RegisterCLRFieldGetter(field, get_objRotate_9);
            app.RegisterCLRFieldSetter(field, set_objRotate_9);


        }



        /// <summary>
        /// LastFrame takes no arguments, so the instance is the only slot, at esp-1. Returning that
        /// same slot as __ret pops it, and since the method is void nothing is written there.
        /// </summary>
        static StackObject* LastFrame_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject resolves the slot into an object, looking managed references up in
            // __mStack. CheckCLRTypes converts it to the CLR type before the cast.
            PlayFlyAnim instance_of_this_method = (PlayFlyAnim)typeof(PlayFlyAnim).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed only after its value has been read out, since ToObject depends on
            // its contents.
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LastFrame();

            return __ret;
        }

        /// <summary>
        /// The stack holds two slots: the instance at esp-2 and the Action at esp-1. Returning
        /// esp-2 pops both, and nothing is pushed because PlayHideAnim is void.
        /// </summary>
        static StackObject* PlayHideAnim_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::System.Action @complete = (global::System.Action)typeof(global::System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance sits below all arguments, so it is always read last.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            PlayFlyAnim instance_of_this_method = (PlayFlyAnim)typeof(PlayFlyAnim).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.PlayHideAnim(complete);

            return __ret;
        }


        /// <summary>
        /// Getters box the field value into object. Setters unbox with an exact cast, so v must
        /// already be the field's exact type. For example, a boxed double passed for initOffset
        /// throws InvalidCastException, while a boxed float succeeds.
        /// </summary>
        static object get_initOffset_0(ref object o)
        {
            return ((PlayFlyAnim)o).initOffset;
        }
        static void set_initOffset_0(ref object o, object v)
        {
            ((PlayFlyAnim)o).initOffset = (System.Single)v;
        }
        static object get_middleOffset_1(ref object o)
        {
            return ((PlayFlyAnim)o).middleOffset;
        }
        static void set_middleOffset_1(ref object o, object v)
        {
            ((PlayFlyAnim)o).middleOffset = (System.Single)v;
        }
        static object get_initTime_2(ref object o)
        {
            return ((PlayFlyAnim)o).initTime;
        }
        static void set_initTime_2(ref object o, object v)
        {
            ((PlayFlyAnim)o).initTime = (System.Single)v;
        }
        static object get_middleTime_3(ref object o)
        {
            return ((PlayFlyAnim)o).middleTime;
        }
        static void set_middleTime_3(ref object o, object v)
        {
            ((PlayFlyAnim)o).middleTime = (System.Single)v;
        }
        static object get_flyType_4(ref object o)
        {
            return ((PlayFlyAnim)o).flyType;
        }
        /// <summary>
        /// FlyType is an enum nested in PlayFlyAnim. The CLR also allows unboxing a boxed value of
        /// the enum's underlying integer type into it.
        /// </summary>
        static void set_flyType_4(ref object o, object v)
        {
            ((PlayFlyAnim)o).flyType = (PlayFlyAnim.FlyType)v;
        }
        static object get_isPlayAudio_5(ref object o)
        {
            return ((PlayFlyAnim)o).isPlayAudio;
        }
        static void set_isPlayAudio_5(ref object o, object v)
        {
            ((PlayFlyAnim)o).isPlayAudio = (System.Boolean)v;
        }
        static object get_initCurveType_6(ref object o)
        {
            return ((PlayFlyAnim)o).initCurveType;
        }
        /// <summary>
        /// Ease is the DOTween easing enum, and the same unboxing rule applies as for flyType.
        /// </summary>
        static void set_initCurveType_6(ref object o, object v)
        {
            ((PlayFlyAnim)o).initCurveType = (global::DG.Tweening.Ease)v;
        }
        static object get_middleCurveType_7(ref object o)
        {
            return ((PlayFlyAnim)o).middleCurveType;
        }
        static void set_middleCurveType_7(ref object o, object v)
        {
            ((PlayFlyAnim)o).middleCurveType = (global::DG.Tweening.Ease)v;
        }
        static object get_isHaveCloseBtn_8(ref object o)
        {
            return ((PlayFlyAnim)o).isHaveCloseBtn;
        }
        static void set_isHaveCloseBtn_8(ref object o, object v)
        {
            ((PlayFlyAnim)o).isHaveCloseBtn = (System.Boolean)v;
        }
        static object get_objRotate_9(ref object o)
        {
            return ((PlayFlyAnim)o).objRotate;
        }
        /// <summary>
        /// objRotate is a reference type, so this is a plain reference cast and a null v is stored
        /// as null.
        /// </summary>
        static void set_objRotate_9(ref object o, object v)
        {
            ((PlayFlyAnim)o).objRotate = (global::UnityEngine.Transform)v;
        }

        /// <summary>
        /// The stack holds three slots: the instance at esp-3, playVoice at esp-2 and _action at
        /// esp-1. Returning esp-3 pops all three.
        /// </summary>
        static StackObject* PlayAnim_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action @_action = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The bool is stored inline as an integer, and only a Value of exactly 1 reads as
            // true. For example, 0 gives false. The slot is not freed because it holds no managed
            // reference.
            System.Boolean @playVoice = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            PlayFlyAnim instance_of_this_method = (PlayFlyAnim)typeof(PlayFlyAnim).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order even though they were read from the stack
            // in reverse.
            instance_of_this_method.PlayAnim(@playVoice, @_action);

            return __ret;
        }
    }
}
