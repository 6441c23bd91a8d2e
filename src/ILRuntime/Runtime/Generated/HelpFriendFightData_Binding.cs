/*
 * Connects the ILRuntime interpreter to the public fields of HelpFriendFightData. Register looks
 * up each field by name through reflection and hands the app domain one getter and one setter
 * delegate per field. The delegates below do the actual reads and writes: each casts the untyped
 * instance to HelpFriendFightData and either boxes the field's value out or casts the incoming
 * value to the field's declared type. Register must run on a given AppDomain before interpreted
 * code touches these fields for the delegates to be in place.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    unsafe class HelpFriendFightData_Binding
    {
        /// <summary>
        /// Makes 26 getter/setter pairs, one pair for each named field, in declaration order. The
        /// numeric suffix on each delegate name only pairs a getter with its setter. Adding a field
        /// means adding a GetField lookup, both registrations and both delegate methods.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on HelpFriendFightData itself, so
            // a field inherited from a base type is not found under these flags. Public excludes
            // private and internal fields.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            // Reused by every GetField call below, so all lookups target this one type.
            Type type = typeof(HelpFriendFightData);

            // Each field name string must match the C# field name exactly, including case, because
            // GetField compares names case-sensitively by default.
            field = type.GetField("heroId", flag);
            app.RegisterCLRFieldGetter(field, get_heroId_0);
            app.RegisterCLRFieldSetter(field, set_heroId_0);
            field = type.GetField("suffix", flag);
            app.RegisterCLRFieldGetter(field, get_suffix_1);
            app.RegisterCLRFieldSetter(field, set_suffix_1);
            field = type.GetField("modelPos", flag);
            app.RegisterCLRFieldGetter(field, get_modelPos_2);
            app.RegisterCLRFieldSetter(field, set_modelPos_2);
            field = type.GetField("heroIcon", flag);
            app.RegisterCLRFieldGetter(field, get_heroIcon_3);
            app.RegisterCLRFieldSetter(field, set_heroIcon_3);
            field = type.GetField("heroIconDi", flag);
            app.RegisterCLRFieldGetter(field, get_heroIconDi_4);
            app.RegisterCLRFieldSetter(field, set_heroIconDi_4);
            field = type.GetField("heroIconUp", flag);
            app.RegisterCLRFieldGetter(field, get_heroIconUp_5);
            app.RegisterCLRFieldSetter(field, set_heroIconUp_5);
            field = type.GetField("heroName", flag);
            app.RegisterCLRFieldGetter(field, get_heroName_6);
            app.RegisterCLRFieldSetter(field, set_heroName_6);
            field = type.GetField("heroLv", flag);
            app.RegisterCLRFieldGetter(field, get_heroLv_7);
            app.RegisterCLRFieldSetter(field, set_heroLv_7);
            field = type.GetField("heroProImg", flag);
            app.RegisterCLRFieldGetter(field, get_heroProImg_8);
            app.RegisterCLRFieldSetter(field, set_heroProImg_8);
            field = type.GetField("serverName", flag);
            app.RegisterCLRFieldGetter(field, get_serverName_9);
            app.RegisterCLRFieldSetter(field, set_serverName_9);
            field = type.GetField("stateTagImg", flag);
            app.RegisterCLRFieldGetter(field, get_stateTagImg_10);
            app.RegisterCLRFieldSetter(field, set_stateTagImg_10);
            field = type.GetField("stateTagStr", flag);
            app.RegisterCLRFieldGetter(field, get_stateTagStr_11);
            app.RegisterCLRFieldSetter(field, set_stateTagStr_11);
            field = type.GetField("heroYaofu", flag);
            app.RegisterCLRFieldGetter(field, get_heroYaofu_12);
            app.RegisterCLRFieldSetter(field, set_heroYaofu_12);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_13);
            app.RegisterCLRFieldSetter(field, set_star_13);
            field = type.GetField("playerName", flag);
            app.RegisterCLRFieldGetter(field, get_playerName_14);
            app.RegisterCLRFieldSetter(field, set_playerName_14);
            field = type.GetField("allLingHunLi", flag);
            app.RegisterCLRFieldGetter(field, get_allLingHunLi_15);
            app.RegisterCLRFieldSetter(field, set_allLingHunLi_15);
            // This and the next field hold collections, so their setters cast to a generic List
            // rather than to a scalar type.
            field = type.GetField("skillIconList", flag);
            app.RegisterCLRFieldGetter(field, get_skillIconList_16);
            app.RegisterCLRFieldSetter(field, set_skillIconList_16);
            field = type.GetField("skillLvList", flag);
            app.RegisterCLRFieldGetter(field, get_skillLvList_17);
            app.RegisterCLRFieldSetter(field, set_skillLvList_17);
            field = type.GetField("uid", flag);
            app.RegisterCLRFieldGetter(field, get_uid_18);
            app.RegisterCLRFieldSetter(field, set_uid_18);
            field = type.GetField("markName", flag);
            app.RegisterCLRFieldGetter(field, get_markName_19);
            app.RegisterCLRFieldSetter(field, set_markName_19);
            field = type.GetField("heroTid", flag);
            app.RegisterCLRFieldGetter(field, get_heroTid_20);
            app.RegisterCLRFieldSetter(field, set_heroTid_20);
            field = type.GetField("heroProDi", flag);
            app.RegisterCLRFieldGetter(field, get_heroProDi_21);
            app.RegisterCLRFieldSetter(field, set_heroProDi_21);
            field = type.GetField("heroYaofuTid", flag);
            app.RegisterCLRFieldGetter(field, get_heroYaofuTid_22);
            app.RegisterCLRFieldSetter(field, set_heroYaofuTid_22);
            field = type.GetField("heroRow", flag);
            app.RegisterCLRFieldGetter(field, get_heroRow_23);
            app.RegisterCLRFieldSetter(field, set_heroRow_23);
            field = type.GetField("heroYaofuDid", flag);
            app.RegisterCLRFieldGetter(field, get_heroYaofuDid_24);
            app.RegisterCLRFieldSetter(field, set_heroYaofuDid_24);
            field = type.GetField("heroPro", flag);
            app.RegisterCLRFieldGetter(field, get_heroPro_25);
            app.RegisterCLRFieldSetter(field, set_heroPro_25);


        }


        /// <summary>
        /// Every getter follows this pattern: cast o to HelpFriendFightData, then return the field
        /// as object. String and List fields are returned as the same reference the object holds.
        /// Int32 fields are boxed into a new object. If o is not a HelpFriendFightData, the cast
        /// throws InvalidCastException. The ref on o is never used to reassign it.
        /// </summary>
        static object get_heroId_0(ref object o)
        {
            return ((HelpFriendFightData)o).heroId;
        }
        /// <summary>
        /// Every setter writes straight into the object that o refers to, so the change is visible
        /// to every other holder of that reference. For string fields, a null v is stored as null.
        /// Any non-string v throws InvalidCastException.
        /// </summary>
        static void set_heroId_0(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroId = (System.String)v;
        }
        static object get_suffix_1(ref object o)
        {
            return ((HelpFriendFightData)o).suffix;
        }
        static void set_suffix_1(ref object o, object v)
        {
            ((HelpFriendFightData)o).suffix = (System.String)v;
        }
        static object get_modelPos_2(ref object o)
        {
            return ((HelpFriendFightData)o).modelPos;
        }
        static void set_modelPos_2(ref object o, object v)
        {
            ((HelpFriendFightData)o).modelPos = (System.String)v;
        }
        static object get_heroIcon_3(ref object o)
        {
            return ((HelpFriendFightData)o).heroIcon;
        }
        static void set_heroIcon_3(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroIcon = (System.String)v;
        }
        static object get_heroIconDi_4(ref object o)
        {
            return ((HelpFriendFightData)o).heroIconDi;
        }
        static void set_heroIconDi_4(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroIconDi = (System.String)v;
        }
        static object get_heroIconUp_5(ref object o)
        {
            return ((HelpFriendFightData)o).heroIconUp;
        }
        static void set_heroIconUp_5(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroIconUp = (System.String)v;
        }
        static object get_heroName_6(ref object o)
        {
            return ((HelpFriendFightData)o).heroName;
        }
        static void set_heroName_6(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroName = (System.String)v;
        }
        static object get_heroLv_7(ref object o)
        {
            return ((HelpFriendFightData)o).heroLv;
        }
        /// <summary>
        /// Int32 setters unbox v, and unboxing needs the exact boxed type. A boxed int 5 sets
        /// heroLv to 5. A boxed long 5 or a boxed short 5 throws InvalidCastException rather than
        /// converting. A null v throws NullReferenceException, because a value type cannot hold
        /// null.
        /// </summary>
        static void set_heroLv_7(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroLv = (System.Int32)v;
        }
        static object get_heroProImg_8(ref object o)
        {
            return ((HelpFriendFightData)o).heroProImg;
        }
        static void set_heroProImg_8(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroProImg = (System.String)v;
        }
        static object get_serverName_9(ref object o)
        {
            return ((HelpFriendFightData)o).serverName;
        }
        static void set_serverName_9(ref object o, object v)
        {
            ((HelpFriendFightData)o).serverName = (System.String)v;
        }
        static object get_stateTagImg_10(ref object o)
        {
            return ((HelpFriendFightData)o).stateTagImg;
        }
        static void set_stateTagImg_10(ref object o, object v)
        {
            ((HelpFriendFightData)o).stateTagImg = (System.String)v;
        }
        static object get_stateTagStr_11(ref object o)
        {
            return ((HelpFriendFightData)o).stateTagStr;
        }
        static void set_stateTagStr_11(ref object o, object v)
        {
            ((HelpFriendFightData)o).stateTagStr = (System.String)v;
        }
        static object get_heroYaofu_12(ref object o)
        {
            return ((HelpFriendFightData)o).heroYaofu;
        }
        static void set_heroYaofu_12(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroYaofu = (System.String)v;
        }
        static object get_star_13(ref object o)
        {
            return ((HelpFriendFightData)o).star;
        }
        /// <summary>
        /// Follows the same unboxing rule as heroLv: v must be a boxed Int32 and must not be null.
        /// </summary>
        static void set_star_13(ref object o, object v)
        {
            ((HelpFriendFightData)o).star = (System.Int32)v;
        }
        static object get_playerName_14(ref object o)
        {
            return ((HelpFriendFightData)o).playerName;
        }
        static void set_playerName_14(ref object o, object v)
        {
            ((HelpFriendFightData)o).playerName = (System.String)v;
        }
        static object get_allLingHunLi_15(ref object o)
        {
            return ((HelpFriendFightData)o).allLingHunLi;
        }
        static void set_allLingHunLi_15(ref object o, object v)
        {
            ((HelpFriendFightData)o).allLingHunLi = (System.Int32)v;
        }
        static object get_skillIconList_16(ref object o)
        {
            return ((HelpFriendFightData)o).skillIconList;
        }
        /// <summary>
        /// The cast needs an object that is a List&lt;string&gt;. A List&lt;object&gt; whose items
        /// are all strings still throws InvalidCastException, because generic lists with different
        /// type arguments are unrelated types. A null v is accepted and clears the field.
        /// </summary>
        static void set_skillIconList_16(ref object o, object v)
        {
            ((HelpFriendFightData)o).skillIconList = (System.Collections.Generic.List<System.String>)v;
        }
        /// <summary>
        /// Returns the list instance the field holds, so adding to it or removing from it changes
        /// the HelpFriendFightData object directly.
        /// </summary>
        static object get_skillLvList_17(ref object o)
        {
            return ((HelpFriendFightData)o).skillLvList;
        }
        /// <summary>
        /// Needs a List&lt;int&gt; exactly. A List&lt;long&gt; or an int[] throws
        /// InvalidCastException, and a null v stores null.
        /// </summary>
        static void set_skillLvList_17(ref object o, object v)
        {
            ((HelpFriendFightData)o).skillLvList = (System.Collections.Generic.List<System.Int32>)v;
        }
        static object get_uid_18(ref object o)
        {
            return ((HelpFriendFightData)o).uid;
        }
        static void set_uid_18(ref object o, object v)
        {
            ((HelpFriendFightData)o).uid = (System.Int32)v;
        }
        static object get_markName_19(ref object o)
        {
            return ((HelpFriendFightData)o).markName;
        }
        /// <summary>
        /// The value is unboxed as Int32 here, so v must be a boxed int.
        /// </summary>
        static void set_markName_19(ref object o, object v)
        {
            ((HelpFriendFightData)o).markName = (System.Int32)v;
        }
        static object get_heroTid_20(ref object o)
        {
            return ((HelpFriendFightData)o).heroTid;
        }
        static void set_heroTid_20(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroTid = (System.Int32)v;
        }
        static object get_heroProDi_21(ref object o)
        {
            return ((HelpFriendFightData)o).heroProDi;
        }
        static void set_heroProDi_21(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroProDi = (System.String)v;
        }
        static object get_heroYaofuTid_22(ref object o)
        {
            return ((HelpFriendFightData)o).heroYaofuTid;
        }
        static void set_heroYaofuTid_22(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroYaofuTid = (System.Int32)v;
        }
        static object get_heroRow_23(ref object o)
        {
            return ((HelpFriendFightData)o).heroRow;
        }
        static void set_heroRow_23(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroRow = (System.Int32)v;
        }
        static object get_heroYaofuDid_24(ref object o)
        {
            return ((HelpFriendFightData)o).heroYaofuDid;
        }
        static void set_heroYaofuDid_24(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroYaofuDid = (System.String)v;
        }
        /// <summary>
        /// This is the last pair registered in Register. Like the other Int32 getters, it returns a
        /// boxed copy of heroPro, so changing the returned object does not change the field.
        /// </summary>
        static object get_heroPro_25(ref object o)
        {
            return ((HelpFriendFightData)o).heroPro;
        }
        static void set_heroPro_25(ref object o, object v)
        {
            ((HelpFriendFightData)o).heroPro = (System.Int32)v;
        }


    }
}
