/*
 * Binds MapSceneData for the interpreter. Five fields get direct getter and setter handlers, and
 * the parameterless constructor is redirected to a handler that builds the object natively.
 * Register looks every member up by name with one set of binding flags and hands each handler to
 * the AppDomain, so it has to run before script code uses MapSceneData. Four fields are Int32
 * values, boxed on read and unboxed on write. haveMiddleMapData holds a List of MiddleMapBaseData.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class MapSceneData_Binding
    {
        static CLRFieldGetterDelegate changeTypeGetter;
        static CLRFieldSetterDelegate changeTypeSetter;
        static CLRFieldGetterDelegate chapterIdGetter;
        static CLRFieldSetterDelegate chapterIdSetter;
        static CLRFieldGetterDelegate diffTypeGetter;
        static CLRFieldSetterDelegate diffTypeSetter;
        static CLRFieldGetterDelegate haveMiddleMapDataGetter;
        static CLRFieldSetterDelegate haveMiddleMapDataSetter;
        static CLRFieldGetterDelegate middleIdGetter;
        static CLRFieldSetterDelegate middleIdSetter;
        static CLRRedirectionDelegate ctorRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly means only members declared on MapSceneData itself are searched, so a
            // field inherited from a base type would not be found here.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::MapSceneData);

            field = type.GetField("changeType", flag);
            app.RegisterCLRFieldGetter(field, get_changeType_0);
            app.RegisterCLRFieldSetter(field, set_changeType_0);
            field = type.GetField("chapterId", flag);
            app.RegisterCLRFieldGetter(field, get_chapterId_1);
            app.RegisterCLRFieldSetter(field, set_chapterId_1);
            field = type.GetField("diffType", flag);
            app.RegisterCLRFieldGetter(field, get_diffType_2);
            app.RegisterCLRFieldSetter(field, set_diffType_2);
            // haveMiddleMapData is the one reference-typed field here, so its handlers move a list
            // reference rather than a boxed number.
            field = type.GetField("haveMiddleMapData", flag);
            app.RegisterCLRFieldGetter(field, get_haveMiddleMapData_3);
            app.RegisterCLRFieldSetter(field, set_haveMiddleMapData_3);
            field = type.GetField("middleId", flag);
            app.RegisterCLRFieldGetter(field, get_middleId_4);
            app.RegisterCLRFieldSetter(field, set_middleId_4);

            // An empty type array picks out the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }



        static object get_changeType_0(ref object o)
        {
            return ((global::MapSceneData)o).changeType;
        }
        /// <summary>
        /// This unboxing cast is shared by the other Int32 setters. v has to be a boxed Int32, so a
        /// boxed long 3 throws InvalidCastException rather than being converted.
        /// </summary>
        static void set_changeType_0(ref object o, object v)
        {
            ((global::MapSceneData)o).changeType = (System.Int32)v;
        }
        static object get_chapterId_1(ref object o)
        {
            return ((global::MapSceneData)o).chapterId;
        }
        static void set_chapterId_1(ref object o, object v)
        {
            ((global::MapSceneData)o).chapterId = (System.Int32)v;
        }
        static object get_diffType_2(ref object o)
        {
            return ((global::MapSceneData)o).diffType;
        }
        static void set_diffType_2(ref object o, object v)
        {
            ((global::MapSceneData)o).diffType = (System.Int32)v;
        }
        /// <summary>
        /// Returns the stored list object itself, so items a script adds through it show up in this
        /// MapSceneData.
        /// </summary>
        static object get_haveMiddleMapData_3(ref object o)
        {
            return ((global::MapSceneData)o).haveMiddleMapData;
        }
        /// <summary>
        /// Null is stored as null. An object that is not a List of MiddleMapBaseData throws
        /// InvalidCastException.
        /// </summary>
        static void set_haveMiddleMapData_3(ref object o, object v)
        {
            ((global::MapSceneData)o).haveMiddleMapData = (System.Collections.Generic.List<global::MiddleMapBaseData>)v;
        }
        static object get_middleId_4(ref object o)
        {
            return ((global::MapSceneData)o).middleId;
        }
        static void set_middleId_4(ref object o, object v)
        {
            ((global::MapSceneData)o).middleId = (System.Int32)v;
        }
        /// <summary>
        /// No arguments are on the stack, so Minus by zero keeps the top slot. The new MapSceneData
        /// is pushed there, growing the stack by one.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            global::MapSceneData result_of_this_method = new global::MapSceneData();
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }
}
