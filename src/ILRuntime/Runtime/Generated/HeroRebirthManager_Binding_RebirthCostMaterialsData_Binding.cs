/*
 * Lets interpreted script code read and write the five fields of the nested
 * RebirthCostMaterialsData type through direct delegates instead of reflection. Register looks up
 * each field by name and pairs it with a getter and a setter. Each delegate casts the object to
 * RebirthCostMaterialsData, then reads or assigns the field.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class HeroRebirthManager_Binding_RebirthCostMaterialsData_Binding
    {
        /// <summary>
        /// Lookup is by exact name string, so a field renamed without changing its string here is
        /// no longer found. DeclaredOnly also excludes inherited fields.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Static and instance, public and non-public fields all qualify, as long as they are
            // declared on the type itself.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type t = typeof(HeroRebirthManager.RebirthCostMaterialsData);

            field = t.GetField("icon", flag);
            app.RegisterCLRFieldGetter(field, get_icon_0);
            app.RegisterCLRFieldSetter(field, set_icon_0);
            field = t.GetField("profession", flag);
            app.RegisterCLRFieldGetter(field, get_profession_1);
            app.RegisterCLRFieldSetter(field, set_profession_1);
            field = t.GetField("quality", flag);
            app.RegisterCLRFieldGetter(field, get_quality_2);
            app.RegisterCLRFieldSetter(field, set_quality_2);
            field = t.GetField("masterialsItemArray", flag);
            app.RegisterCLRFieldGetter(field, get_masterialsItemArray_3);
            app.RegisterCLRFieldSetter(field, set_masterialsItemArray_3);
            field = t.GetField("need_materials_num", flag);
            app.RegisterCLRFieldGetter(field, get_need_materials_num_4);
            app.RegisterCLRFieldSetter(field, set_need_materials_num_4);
        }



        /// <summary>
        /// o must hold a RebirthCostMaterialsData, or the cast throws InvalidCastException.
        /// </summary>
        static object get_icon_0(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData)o).icon;
        }
        static void set_icon_0(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData)o).icon = (System.String)v;
        }
        /// <summary>
        /// Getters for int fields box the value into a new object on each read.
        /// </summary>
        static object get_profession_1(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData)o).profession;
        }
        /// <summary>
        /// This is an unboxing cast, so v must be a boxed int. A boxed long or a null v throws.
        /// </summary>
        static void set_profession_1(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData)o).profession = (System.Int32)v;
        }
        static object get_quality_2(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData)o).quality;
        }
        static void set_quality_2(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData)o).quality = (System.Int32)v;
        }
        static object get_masterialsItemArray_3(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData)o).masterialsItemArray;
        }
        /// <summary>
        /// v must be null or a List of MasterialsItemData; any other type makes the cast throw.
        /// </summary>
        static void set_masterialsItemArray_3(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData)o).masterialsItemArray = (System.Collections.Generic.List<HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData>)v;
        }
        static object get_need_materials_num_4(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData)o).need_materials_num;
        }
        static void set_need_materials_num_4(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData)o).need_materials_num = (System.Int32)v;
        }
    }
}
