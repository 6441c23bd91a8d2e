/*
 * Gives interpreted code read and write access to six static fields of URL: five strings and cJson
 * of type ConfigJson. Register finds each field by name and attaches a getter and a setter. The
 * fields are static, so every handler ignores the o argument and works on URL directly. There is
 * one copy of each field, so a write from either side is seen by both interpreted and host code.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class URL_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            // Static is in the flag set, and that is what lets GetField find these fields. Without
            // it the lookups would return null.
            Type type = typeof(URL);

            field = type.GetField("BINDING_USER", flag);
            app.RegisterCLRFieldGetter(field, get_BINDING_USER_0);
            app.RegisterCLRFieldSetter(field, set_BINDING_USER_0);
            field = type.GetField("LOING_IN_BEFERO_NOTICE", flag);
            app.RegisterCLRFieldGetter(field, get_LOING_IN_BEFERO_NOTICE_1);
            app.RegisterCLRFieldSetter(field, set_LOING_IN_BEFERO_NOTICE_1);
            field = type.GetField("SUB_CHANNEL", flag);
            app.RegisterCLRFieldGetter(field, get_SUB_CHANNEL_2);
            app.RegisterCLRFieldSetter(field, set_SUB_CHANNEL_2);
            field = type.GetField("SERVER_OUT_LIST_ADDRESS", flag);
            app.RegisterCLRFieldGetter(field, get_SERVER_OUT_LIST_ADDRESS_3);
            app.RegisterCLRFieldSetter(field, set_SERVER_OUT_LIST_ADDRESS_3);
            field = type.GetField("SERVER_LOGIN_TO_GAME", flag);
            app.RegisterCLRFieldGetter(field, get_SERVER_LOGIN_TO_GAME_4);
            app.RegisterCLRFieldSetter(field, set_SERVER_LOGIN_TO_GAME_4);
            field = type.GetField("cJson", flag);
            app.RegisterCLRFieldGetter(field, get_cJson_5);
            app.RegisterCLRFieldSetter(field, set_cJson_5);


        }



        /// <summary>
        /// The o parameter is part of the getter signature ILRuntime expects. A static field has no
        /// target, so o stays unused.
        /// </summary>
        static object get_BINDING_USER_0(ref object o)
        {
            return URL.BINDING_USER;
        }
        static void set_BINDING_USER_0(ref object o, object v)
        {
            // String is a reference type, so this cast accepts null and stores it. A value of any
            // other type throws InvalidCastException.
            URL.BINDING_USER = (System.String)v;
        }
        static object get_LOING_IN_BEFERO_NOTICE_1(ref object o)
        {
            return URL.LOING_IN_BEFERO_NOTICE;
        }
        static void set_LOING_IN_BEFERO_NOTICE_1(ref object o, object v)
        {
            URL.LOING_IN_BEFERO_NOTICE = (System.String)v;
        }
        static object get_SUB_CHANNEL_2(ref object o)
        {
            return URL.SUB_CHANNEL;
        }
        static void set_SUB_CHANNEL_2(ref object o, object v)
        {
            URL.SUB_CHANNEL = (System.String)v;
        }
        static object get_SERVER_OUT_LIST_ADDRESS_3(ref object o)
        {
            return URL.SERVER_OUT_LIST_ADDRESS;
        }
        static void set_SERVER_OUT_LIST_ADDRESS_3(ref object o, object v)
        {
            URL.SERVER_OUT_LIST_ADDRESS = (System.String)v;
        }
        static object get_SERVER_LOGIN_TO_GAME_4(ref object o)
        {
            return URL.SERVER_LOGIN_TO_GAME;
        }
        static void set_SERVER_LOGIN_TO_GAME_4(ref object o, object v)
        {
            URL.SERVER_LOGIN_TO_GAME = (System.String)v;
        }
        static object get_cJson_5(ref object o)
        {
            return URL.cJson;
        }
        static void set_cJson_5(ref object o, object v)
        {
            // cJson takes a ConfigJson, cast the same way. Storing a value replaces the shared
            // object that every reader of URL.cJson sees.
            URL.cJson = (ConfigJson)v;
        }
    }
}
