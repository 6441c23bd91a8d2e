/*
 * Exposes five static fields of GameDefine to interpreted code: two ints, two strings and a bool.
 * Register looks each field up by name and pairs it with a getter and a setter. Every accessor
 * ignores its object parameter because the fields are static, and each setter unboxes or casts the
 * incoming value to the field's declared type.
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

    internal class GameDefine_Binding
    {
        public GameDefine_Binding()
        {
        }

        public static void Register(AppDomain app)
        {
            // Static is included in the flags; without it, GetField would not find these fields.
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            FieldInfo field;
            Type[] argsType;
            Type type = typeof(global::GameDefine);
            field = type.GetField("LOGIN_TO_GAME", flag);
            app.RegisterCLRFieldGetter(field, get_LOGIN_TO_GAME_0);
            app.RegisterCLRFieldSetter(field, set_LOGIN_TO_GAME_0);
            field = type.GetField("SECRET_KEY_ORIGINAL", flag);
            app.RegisterCLRFieldGetter(field, get_SECRET_KEY_ORIGINAL_1);
            app.RegisterCLRFieldSetter(field, set_SECRET_KEY_ORIGINAL_1);
            field = type.GetField("SECRET_KEY_RENEW", flag);
            app.RegisterCLRFieldGetter(field, get_SECRET_KEY_RENEW_2);
            app.RegisterCLRFieldSetter(field, set_SECRET_KEY_RENEW_2);
            field = type.GetField("GET_SERVER_LIST_MASK_ID", flag);
            app.RegisterCLRFieldGetter(field, get_GET_SERVER_LIST_MASK_ID_3);
            app.RegisterCLRFieldSetter(field, set_GET_SERVER_LIST_MASK_ID_3);
            field = type.GetField("iosReviewMask", flag);
            app.RegisterCLRFieldGetter(field, get_iosReviewMask_4);
            app.RegisterCLRFieldSetter(field, set_iosReviewMask_4);


        }



        static object get_LOGIN_TO_GAME_0(ref object o)
        {
            // The int is boxed on return. The getter is handed an object reference but reads no
            // instance.
            return global::GameDefine.LOGIN_TO_GAME;
        }
        static void set_LOGIN_TO_GAME_0(ref object o, object v)
        {
            // v must be a boxed Int32. A null throws NullReferenceException, and a boxed value of
            // another numeric type throws InvalidCastException.
            global::GameDefine.LOGIN_TO_GAME = (System.Int32)v;
        }

        static object get_SECRET_KEY_ORIGINAL_1(ref object o)
        {
            return global::GameDefine.SECRET_KEY_ORIGINAL;
        }
        static void set_SECRET_KEY_ORIGINAL_1(ref object o, object v)
        {
            // A null value is stored as null; a non-string object throws InvalidCastException.
            global::GameDefine.SECRET_KEY_ORIGINAL = (System.String)v;
        }

        static object get_SECRET_KEY_RENEW_2(ref object o)
        {
            return global::GameDefine.SECRET_KEY_RENEW;
        }
        static void set_SECRET_KEY_RENEW_2(ref object o, object v)
        {
            global::GameDefine.SECRET_KEY_RENEW = (System.String)v;
        }

        static object get_GET_SERVER_LIST_MASK_ID_3(ref object o)
        {
            return global::GameDefine.GET_SERVER_LIST_MASK_ID;
        }
        static void set_GET_SERVER_LIST_MASK_ID_3(ref object o, object v)
        {
            global::GameDefine.GET_SERVER_LIST_MASK_ID = (System.Int32)v;
        }

        static object get_iosReviewMask_4(ref object o)
        {
            return global::GameDefine.iosReviewMask;
        }
        static void set_iosReviewMask_4(ref object o, object v)
        {
            // As with the int setters, this unboxing fails for null or for any value that is not a
            // boxed bool.
            global::GameDefine.iosReviewMask = (System.Boolean)v;
        }


    }
}
