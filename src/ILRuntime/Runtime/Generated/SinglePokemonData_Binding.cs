/*
 * Registers native getter and setter delegates for five public fields of SinglePokemonData, so
 * interpreted code can read and assign them without reflective field access on each use. Register
 * must run on the AppDomain before scripts use the fields. It fetches each field by name and pairs
 * it with a getter and a setter. The two int fields are boxed on read and unboxed on write. The
 * three dictionary fields are passed by reference, so script code and native code share the same
 * dictionary instances.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    internal class SinglePokemonData_Binding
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
        public SinglePokemonData_Binding()
        {
        }
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // 30 is DeclaredOnly | Instance | Static | Public. A field inherited from a base class
            // would not be found by these lookups.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags)(30));
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SinglePokemonData);
            // The same FieldInfo serves as the key for both the getter and the setter
            // registration.
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("currStar", flag);
            app.RegisterCLRFieldGetter(field, get_currStar_1);
            app.RegisterCLRFieldSetter(field, set_currStar_1);
            field = type.GetField("equipDic", flag);
            app.RegisterCLRFieldGetter(field, get_equipDic_2);
            app.RegisterCLRFieldSetter(field, set_equipDic_2);
            field = type.GetField("attributeDic", flag);
            app.RegisterCLRFieldGetter(field, get_attributeDic_3);
            app.RegisterCLRFieldSetter(field, set_attributeDic_3);
            field = type.GetField("skillDic", flag);
            app.RegisterCLRFieldGetter(field, get_skillDic_4);
            app.RegisterCLRFieldSetter(field, set_skillDic_4);
        }
        static object get_id_0(ref object o)
        {
            // Returns a boxed copy of id. Writing it back requires set_id_0.
            return ((SinglePokemonData)o).id;
        }
        /// <summary>
        /// Unboxes to Int32 exactly. For example, a boxed short 3 throws InvalidCastException, and
        /// a null value throws NullReferenceException.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((SinglePokemonData)o).id = (System.Int32)v;
        }
        static object get_currStar_1(ref object o)
        {
            return ((SinglePokemonData)o).currStar;
        }
        /// <summary>
        /// Follows the same exact-Int32 unboxing rule as id.
        /// </summary>
        static void set_currStar_1(ref object o, object v)
        {
            ((SinglePokemonData)o).currStar = (System.Int32)v;
        }
        static object get_equipDic_2(ref object o)
        {
            // Returns the dictionary reference itself, not a copy. Entries a script adds or
            // removes through it change the object's own data.
            return ((SinglePokemonData)o).equipDic;
        }
        /// <summary>
        /// A reference cast, so null is stored as null. The value must be a Dictionary&lt;int,
        /// int&gt;. For example, a Dictionary&lt;int, long&gt; throws InvalidCastException.
        /// </summary>
        static void set_equipDic_2(ref object o, object v)
        {
            ((SinglePokemonData)o).equipDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)v;
        }
        static object get_attributeDic_3(ref object o)
        {
            return ((SinglePokemonData)o).attributeDic;
        }
        /// <summary>
        /// The value type must be exactly Dictionary&lt;int, float&gt;. A Dictionary&lt;int,
        /// double&gt; or Dictionary&lt;int, int&gt; fails the cast.
        /// </summary>
        static void set_attributeDic_3(ref object o, object v)
        {
            ((SinglePokemonData)o).attributeDic = (System.Collections.Generic.Dictionary<System.Int32, System.Single>)v;
        }
        static object get_skillDic_4(ref object o)
        {
            // Like equipDic, the returned reference is shared with the object, so edits through it
            // are seen by native code.
            return ((SinglePokemonData)o).skillDic;
        }
        /// <summary>
        /// Same Dictionary&lt;int, int&gt; cast as equipDic: null is assigned as null, and any
        /// other dictionary type throws.
        /// </summary>
        static void set_skillDic_4(ref object o, object v)
        {
            ((SinglePokemonData)o).skillDic = (System.Collections.Generic.Dictionary<System.Int32, System.Int32>)v;
        }
    }
}
