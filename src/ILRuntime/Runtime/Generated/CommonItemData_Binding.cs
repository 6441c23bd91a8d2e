/*
 * Lets interpreted script code create CommonItemData objects and read and write their public
 * fields through fixed delegates instead of a reflection call on every access. Register looks up
 * each field by name and hands the AppDomain a getter and a setter for it, then redirects the
 * parameterless constructor to Ctor_0. Each getter casts the target object to CommonItemData and
 * returns the field as object, which boxes the int and bool fields. Each setter casts the incoming
 * object back to the field's declared type. Register has to run on the AppDomain before script
 * code uses these members, so that the delegates are already in place.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Static holder with no state: every member is either Register or a delegate that Register
    /// hands to the AppDomain.
    /// </summary>
    unsafe class CommonItemData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members declared on CommonItemData itself, so a
            // field inherited from a base type would not be found under these names. Leaving out
            // NonPublic means only public fields and constructors can match. Instance is also what
            // lets GetConstructor find the constructor further down.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // The field variable is reused for each pair: each GetField result is registered as
            // both getter and setter before the next lookup overwrites it.
            Type type = typeof(CommonItemData);
            field = type.GetField("itemid", flag);
            app.RegisterCLRFieldGetter(field, get_itemid_0);
            app.RegisterCLRFieldSetter(field, set_itemid_0);
            field = type.GetField("num", flag);
            app.RegisterCLRFieldGetter(field, get_num_1);
            app.RegisterCLRFieldSetter(field, set_num_1);
            field = type.GetField("idDyn", flag);
            app.RegisterCLRFieldGetter(field, get_idDyn_2);
            app.RegisterCLRFieldSetter(field, set_idDyn_2);
            field = type.GetField("icon", flag);
            app.RegisterCLRFieldGetter(field, get_icon_3);
            app.RegisterCLRFieldSetter(field, set_icon_3);
            field = type.GetField("des", flag);
            app.RegisterCLRFieldGetter(field, get_des_4);
            app.RegisterCLRFieldSetter(field, set_des_4);
            field = type.GetField("rateType", flag);
            app.RegisterCLRFieldGetter(field, get_rateType_5);
            app.RegisterCLRFieldSetter(field, set_rateType_5);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_6);
            app.RegisterCLRFieldSetter(field, set_name_6);
            field = type.GetField("itemType", flag);
            app.RegisterCLRFieldGetter(field, get_itemType_7);
            app.RegisterCLRFieldSetter(field, set_itemType_7);
            field = type.GetField("suitFram", flag);
            app.RegisterCLRFieldGetter(field, get_suitFram_8);
            app.RegisterCLRFieldSetter(field, set_suitFram_8);
            field = type.GetField("starCount", flag);
            app.RegisterCLRFieldGetter(field, get_starCount_9);
            app.RegisterCLRFieldSetter(field, set_starCount_9);
            field = type.GetField("quality", flag);
            app.RegisterCLRFieldGetter(field, get_quality_10);
            app.RegisterCLRFieldSetter(field, set_quality_10);
            field = type.GetField("isChip", flag);
            app.RegisterCLRFieldGetter(field, get_isChip_11);
            app.RegisterCLRFieldSetter(field, set_isChip_11);
            field = type.GetField("isHero", flag);
            app.RegisterCLRFieldGetter(field, get_isHero_12);
            app.RegisterCLRFieldSetter(field, set_isHero_12);
            field = type.GetField("chipQuality", flag);
            app.RegisterCLRFieldGetter(field, get_chipQuality_13);
            app.RegisterCLRFieldSetter(field, set_chipQuality_13);
            field = type.GetField("shortInfo", flag);
            app.RegisterCLRFieldGetter(field, get_shortInfo_14);
            app.RegisterCLRFieldSetter(field, set_shortInfo_14);
            field = type.GetField("profession", flag);
            app.RegisterCLRFieldGetter(field, get_profession_15);
            app.RegisterCLRFieldSetter(field, set_profession_15);
            field = type.GetField("isFirst", flag);
            app.RegisterCLRFieldGetter(field, get_isFirst_16);
            app.RegisterCLRFieldSetter(field, set_isFirst_16);
            field = type.GetField("isShowInBag", flag);
            app.RegisterCLRFieldGetter(field, get_isShowInBag_17);
            app.RegisterCLRFieldSetter(field, set_isShowInBag_17);
            field = type.GetField("sellInfo", flag);
            app.RegisterCLRFieldGetter(field, get_sellInfo_18);
            app.RegisterCLRFieldSetter(field, set_sellInfo_18);

            // An empty Type array selects the constructor that takes no parameters. Without that
            // constructor, GetConstructor would return null.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Getter pattern repeated for every field. The incoming object is cast straight to
        /// CommonItemData, so a target of any other type throws InvalidCastException. An int or
        /// bool value comes back boxed.
        /// </summary>
        static object get_itemid_0(ref object o)
        {
            return ((CommonItemData)o).itemid;
        }
        /// <summary>
        /// Setter pattern for int fields. The unboxing cast needs v to be a boxed Int32 exactly. A
        /// null v throws NullReferenceException, and a boxed long or short throws
        /// InvalidCastException rather than being converted.
        /// </summary>
        static void set_itemid_0(ref object o, object v)
        {
            ((CommonItemData)o).itemid = (System.Int32)v;
        }
        static object get_num_1(ref object o)
        {
            return ((CommonItemData)o).num;
        }
        static void set_num_1(ref object o, object v)
        {
            ((CommonItemData)o).num = (System.Int32)v;
        }
        static object get_idDyn_2(ref object o)
        {
            return ((CommonItemData)o).idDyn;
        }
        /// <summary>
        /// String setters accept null, because casting null to a reference type yields null, so the
        /// field can be cleared this way.
        /// </summary>
        static void set_idDyn_2(ref object o, object v)
        {
            ((CommonItemData)o).idDyn = (System.String)v;
        }
        static object get_icon_3(ref object o)
        {
            return ((CommonItemData)o).icon;
        }
        static void set_icon_3(ref object o, object v)
        {
            ((CommonItemData)o).icon = (System.String)v;
        }
        static object get_des_4(ref object o)
        {
            return ((CommonItemData)o).des;
        }
        static void set_des_4(ref object o, object v)
        {
            ((CommonItemData)o).des = (System.String)v;
        }
        static object get_rateType_5(ref object o)
        {
            return ((CommonItemData)o).rateType;
        }
        static void set_rateType_5(ref object o, object v)
        {
            ((CommonItemData)o).rateType = (System.Int32)v;
        }
        static object get_name_6(ref object o)
        {
            return ((CommonItemData)o).name;
        }
        static void set_name_6(ref object o, object v)
        {
            ((CommonItemData)o).name = (System.String)v;
        }
        static object get_itemType_7(ref object o)
        {
            return ((CommonItemData)o).itemType;
        }
        static void set_itemType_7(ref object o, object v)
        {
            ((CommonItemData)o).itemType = (System.Int32)v;
        }
        static object get_suitFram_8(ref object o)
        {
            return ((CommonItemData)o).suitFram;
        }
        static void set_suitFram_8(ref object o, object v)
        {
            ((CommonItemData)o).suitFram = (System.String)v;
        }
        static object get_starCount_9(ref object o)
        {
            return ((CommonItemData)o).starCount;
        }
        static void set_starCount_9(ref object o, object v)
        {
            ((CommonItemData)o).starCount = (System.Int32)v;
        }
        static object get_quality_10(ref object o)
        {
            return ((CommonItemData)o).quality;
        }
        static void set_quality_10(ref object o, object v)
        {
            ((CommonItemData)o).quality = (System.String)v;
        }
        static object get_isChip_11(ref object o)
        {
            return ((CommonItemData)o).isChip;
        }
        /// <summary>
        /// Bool setters have the same strict unboxing as the int ones: a boxed 1 or 0 is not
        /// accepted as a Boolean.
        /// </summary>
        static void set_isChip_11(ref object o, object v)
        {
            ((CommonItemData)o).isChip = (System.Boolean)v;
        }
        static object get_isHero_12(ref object o)
        {
            return ((CommonItemData)o).isHero;
        }
        static void set_isHero_12(ref object o, object v)
        {
            ((CommonItemData)o).isHero = (System.Boolean)v;
        }
        static object get_chipQuality_13(ref object o)
        {
            return ((CommonItemData)o).chipQuality;
        }
        static void set_chipQuality_13(ref object o, object v)
        {
            ((CommonItemData)o).chipQuality = (System.String)v;
        }
        static object get_shortInfo_14(ref object o)
        {
            return ((CommonItemData)o).shortInfo;
        }
        static void set_shortInfo_14(ref object o, object v)
        {
            ((CommonItemData)o).shortInfo = (System.String)v;
        }
        static object get_profession_15(ref object o)
        {
            return ((CommonItemData)o).profession;
        }
        static void set_profession_15(ref object o, object v)
        {
            ((CommonItemData)o).profession = (System.Int32)v;
        }
        static object get_isFirst_16(ref object o)
        {
            return ((CommonItemData)o).isFirst;
        }
        static void set_isFirst_16(ref object o, object v)
        {
            ((CommonItemData)o).isFirst = (System.Boolean)v;
        }
        static object get_isShowInBag_17(ref object o)
        {
            return ((CommonItemData)o).isShowInBag;
        }
        static void set_isShowInBag_17(ref object o, object v)
        {
            ((CommonItemData)o).isShowInBag = (System.Boolean)v;
        }
        static object get_sellInfo_18(ref object o)
        {
            return ((CommonItemData)o).sellInfo;
        }
        static void set_sellInfo_18(ref object o, object v)
        {
            ((CommonItemData)o).sellInfo = (System.String)v;
        }


        /// <summary>
        /// Handles a script-side new CommonItemData(). The isNewObj flag and __method are not read,
        /// and the object is always built with the parameterless constructor.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped. The slot at __esp itself
            // is where the new object goes.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

                
                var result_of_this_method = new CommonItemData();
                // PushObject stores the new object in that slot (with the object kept in __mStack)
                // and returns the pointer one past it, which becomes the new stack top.
                return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
