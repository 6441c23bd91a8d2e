/*
 * Connects the ILRuntime interpreter to the host type UILayoutPassBattleStatic.ArenaFightIconData,
 * so that interpreted code can read and write its ten string fields and create instances. Register
 * must run against the AppDomain before interpreted code touches this type. It resolves each field
 * once by name and gives the interpreter a getter and setter pair for it, then routes the
 * parameterless constructor to Ctor_0. Each accessor receives the instance as object and casts it
 * back to the host type; the numbered suffixes only keep the method names distinct.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UILayoutPassBattleStatic_Binding_ArenaFightIconData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flags cover public and non-public, static and instance members, but DeclaredOnly
            // means a field inherited from a base class would not be found by name here.
            BindingFlags flag = (BindingFlags)(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // Every lookup below resolves against this one type, so each field name string must
            // match its declaration exactly as written.
            Type type = typeof(UILayoutPassBattleStatic.ArenaFightIconData);
            // Each FieldInfo is fetched once and passed to both registrations, so a field's getter
            // and setter always refer to the same member.
            field = type.GetField("userIcon", flag);
            app.RegisterCLRFieldGetter(field, get_userIcon_0);
            app.RegisterCLRFieldSetter(field, set_userIcon_0);
            field = type.GetField("userName", flag);
            app.RegisterCLRFieldGetter(field, get_userName_1);
            app.RegisterCLRFieldSetter(field, set_userName_1);
            field = type.GetField("userRankIcon", flag);
            app.RegisterCLRFieldGetter(field, get_userRankIcon_2);
            app.RegisterCLRFieldSetter(field, set_userRankIcon_2);
            field = type.GetField("userTxImg", flag);
            app.RegisterCLRFieldGetter(field, get_userTxImg_3);
            app.RegisterCLRFieldSetter(field, set_userTxImg_3);
            field = type.GetField("enemyIcon", flag);
            app.RegisterCLRFieldGetter(field, get_enemyIcon_4);
            app.RegisterCLRFieldSetter(field, set_enemyIcon_4);
            field = type.GetField("enemyName", flag);
            app.RegisterCLRFieldGetter(field, get_enemyName_5);
            app.RegisterCLRFieldSetter(field, set_enemyName_5);
            field = type.GetField("enemyRankIcon", flag);
            app.RegisterCLRFieldGetter(field, get_enemyRankIcon_6);
            app.RegisterCLRFieldSetter(field, set_enemyRankIcon_6);
            field = type.GetField("enemyTxmg", flag);
            app.RegisterCLRFieldGetter(field, get_enemyTxmg_7);
            app.RegisterCLRFieldSetter(field, set_enemyTxmg_7);
            field = type.GetField("userServer", flag);
            app.RegisterCLRFieldGetter(field, get_userServer_8);
            app.RegisterCLRFieldSetter(field, set_userServer_8);
            field = type.GetField("enemyServer", flag);
            app.RegisterCLRFieldGetter(field, get_enemyServer_9);
            app.RegisterCLRFieldSetter(field, set_enemyServer_9);


            // An empty type array selects the constructor that takes no parameters; the
            // interpreter then calls Ctor_0 in its place.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }
        /// <summary>
        /// The hard cast throws InvalidCastException if the object is of another type, and a null
        /// object throws on the field access, rather than either returning null.
        /// </summary>
        static object get_userIcon_0(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).userIcon;
        }
        /// <summary>
        /// The value is cast to System.String before assignment, so a null value stores null, while
        /// a non-string value throws InvalidCastException and leaves the field unchanged.
        /// </summary>
        static void set_userIcon_0(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).userIcon = (System.String)v;
        }
        static object get_userName_1(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).userName;
        }
        static void set_userName_1(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).userName = (System.String)v;
        }
        static object get_userRankIcon_2(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).userRankIcon;
        }
        static void set_userRankIcon_2(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).userRankIcon = (System.String)v;
        }
        static object get_userTxImg_3(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).userTxImg;
        }
        static void set_userTxImg_3(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).userTxImg = (System.String)v;
        }
        static object get_enemyIcon_4(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyIcon;
        }
        static void set_enemyIcon_4(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyIcon = (System.String)v;
        }
        static object get_enemyName_5(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyName;
        }
        static void set_enemyName_5(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyName = (System.String)v;
        }
        static object get_enemyRankIcon_6(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyRankIcon;
        }
        static void set_enemyRankIcon_6(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyRankIcon = (System.String)v;
        }
        static object get_enemyTxmg_7(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyTxmg;
        }
        static void set_enemyTxmg_7(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyTxmg = (System.String)v;
        }
        static object get_userServer_8(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).userServer;
        }
        static void set_userServer_8(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).userServer = (System.String)v;
        }
        /// <summary>
        /// Like every getter here, this hands the string back as object, and returns null as is
        /// when the field is unset.
        /// </summary>
        static object get_enemyServer_9(ref object o)
        {
            return ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyServer;
        }
        /// <summary>
        /// This setter follows the same cast rules as the others, so only strings or null reach
        /// enemyServer.
        /// </summary>
        static void set_enemyServer_9(ref object o, object v)
        {
            ((UILayoutPassBattleStatic.ArenaFightIconData)o).enemyServer = (System.String)v;
        }


        /// <summary>
        /// Builds a fresh instance when interpreted code constructs this type, taking the
        /// interpreter's stack pointer and its managed object list.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Subtracting zero slots pops no arguments, so the result is written at the current
            // stack top; a one-argument constructor would start one slot lower.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            UILayoutPassBattleStatic.ArenaFightIconData result_of_this_method = new UILayoutPassBattleStatic.ArenaFightIconData();
            // PushObject records the new instance in __mStack, writes a reference to it at __ret,
            // and returns the stack pointer just past that slot for the interpreter to continue
            // from.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
