/*
 * Exposes the two Int32 fields _mapType and _chapterId of the nested type
 * MapManager.CurOpenChapterData to the interpreter. Each field gets a getter and setter pair so
 * scripts read and write it without reflection. Register pairs each field name with its handlers
 * and must run on the AppDomain before scripts use these fields.
 */
using System;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class MapManager_Binding_CurOpenChapterData_Binding
    {
        static CLRFieldGetterDelegate mapTypeGetter;
        static CLRFieldSetterDelegate mapTypeSetter;
        static CLRFieldGetterDelegate chapterIdGetter;
        static CLRFieldSetterDelegate chapterIdSetter;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::MapManager.CurOpenChapterData);

            // Lookup is by the exact field name. NonPublic in the flags lets these fields resolve
            // even if they are not public.
            field = type.GetField("_mapType", flag);
            app.RegisterCLRFieldGetter(field, get__mapType_0);
            app.RegisterCLRFieldSetter(field, set__mapType_0);
            field = type.GetField("_chapterId", flag);
            app.RegisterCLRFieldGetter(field, get__chapterId_1);
            app.RegisterCLRFieldSetter(field, set__chapterId_1);


        }



        static object get__mapType_0(ref object o)
        {
            return ((global::MapManager.CurOpenChapterData)o)._mapType;
        }
        /// <summary>
        /// This unboxing cast requires v to be a boxed Int32, or it throws InvalidCastException;
        /// the _chapterId setter below has the same rule.
        /// </summary>
        static void set__mapType_0(ref object o, object v)
        {
            ((global::MapManager.CurOpenChapterData)o)._mapType = (System.Int32)v;
        }
        static object get__chapterId_1(ref object o)
        {
            return ((global::MapManager.CurOpenChapterData)o)._chapterId;
        }
        static void set__chapterId_1(ref object o, object v)
        {
            ((global::MapManager.CurOpenChapterData)o)._chapterId = (System.Int32)v;
        }
    }
}
