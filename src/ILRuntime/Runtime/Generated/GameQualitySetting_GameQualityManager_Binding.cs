/*
 * Exposes a group of static methods and two static fields of GameQualitySetting.GameQualityManager
 * to interpreted code. Register resolves twelve methods by name and exact parameter list, and two
 * fields by name. It maps each method to a stack handler and each field to a getter and setter
 * pair, with the handlers split across two partial declarations of the class. Every target is
 * static, so no handler reads an instance slot. Zero-argument calls write their result at esp
 * itself, and calls with int or bool arguments read each slot's raw Value directly, without object
 * conversion.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameQualitySetting_GameQualityManager_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_GetDeviceWaringLevel_0;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_ReadGraphicSetting_1;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_ReadRealtimeShadowSetting_2;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_CheckDeviceQulity_3;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_SetQuality_4;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_GetDeviceQuality_5;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_SaveRealtimeShadowSetting_6;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_get_Quality_7;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_SaveSoundEffectSetting_8;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_SaveMusicSetting_9;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_SaveBattleCastingSetting_10;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_ReadBattleCastingSetting_11;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate fieldGetter_renderDeviceQuality_0;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate fieldSetter_renderDeviceQuality_0;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate fieldGetter_playBattleCuting_1;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate fieldSetter_playBattleCuting_1;

        public GameQualitySetting_GameQualityManager_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Static is in the flags because every target here is a static member; DeclaredOnly
            // keeps inherited members out of the lookup.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GameQualitySetting.GameQualityManager);
            // An empty Type array selects the parameterless overload; the same pattern is reused
            // for each zero-argument method below.
            args = new Type[] { };
            method = type.GetMethod("GetDeviceWaringLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetDeviceWaringLevel_0);
            args = new Type[] { };
            method = type.GetMethod("ReadGraphicSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadGraphicSetting_1);
            args = new Type[] { };
            method = type.GetMethod("ReadRealtimeShadowSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadRealtimeShadowSetting_2);
            args = new Type[] { };
            method = type.GetMethod("CheckDeviceQulity", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckDeviceQulity_3);
            // SetQuality is matched as (int, bool), and its handler must read the slots in that
            // order, with the bool at the top.
            args = new Type[] { typeof(System.Int32), typeof(System.Boolean) };
            method = type.GetMethod("SetQuality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetQuality_4);
            args = new Type[] { };
            method = type.GetMethod("GetDeviceQuality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetDeviceQuality_5);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("SaveRealtimeShadowSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveRealtimeShadowSetting_6);
            args = new Type[] { };
            // Quality is a property, so its getter is looked up under its accessor name
            // get_Quality and redirected like any method.
            method = type.GetMethod("get_Quality", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Quality_7);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("SaveSoundEffectSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveSoundEffectSetting_8);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("SaveMusicSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveMusicSetting_9);
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("SaveBattleCastingSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SaveBattleCastingSetting_10);
            args = new Type[] { };
            method = type.GetMethod("ReadBattleCastingSetting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReadBattleCastingSetting_11);

            // Fields use the same flags, so each must be public and declared on this type; the
            // getter and setter are registered against the same FieldInfo.
            field = type.GetField("renderDeviceQuality", flag);
            app.RegisterCLRFieldGetter(field, get_renderDeviceQuality_0);
            app.RegisterCLRFieldSetter(field, set_renderDeviceQuality_0);
            field = type.GetField("playBattleCuting", flag);
            app.RegisterCLRFieldGetter(field, get_playBattleCuting_1);
            app.RegisterCLRFieldSetter(field, set_playBattleCuting_1);
        }


        static ILRuntime.Runtime.Stack.StackObject* CheckDeviceQulity_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // There are no arguments and no return value, so __ret equals esp and the stack is
            // left as it was.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            GameQualitySetting.GameQualityManager.CheckDeviceQulity();

            return __ret;
        }


        /// <summary>
        /// o is ignored because the field is static; the current value is returned boxed.
        /// </summary>
        static object get_renderDeviceQuality_0(ref object o)
        {
            return GameQualitySetting.GameQualityManager.renderDeviceQuality;
        }
        /// <summary>
        /// v must hold a value the cast to DeviceQuality accepts, otherwise the assignment throws
        /// before the field changes.
        /// </summary>
        static void set_renderDeviceQuality_0(ref object o, object v)
        {
            GameQualitySetting.GameQualityManager.renderDeviceQuality = (GameQualitySetting.DeviceQuality)v;
        }
        static object get_playBattleCuting_1(ref object o)
        {
            return GameQualitySetting.GameQualityManager.playBattleCuting;
        }
        /// <summary>
        /// Unboxing v to Int32 needs a boxed int exactly; a null v, or a boxed long for example,
        /// makes the cast throw.
        /// </summary>
        static void set_playBattleCuting_1(ref object o, object v)
        {
            GameQualitySetting.GameQualityManager.playBattleCuting = (System.Int32)v;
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
    unsafe partial class GameQualitySetting_GameQualityManager_Binding
    {
        /// <summary>
        /// This is a zero-argument static call. Nothing is popped, the result is written into the
        /// slot at esp, and returning __ret + 1 grows the stack by one.
        /// </summary>
        static StackObject* GetDeviceWaringLevel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = GameQualitySetting.GameQualityManager.GetDeviceWaringLevel();

            // Tagging the slot as Integer and storing the result in Value keeps it inline in the
            // slot; __mStack is not touched.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Same shape as GetDeviceWaringLevel_0: no arguments, and one integer is pushed in place
        /// at esp.
        /// </summary>
        static StackObject* ReadGraphicSetting_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = GameQualitySetting.GameQualityManager.ReadGraphicSetting();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Again no arguments, and the integer result is written at esp and the stack grows by one.
        /// </summary>
        static StackObject* ReadRealtimeShadowSetting_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = GameQualitySetting.GameQualityManager.ReadRealtimeShadowSetting();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* SetQuality_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two argument slots and no result, so the call pops both by returning esp minus 2.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The bool is the last argument, at the top. Only a stored Value of exactly 1 reads as
            // true, so 0 gives false, and so would 2 or any other number.
            System.Boolean @applyExpensiveChanges = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // level is the first argument, one slot deeper. Both primitives are read straight from
            // Value, with no CheckCLRTypes conversion and no Free.
            System.Int32 @level = ptr_of_this_method->Value;

            GameQualitySetting.GameQualityManager.SetQuality(@level, @applyExpensiveChanges);

            return __ret;
        }

        /// <summary>
        /// Another zero-argument reader whose integer result is pushed in place at esp.
        /// </summary>
        static StackObject* GetDeviceQuality_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = GameQualitySetting.GameQualityManager.GetDeviceQuality();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* SaveRealtimeShadowSetting_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One int argument and no result, so the single argument slot is popped by returning
            // esp minus 1.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @realtimeShadow = ptr_of_this_method->Value;

            GameQualitySetting.GameQualityManager.SaveRealtimeShadowSetting(@realtimeShadow);

            return __ret;
        }

        static StackObject* get_Quality_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            // The property is read directly, and its value goes into the slot at esp as an Integer
            // like the method results.
            var result_of_this_method = GameQualitySetting.GameQualityManager.Quality;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// SaveSoundEffectSetting_8, SaveMusicSetting_9 and SaveBattleCastingSetting_10 share one
        /// shape: a single int at esp minus 1 is read from Value, passed on, and popped.
        /// </summary>
        static StackObject* SaveSoundEffectSetting_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            GameQualitySetting.GameQualityManager.SaveSoundEffectSetting(@value);

            return __ret;
        }

        /// <summary>
        /// Same one-int pattern; the music value is forwarded unchanged with no range check here.
        /// </summary>
        static StackObject* SaveMusicSetting_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            GameQualitySetting.GameQualityManager.SaveMusicSetting(@value);

            return __ret;
        }

        /// <summary>
        /// Same one-int pattern for the battle casting setting, whose stored value
        /// ReadBattleCastingSetting_11 below reads back.
        /// </summary>
        static StackObject* SaveBattleCastingSetting_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            GameQualitySetting.GameQualityManager.SaveBattleCastingSetting(@value);

            return __ret;
        }

        /// <summary>
        /// This is the last zero-argument reader, and like the others it pushes its integer result
        /// in place at esp.
        /// </summary>
        static StackObject* ReadBattleCastingSetting_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = GameQualitySetting.GameQualityManager.ReadBattleCastingSetting();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
