/*
 * Lets ILRuntime-interpreted code read, write and construct UIBattleArrayData objects through
 * static delegates instead of reflection. Register looks up eleven public fields and the
 * parameterless constructor on the type. It hands each field to the AppDomain with a matching
 * getter and setter pair, and the constructor with the Ctor_0 handler. Each getter casts the
 * instance held as object and returns the field boxed. Each setter casts both the instance and the
 * new value to the field's exact type. Register has to be called on an AppDomain for any of these
 * handlers to be used.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Marked unsafe because Ctor_0 takes and returns raw StackObject pointers into the interpreter
    /// stack.
    /// </summary>
    unsafe class UIBattleArrayData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to public members declared on UIBattleArrayData
            // itself, so a field inherited from a base type would not be found by GetField.
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            // method, field and args are declared once and reused for each lookup in turn.
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::UIBattleArrayData);

            // Fields are found by their exact name string; if a name here stops matching a field,
            // GetField returns null and that null is what gets registered.
            field = type.GetField("arrayType", flag);
            app.RegisterCLRFieldGetter(field, get_arrayType_0);
            app.RegisterCLRFieldSetter(field, set_arrayType_0);
            field = type.GetField("fightMapId", flag);
            app.RegisterCLRFieldGetter(field, get_fightMapId_1);
            app.RegisterCLRFieldSetter(field, set_fightMapId_1);
            field = type.GetField("openType", flag);
            app.RegisterCLRFieldGetter(field, get_openType_2);
            app.RegisterCLRFieldSetter(field, set_openType_2);
            field = type.GetField("middleMapId", flag);
            app.RegisterCLRFieldGetter(field, get_middleMapId_3);
            app.RegisterCLRFieldSetter(field, set_middleMapId_3);
            // limitPros is a List<int>; its getter hands out the object's own list reference, so
            // interpreted code that adds to the returned list changes this object's list.
            field = type.GetField("limitPros", flag);
            app.RegisterCLRFieldGetter(field, get_limitPros_4);
            app.RegisterCLRFieldSetter(field, set_limitPros_4);
            field = type.GetField("playerId", flag);
            app.RegisterCLRFieldGetter(field, get_playerId_5);
            app.RegisterCLRFieldSetter(field, set_playerId_5);
            field = type.GetField("reservedParam", flag);
            app.RegisterCLRFieldGetter(field, get_reservedParam_6);
            app.RegisterCLRFieldSetter(field, set_reservedParam_6);
            field = type.GetField("enemyDid", flag);
            app.RegisterCLRFieldGetter(field, get_enemyDid_7);
            app.RegisterCLRFieldSetter(field, set_enemyDid_7);
            field = type.GetField("isGuidHelp", flag);
            app.RegisterCLRFieldGetter(field, get_isGuidHelp_8);
            app.RegisterCLRFieldSetter(field, set_isGuidHelp_8);
            field = type.GetField("heroList", flag);
            app.RegisterCLRFieldGetter(field, get_heroList_9);
            app.RegisterCLRFieldSetter(field, set_heroList_9);
            field = type.GetField("teamPos", flag);
            app.RegisterCLRFieldGetter(field, get_teamPos_10);
            app.RegisterCLRFieldSetter(field, set_teamPos_10);


            // An empty argument array selects the public parameterless constructor, so `new
            // UIBattleArrayData()` in interpreted code is routed to Ctor_0.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Returning an int field as object boxes it; for example, an arrayType of 3 comes back as
        /// a boxed Int32 holding 3.
        /// </summary>
        static object get_arrayType_0(ref object o)
        {
            return ((global::UIBattleArrayData)o).arrayType;
        }

        /// <summary>
        /// (System.Int32)v is an unboxing cast, so v must be a boxed int exactly; a boxed long or
        /// short throws InvalidCastException, and a null v throws NullReferenceException.
        /// </summary>
        static void set_arrayType_0(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).arrayType = (System.Int32)v;
        }

        static object get_fightMapId_1(ref object o)
        {
            return ((global::UIBattleArrayData)o).fightMapId;
        }

        static void set_fightMapId_1(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).fightMapId = (System.Int32)v;
        }

        static object get_openType_2(ref object o)
        {
            return ((global::UIBattleArrayData)o).openType;
        }

        static void set_openType_2(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).openType = (System.Int32)v;
        }

        static object get_middleMapId_3(ref object o)
        {
            return ((global::UIBattleArrayData)o).middleMapId;
        }

        static void set_middleMapId_3(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).middleMapId = (System.Int32)v;
        }

        static object get_limitPros_4(ref object o)
        {
            return ((global::UIBattleArrayData)o).limitPros;
        }

        static void set_limitPros_4(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).limitPros = (System.Collections.Generic.List<System.Int32>)v;
        }

        static object get_playerId_5(ref object o)
        {
            return ((global::UIBattleArrayData)o).playerId;
        }

        static void set_playerId_5(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).playerId = (System.Int32)v;
        }

        static object get_reservedParam_6(ref object o)
        {
            return ((global::UIBattleArrayData)o).reservedParam;
        }

        /// <summary>
        /// A null v passes the string cast, so reservedParam can be set to null; the same holds for
        /// enemyDid below.
        /// </summary>
        static void set_reservedParam_6(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).reservedParam = (System.String)v;
        }

        static object get_enemyDid_7(ref object o)
        {
            return ((global::UIBattleArrayData)o).enemyDid;
        }

        static void set_enemyDid_7(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).enemyDid = (System.String)v;
        }

        static object get_isGuidHelp_8(ref object o)
        {
            return ((global::UIBattleArrayData)o).isGuidHelp;
        }

        /// <summary>
        /// Unboxing requires a boxed Boolean; an integer 1 passed as object is not accepted as true
        /// and throws InvalidCastException.
        /// </summary>
        static void set_isGuidHelp_8(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).isGuidHelp = (System.Boolean)v;
        }

        static object get_heroList_9(ref object o)
        {
            return ((global::UIBattleArrayData)o).heroList;
        }

        /// <summary>
        /// The setter stores the list reference it is given, so later changes made through the
        /// caller's list show up in heroList.
        /// </summary>
        static void set_heroList_9(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).heroList = (System.Collections.Generic.List<global::BattleArrayItem>)v;
        }

        static object get_teamPos_10(ref object o)
        {
            return ((global::UIBattleArrayData)o).teamPos;
        }

        static void set_teamPos_10(ref object o, object v)
        {
            ((global::UIBattleArrayData)o).teamPos = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.StartFightRequest.TeamPos>)v;
        }


        /// <summary>
        /// The constructor takes no arguments, so nothing is popped. Minus(__esp, 0) makes the
        /// current top slot the place where the new object goes.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            global::UIBattleArrayData __ret = new global::UIBattleArrayData();
            // PushObject puts the new instance into that slot, keeping the object itself in
            // __mStack, and the returned pointer marks the new stack top with the instance as the
            // one pushed result.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, __ret, false);
        }
    }
}
