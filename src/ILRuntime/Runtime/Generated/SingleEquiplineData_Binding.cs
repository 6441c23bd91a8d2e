/*
 * Lets interpreted code read and write five public fields of SingleEquiplineData through
 * registered native delegates instead of reflective field access. Register must be called on the
 * AppDomain before scripts touch these fields. It reflects each field by name and pairs it with
 * one getter and one setter. Each getter casts the boxed target to SingleEquiplineData and returns
 * the field as object. Each setter casts the incoming object to the field's declared type and
 * assigns it.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Reflection;
    internal class SingleEquiplineData_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate _g1;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate _s1;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate _g2;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate _s2;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate _g3;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate _s3;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate _g4;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate _s4;
        static ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate _g5;
        static ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate _s5;
        public SingleEquiplineData_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Flags 30 are DeclaredOnly, Instance, Static and Public, so only public fields
            // declared on SingleEquiplineData itself are found.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SingleEquiplineData);
            // Each field is looked up once, and the same FieldInfo is registered for both read and
            // write access.
            field = type.GetField("isActive", flag);
            app.RegisterCLRFieldGetter(field, get_isActive_0);
            app.RegisterCLRFieldSetter(field, set_isActive_0);
            field = type.GetField("equipLineTR", flag);
            app.RegisterCLRFieldGetter(field, get_equipLineTR_1);
            app.RegisterCLRFieldSetter(field, set_equipLineTR_1);
            field = type.GetField("pos", flag);
            app.RegisterCLRFieldGetter(field, get_pos_2);
            app.RegisterCLRFieldSetter(field, set_pos_2);
            field = type.GetField("openLockLv", flag);
            app.RegisterCLRFieldGetter(field, get_openLockLv_3);
            app.RegisterCLRFieldSetter(field, set_openLockLv_3);
            field = type.GetField("openLockInfo", flag);
            app.RegisterCLRFieldGetter(field, get_openLockInfo_4);
            app.RegisterCLRFieldSetter(field, set_openLockInfo_4);
        }
        static object get_isActive_0(ref object o)
        {
            // The bool is boxed into a new object on return, so changing the returned value does
            // not change the field.
            return ((SingleEquiplineData)o).isActive;
        }
        /// <summary>
        /// The cast is an unbox, so v must be a boxed bool. For example, a boxed int 1 throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        static void set_isActive_0(ref object o, object v)
        {
            ((SingleEquiplineData)o).isActive = (System.Boolean)v;
        }
        static object get_equipLineTR_1(ref object o)
        {
            return ((SingleEquiplineData)o).equipLineTR;
        }
        static void set_equipLineTR_1(ref object o, object v)
        {
            ((SingleEquiplineData)o).equipLineTR = (fb.SCEquipStrengthenLinesTR)v;
        }
        static object get_pos_2(ref object o)
        {
            return ((SingleEquiplineData)o).pos;
        }
        /// <summary>
        /// Needs exactly a boxed Int32. A boxed long such as 5L fails the unbox even though its
        /// value fits in an int.
        /// </summary>
        static void set_pos_2(ref object o, object v)
        {
            ((SingleEquiplineData)o).pos = (System.Int32)v;
        }
        static object get_openLockLv_3(ref object o)
        {
            return ((SingleEquiplineData)o).openLockLv;
        }
        /// <summary>
        /// Same exact Int32 unboxing rule as pos.
        /// </summary>
        static void set_openLockLv_3(ref object o, object v)
        {
            ((SingleEquiplineData)o).openLockLv = (System.Int32)v;
        }
        static object get_openLockInfo_4(ref object o)
        {
            return ((SingleEquiplineData)o).openLockInfo;
        }
        /// <summary>
        /// A string cast is a reference conversion, so null is accepted and stored as null. A
        /// non-string object throws InvalidCastException.
        /// </summary>
        static void set_openLockInfo_4(ref object o, object v)
        {
            ((SingleEquiplineData)o).openLockInfo = (System.String)v;
        }
    }
}
