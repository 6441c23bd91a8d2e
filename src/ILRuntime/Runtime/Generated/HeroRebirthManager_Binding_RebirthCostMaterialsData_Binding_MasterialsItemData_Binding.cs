/*
 * Gives interpreted script code direct read and write access to the three int fields of
 * MasterialsItemData, a type nested inside RebirthCostMaterialsData. Register binds each field,
 * found by its exact name, to a getter that boxes the int and a setter that unboxes the assigned
 * value.
 */
using System;
using System.Reflection;

namespace ILRuntime.Runtime.Generated
{
    unsafe class HeroRebirthManager_Binding_RebirthCostMaterialsData_Binding_MasterialsItemData_Binding
    {
        /// <summary>
        /// Each string must match a field declared on MasterialsItemData itself, because
        /// DeclaredOnly keeps inherited fields out of the lookup.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type t = typeof(HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData);

            field = t.GetField("template_id", flag);
            app.RegisterCLRFieldGetter(field, get_template_id_0);
            app.RegisterCLRFieldSetter(field, set_template_id_0);
            field = t.GetField("lev_limit", flag);
            app.RegisterCLRFieldGetter(field, get_lev_limit_1);
            app.RegisterCLRFieldSetter(field, set_lev_limit_1);
            field = t.GetField("rebirth_count", flag);
            app.RegisterCLRFieldGetter(field, get_rebirth_count_2);
            app.RegisterCLRFieldSetter(field, set_rebirth_count_2);
        }



        /// <summary>
        /// o must hold a MasterialsItemData, or the cast throws. The int is boxed into a new object
        /// on each read.
        /// </summary>
        static object get_template_id_0(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).template_id;
        }
        /// <summary>
        /// v must be a boxed int. A null v or a boxed value of another numeric type throws instead
        /// of converting.
        /// </summary>
        static void set_template_id_0(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).template_id = (System.Int32)v;
        }
        static object get_lev_limit_1(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).lev_limit;
        }
        static void set_lev_limit_1(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).lev_limit = (System.Int32)v;
        }
        /// <summary>
        /// This follows the same protocol as the two getters above.
        /// </summary>
        static object get_rebirth_count_2(ref object o)
        {
            return ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).rebirth_count;
        }
        static void set_rebirth_count_2(ref object o, object v)
        {
            ((HeroRebirthManager.RebirthCostMaterialsData.MasterialsItemData)o).rebirth_count = (System.Int32)v;
        }
    }
}
