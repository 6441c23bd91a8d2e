/*
 * Lets ILRuntime-interpreted code read, write and create HeroProPertyData objects through direct
 * delegates instead of reflection. Register looks up each of the fourteen public fields by name
 * and gives the AppDomain one getter and one setter per field. It then redirects the parameterless
 * constructor to Ctor_0. Each getter or setter casts the incoming object to HeroProPertyData and
 * touches exactly one field, boxing value-type results and unboxing value-type inputs. Register
 * has to run on the AppDomain before interpreted code uses these fields for the delegates to take
 * part.
 */
using game.main;
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Method;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    /// <summary>
    /// Apart from an empty constructor, every member is static; the class is marked unsafe because
    /// Ctor_0 works with raw StackObject pointers into the interpreter's stack.
    /// </summary>
    unsafe class HeroProPertyData_Binding
    {
        public HeroProPertyData_Binding()
        {

        }

        /// <summary>
        /// Every field follows the same steps: look up the FieldInfo by its exact name, then
        /// register the getter and the setter against that same FieldInfo; the field variable is
        /// overwritten for each pair.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly together with Public limits lookups to public members declared on
            // HeroProPertyData itself, so an inherited or non-public field with the same name is
            // not found; Instance and Static together allow either kind.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(HeroProPertyData);
            // GetField matches the name case-sensitively and returns null when no public field
            // declared directly on the type has this name, so renaming a field in HeroProPertyData
            // requires changing this string too.
            field = type.GetField("heroId", flag);
            // The explicit casts select the CLRFieldGetterDelegate and CLRFieldSetterDelegate
            // types, whose signatures the get_ and set_ methods below match.
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroId_0);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroId_0);
            field = type.GetField("heroSId", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroSId_1);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroSId_1);
            field = type.GetField("heroLv", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroLv_2);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroLv_2);
            field = type.GetField("forceNum", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_forceNum_3);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_forceNum_3);
            field = type.GetField("heroInfo", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroInfo_4);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroInfo_4);
            field = type.GetField("curExp", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_curExp_5);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_curExp_5);
            field = type.GetField("MaxExp", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_MaxExp_6);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_MaxExp_6);
            field = type.GetField("HeroFirstPropertyInfoList", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_HeroFirstPropertyInfoList_7);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_HeroFirstPropertyInfoList_7);
            field = type.GetField("HeroSecondPropertyInfoList", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_HeroSecondPropertyInfoList_8);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_HeroSecondPropertyInfoList_8);
            field = type.GetField("heroSkillList", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heroSkillList_9);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heroSkillList_9);
            field = type.GetField("heartSoulList", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_heartSoulList_10);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_heartSoulList_10);
            field = type.GetField("profession", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_profession_11);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_profession_11);
            field = type.GetField("isAwakeUp", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_isAwakeUp_12);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_isAwakeUp_12);
            field = type.GetField("strYaoFoInfo", flag);
            app.RegisterCLRFieldGetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate)get_strYaoFoInfo_13);
            app.RegisterCLRFieldSetter(field, (ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate)set_strYaoFoInfo_13);


            args = new Type[]{};
            // With an empty Type array, GetConstructor selects only the public parameterless
            // constructor; constructors taking arguments are not redirected by this class.
            method = type.GetConstructor(flag, null, args, null);
            // Once this is registered, an interpreted `new HeroProPertyData()` runs Ctor_0 instead
            // of invoking the constructor through reflection.
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Each getter returns its field typed as object: reference-typed fields such as this
        /// string come back as the stored reference, possibly null, while the int and bool fields
        /// are boxed on every call.
        /// </summary>
        static object get_heroId_0(ref object o)
        {
            return ((HeroProPertyData)o).heroId;
        }

        /// <summary>
        /// The write goes straight to the object that o refers to, which compiles only because
        /// HeroProPertyData is a reference type; the string cast accepts null but throws
        /// InvalidCastException for any other type.
        /// </summary>
        static void set_heroId_0(ref object o, object v)
        {
            ((HeroProPertyData)o).heroId = (System.String)v;
        }

        static object get_heroSId_1(ref object o)
        {
            return ((HeroProPertyData)o).heroSId;
        }

        /// <summary>
        /// Unboxing needs v to be a boxed Int32 exactly. For example, (object)5 sets heroSId to 5,
        /// whereas (object)5L throws InvalidCastException and null throws NullReferenceException.
        /// </summary>
        static void set_heroSId_1(ref object o, object v)
        {
            ((HeroProPertyData)o).heroSId = (System.Int32)v;
        }

        static object get_heroLv_2(ref object o)
        {
            return ((HeroProPertyData)o).heroLv;
        }

        static void set_heroLv_2(ref object o, object v)
        {
            ((HeroProPertyData)o).heroLv = (System.Int32)v;
        }

        static object get_forceNum_3(ref object o)
        {
            return ((HeroProPertyData)o).forceNum;
        }

        static void set_forceNum_3(ref object o, object v)
        {
            ((HeroProPertyData)o).forceNum = (System.Int32)v;
        }

        static object get_heroInfo_4(ref object o)
        {
            return ((HeroProPertyData)o).heroInfo;
        }

        static void set_heroInfo_4(ref object o, object v)
        {
            ((HeroProPertyData)o).heroInfo = (System.String)v;
        }

        static object get_curExp_5(ref object o)
        {
            return ((HeroProPertyData)o).curExp;
        }

        static void set_curExp_5(ref object o, object v)
        {
            ((HeroProPertyData)o).curExp = (System.Int32)v;
        }

        static object get_MaxExp_6(ref object o)
        {
            return ((HeroProPertyData)o).MaxExp;
        }

        static void set_MaxExp_6(ref object o, object v)
        {
            ((HeroProPertyData)o).MaxExp = (System.Int32)v;
        }

        static object get_HeroFirstPropertyInfoList_7(ref object o)
        {
            return ((HeroProPertyData)o).HeroFirstPropertyInfoList;
        }

        /// <summary>
        /// The list is stored by reference and not copied, so later changes made through either
        /// holder are seen by both; null is accepted and clears the field.
        /// </summary>
        static void set_HeroFirstPropertyInfoList_7(ref object o, object v)
        {
            ((HeroProPertyData)o).HeroFirstPropertyInfoList = (System.Collections.Generic.List<HeroPropertyInfo>)v;
        }

        static object get_HeroSecondPropertyInfoList_8(ref object o)
        {
            return ((HeroProPertyData)o).HeroSecondPropertyInfoList;
        }

        static void set_HeroSecondPropertyInfoList_8(ref object o, object v)
        {
            ((HeroProPertyData)o).HeroSecondPropertyInfoList = (System.Collections.Generic.List<HeroPropertyInfo>)v;
        }

        static object get_heroSkillList_9(ref object o)
        {
            return ((HeroProPertyData)o).heroSkillList;
        }

        static void set_heroSkillList_9(ref object o, object v)
        {
            ((HeroProPertyData)o).heroSkillList = (System.Collections.Generic.List<HeroSkillPropertyInfo>)v;
        }

        static object get_heartSoulList_10(ref object o)
        {
            return ((HeroProPertyData)o).heartSoulList;
        }

        /// <summary>
        /// The cast requires exactly a List of SoulSeaItemData; a list with a different element
        /// type fails even if its items would fit.
        /// </summary>
        static void set_heartSoulList_10(ref object o, object v)
        {
            ((HeroProPertyData)o).heartSoulList = (System.Collections.Generic.List<SoulSeaItemData>)v;
        }

        static object get_profession_11(ref object o)
        {
            return ((HeroProPertyData)o).profession;
        }

        static void set_profession_11(ref object o, object v)
        {
            ((HeroProPertyData)o).profession = (System.Int32)v;
        }

        static object get_isAwakeUp_12(ref object o)
        {
            return ((HeroProPertyData)o).isAwakeUp;
        }

        /// <summary>
        /// The same unboxing rule as the Int32 setters applies here: only a boxed bool is accepted,
        /// and null throws.
        /// </summary>
        static void set_isAwakeUp_12(ref object o, object v)
        {
            ((HeroProPertyData)o).isAwakeUp = (System.Boolean)v;
        }

        static object get_strYaoFoInfo_13(ref object o)
        {
            return ((HeroProPertyData)o).strYaoFoInfo;
        }

        static void set_strYaoFoInfo_13(ref object o, object v)
        {
            ((HeroProPertyData)o).strYaoFoInfo = (System.String)v;
        }


        /// <summary>
        /// Stands in for the parameterless constructor. The interpreter passes its current stack
        /// top in __esp and its managed-object list in __mStack, and takes the returned pointer as
        /// the new stack top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so nothing is popped and the result slot is
            // __esp itself; with one argument the slot would be Minus(__esp, 1).
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            HeroProPertyData instance_of_this_method = new HeroProPertyData();

            // PushObject stores the new instance in the __ret slot by way of __mStack and returns
            // the pointer one slot past it, which becomes the interpreter's new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, instance_of_this_method);
        }

    }
}
