/*
 * Binds the nested class CreatSceneModelAi.SceneModelData for ILRuntime. Its fields sceneType,
 * fightIDs and smallMapData get getter and setter delegates. Its parameterless constructor is
 * redirected so interpreted code can create instances with new. The field delegates work on an
 * object handed in by reference, while the constructor handler places the new object on the
 * interpreter stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class CreatSceneModelAi_Binding_SceneModelData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(CreatSceneModelAi.SceneModelData);

            field = type.GetField("sceneType", flag);
            app.RegisterCLRFieldGetter(field, get_sceneType_0);
            app.RegisterCLRFieldSetter(field, set_sceneType_0);
            field = type.GetField("fightIDs", flag);
            app.RegisterCLRFieldGetter(field, get_fightIDs_1);
            app.RegisterCLRFieldSetter(field, set_fightIDs_1);
            field = type.GetField("smallMapData", flag);
            app.RegisterCLRFieldGetter(field, get_smallMapData_2);
            app.RegisterCLRFieldSetter(field, set_smallMapData_2);

            // An empty type array makes GetConstructor pick only the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }


        static object get_sceneType_0(ref object o)
        {
            return ((CreatSceneModelAi.SceneModelData)o).sceneType;
        }

        static void set_sceneType_0(ref object o, object v)
        {
            ((CreatSceneModelAi.SceneModelData)o).sceneType = (System.Int32)v;
        }

        static object get_fightIDs_1(ref object o)
        {
            return ((CreatSceneModelAi.SceneModelData)o).fightIDs;
        }

        /// <summary>
        /// Both list setters cast without conversion, so a script must pass a List&lt;Int32&gt; or
        /// List&lt;SmallMapData&gt; object itself; null passes the cast and is stored.
        /// </summary>
        static void set_fightIDs_1(ref object o, object v)
        {
            ((CreatSceneModelAi.SceneModelData)o).fightIDs = (System.Collections.Generic.List<System.Int32>)v;
        }

        static object get_smallMapData_2(ref object o)
        {
            return ((CreatSceneModelAi.SceneModelData)o).smallMapData;
        }

        static void set_smallMapData_2(ref object o, object v)
        {
            ((CreatSceneModelAi.SceneModelData)o).smallMapData = (System.Collections.Generic.List<SmallMapData>)v;
        }



        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {

            // The constructor takes no arguments, so nothing is popped and the new object goes
            // into the slot at the current top; Minus with 0 leaves __ret equal to __esp.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new CreatSceneModelAi.SceneModelData();

            // PushObject writes the instance at __ret and returns the next slot, leaving the stack
            // one slot higher than on entry.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



    }
}
