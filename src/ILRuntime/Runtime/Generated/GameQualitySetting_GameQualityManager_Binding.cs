using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class GameQualitySetting_GameQualityManager_Binding
    {
        /// <summary>
        /// Only the redirections whose bodies appear in this part are registered with matching
        /// handlers here. The remaining methods referenced by Register must be defined in another
        /// part of this partial class.
        /// </summary>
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
            // Static is included because CheckDeviceQulity and the two fields are static members
            // of GameQualityManager.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(GameQualitySetting.GameQualityManager);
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
            // SetQuality is matched on an int and a bool in this order; swapping the parameters in
            // the native method would make this lookup fail.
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

            // The fields are bound through getter and setter delegates so scripts read and write
            // the native static values without reflection.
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
            // A static method with no parameters consumes no stack slots, so the return pointer
            // equals esp.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            GameQualitySetting.GameQualityManager.CheckDeviceQulity();

            return __ret;
        }


        /// <summary>
        /// The ref object argument is ignored because both fields are static; there is no instance
        /// to read from.
        /// </summary>
        static object get_renderDeviceQuality_0(ref object o)
        {
            return GameQualitySetting.GameQualityManager.renderDeviceQuality;
        }
        static void set_renderDeviceQuality_0(ref object o, object v)
        {
            // The unboxing cast requires v to be a boxed DeviceQuality. A boxed value of any other
            // type, including a plain int, throws InvalidCastException.
            GameQualitySetting.GameQualityManager.renderDeviceQuality = (GameQualitySetting.DeviceQuality)v;
        }
        static object get_playBattleCuting_1(ref object o)
        {
            return GameQualitySetting.GameQualityManager.playBattleCuting;
        }
        static void set_playBattleCuting_1(ref object o, object v)
        {
            // v must be a boxed Int32; any other boxed numeric type throws on unboxing.
            GameQualitySetting.GameQualityManager.playBattleCuting = (System.Int32)v;
        }
    }
}
