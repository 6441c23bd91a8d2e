/*
 * Gives interpreted code direct access to ten fields of BattleUnitData. Five are int values, two
 * are float values and three are strings. Register looks up each field by name once and pairs it
 * with a numbered static getter and setter; nothing else on the type is redirected here, including
 * its constructor. Getters box value-type fields into object, and setters unbox them again with an
 * exact cast.
 */
using System;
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
    unsafe class BattleUnitData_Binding
    {

         public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Because the flags include NonPublic, Instance and Static, a field is found whatever
            // its visibility and whether or not it is static, but only if BattleUnitData declares
            // it itself.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(BattleUnitData);
            // Each getter and setter pair is tied to the FieldInfo just found; the numeric suffix
            // only keeps the delegate names distinct.
            field = type.GetField("unitSId", flag);
            app.RegisterCLRFieldGetter(field, get_unitSId_0);
            app.RegisterCLRFieldSetter(field, set_unitSId_0);
            field = type.GetField("skinId", flag);
            app.RegisterCLRFieldGetter(field, get_skinId_1);
            app.RegisterCLRFieldSetter(field, set_skinId_1);
            field = type.GetField("initHp", flag);
            app.RegisterCLRFieldGetter(field, get_initHp_2);
            app.RegisterCLRFieldSetter(field, set_initHp_2);
            field = type.GetField("blood", flag);
            app.RegisterCLRFieldGetter(field, get_blood_3);
            app.RegisterCLRFieldSetter(field, set_blood_3);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_4);
            app.RegisterCLRFieldSetter(field, set_id_4);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_5);
            app.RegisterCLRFieldSetter(field, set_name_5);
            field = type.GetField("attack_dis", flag);
            app.RegisterCLRFieldGetter(field, get_attack_dis_6);
            app.RegisterCLRFieldSetter(field, set_attack_dis_6);
            field = type.GetField("init_energy", flag);
            app.RegisterCLRFieldGetter(field, get_init_energy_7);
            app.RegisterCLRFieldSetter(field, set_init_energy_7);
            field = type.GetField("energyMax", flag);
            app.RegisterCLRFieldGetter(field, get_energyMax_8);
            app.RegisterCLRFieldSetter(field, set_energyMax_8);
            field = type.GetField("prefab_name", flag);
            app.RegisterCLRFieldGetter(field, get_prefab_name_9);
            app.RegisterCLRFieldSetter(field, set_prefab_name_9);


        }
        /// <summary>
        /// Returning the int field as object boxes it, so the caller gets a copy and writing to
        /// that copy does not change the field.
        /// </summary>
        unsafe static object get_unitSId_0(ref object o)
        {
            return ((BattleUnitData)o).unitSId;
        }
        static void set_unitSId_0(ref object o, object v)
        {
            ((BattleUnitData)o).unitSId = (System.Int32)v;
        }
        unsafe static object get_skinId_1(ref object o)
        {
            return ((BattleUnitData)o).skinId;
        }
        static void set_skinId_1(ref object o, object v)
        {
            ((BattleUnitData)o).skinId = (System.Int32)v;
        }
        unsafe static object get_initHp_2(ref object o)
        {
            return ((BattleUnitData)o).initHp;
        }
        /// <summary>
        /// initHp is a float, so v must be a boxed System.Single; a boxed int fails the unbox with
        /// InvalidCastException instead of being widened.
        /// </summary>
        static void set_initHp_2(ref object o, object v)
        {
            ((BattleUnitData)o).initHp = (System.Single)v;
        }
        unsafe static object get_blood_3(ref object o)
        {
            return ((BattleUnitData)o).blood;
        }
        static void set_blood_3(ref object o, object v)
        {
            ((BattleUnitData)o).blood = (System.Int32)v;
        }
        unsafe static object get_id_4(ref object o)
        {
            return ((BattleUnitData)o).id;
        }
        /// <summary>
        /// Strings are reference types, so the cast accepts null and stores it unchanged.
        /// </summary>
        static void set_id_4(ref object o, object v)
        {
            ((BattleUnitData)o).id = (System.String)v;
        }
        unsafe static object get_name_5(ref object o)
        {
            return ((BattleUnitData)o).name;
        }
        static void set_name_5(ref object o, object v)
        {
            ((BattleUnitData)o).name = (System.String)v;
        }
        unsafe static object get_attack_dis_6(ref object o)
        {
            return ((BattleUnitData)o).attack_dis;
        }
        /// <summary>
        /// The same exact-type rule as initHp applies here: only a boxed Single can be written to
        /// attack_dis.
        /// </summary>
        static void set_attack_dis_6(ref object o, object v)
        {
            ((BattleUnitData)o).attack_dis = (System.Single)v;
        }
        unsafe static object get_init_energy_7(ref object o)
        {
            return ((BattleUnitData)o).init_energy;
        }
        static void set_init_energy_7(ref object o, object v)
        {
            ((BattleUnitData)o).init_energy = (System.Int32)v;
        }
        unsafe static object get_energyMax_8(ref object o)
        {
            return ((BattleUnitData)o).energyMax;
        }
        static void set_energyMax_8(ref object o, object v)
        {
            ((BattleUnitData)o).energyMax = (System.Int32)v;
        }
        /// <summary>
        /// The string reference is returned as it is, with no boxing, and a null field comes back
        /// as null.
        /// </summary>
        unsafe static object get_prefab_name_9(ref object o)
        {
            return ((BattleUnitData)o).prefab_name;
        }
        static void set_prefab_name_9(ref object o, object v)
        {
            ((BattleUnitData)o).prefab_name = (System.String)v;
        }

    }
}
