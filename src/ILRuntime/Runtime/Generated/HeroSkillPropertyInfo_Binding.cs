/*
 * Lets the ILRuntime interpreter read, write and create HeroSkillPropertyInfo objects. Register is
 * called with the AppDomain. It looks up each of the twelve fields by name, pairs each with the
 * getter and setter defined below, and maps the parameterless constructor to Ctor_0. The getters
 * and setters take the instance as a plain object and box or unbox the field values. Ctor_0 builds
 * the object and puts it straight onto the interpreter's stack.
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
    unsafe class HeroSkillPropertyInfo_Binding
    {
        /// <summary>
        /// Only the members registered here reach these handlers. A field added to
        /// HeroSkillPropertyInfo needs its own GetField lookup, getter, setter and pair of Register
        /// calls to be covered.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // These flags cover public and non-public, instance and static members. DeclaredOnly
            // limits lookups to members declared on HeroSkillPropertyInfo itself, so an inherited
            // field would not be found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(HeroSkillPropertyInfo);
            // GetField matches names case-sensitively, so each string must match the field's
            // declaration letter for letter. The single field variable is reused for every getter
            // and setter pair.
            field = type.GetField("skillId", flag);
            app.RegisterCLRFieldGetter(field, get_skillId_0);
            app.RegisterCLRFieldSetter(field, set_skillId_0);
            field = type.GetField("heroSkillIcon", flag);
            app.RegisterCLRFieldGetter(field, get_heroSkillIcon_1);
            app.RegisterCLRFieldSetter(field, set_heroSkillIcon_1);
            field = type.GetField("heroSkillLock", flag);
            app.RegisterCLRFieldGetter(field, get_heroSkillLock_2);
            app.RegisterCLRFieldSetter(field, set_heroSkillLock_2);
            field = type.GetField("heroSkillLeve", flag);
            app.RegisterCLRFieldGetter(field, get_heroSkillLeve_3);
            app.RegisterCLRFieldSetter(field, set_heroSkillLeve_3);
            field = type.GetField("open_des", flag);
            app.RegisterCLRFieldGetter(field, get_open_des_4);
            app.RegisterCLRFieldSetter(field, set_open_des_4);
            field = type.GetField("skillType", flag);
            app.RegisterCLRFieldGetter(field, get_skillType_5);
            app.RegisterCLRFieldSetter(field, set_skillType_5);
            field = type.GetField("skillTypeTexing", flag);
            app.RegisterCLRFieldGetter(field, get_skillTypeTexing_6);
            app.RegisterCLRFieldSetter(field, set_skillTypeTexing_6);
            field = type.GetField("consumeSoul", flag);
            app.RegisterCLRFieldGetter(field, get_consumeSoul_7);
            app.RegisterCLRFieldSetter(field, set_consumeSoul_7);
            field = type.GetField("skillInfo", flag);
            app.RegisterCLRFieldGetter(field, get_skillInfo_8);
            app.RegisterCLRFieldSetter(field, set_skillInfo_8);
            field = type.GetField("skillLeveInfo", flag);
            app.RegisterCLRFieldGetter(field, get_skillLeveInfo_9);
            app.RegisterCLRFieldSetter(field, set_skillLeveInfo_9);
            field = type.GetField("skillName", flag);
            app.RegisterCLRFieldGetter(field, get_skillName_10);
            app.RegisterCLRFieldSetter(field, set_skillName_10);
            field = type.GetField("ishero", flag);
            app.RegisterCLRFieldGetter(field, get_ishero_11);
            app.RegisterCLRFieldSetter(field, set_ishero_11);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Casts the object back to HeroSkillPropertyInfo and returns the field as object, so an
        /// Int32 comes back boxed; a skillId of 12 returns a boxed 12.
        /// </summary>
        static object get_skillId_0(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillId;
        }

        /// <summary>
        /// This is an unboxing cast, so v must be a boxed int exactly. A boxed long 12 throws
        /// InvalidCastException instead of converting, and a null v throws as well.
        /// </summary>
        static void set_skillId_0(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillId = (System.Int32)v;
        }

        static object get_heroSkillIcon_1(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).heroSkillIcon;
        }

        /// <summary>
        /// A string cast accepts null, so a null v clears heroSkillIcon instead of failing.
        /// </summary>
        static void set_heroSkillIcon_1(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).heroSkillIcon = (System.String)v;
        }

        static object get_heroSkillLock_2(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).heroSkillLock;
        }

        /// <summary>
        /// As with the Int32 setters, v must be a boxed bool; a null v throws rather than becoming
        /// false.
        /// </summary>
        static void set_heroSkillLock_2(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).heroSkillLock = (System.Boolean)v;
        }

        static object get_heroSkillLeve_3(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).heroSkillLeve;
        }

        static void set_heroSkillLeve_3(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).heroSkillLeve = (System.Int32)v;
        }

        static object get_open_des_4(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).open_des;
        }

        static void set_open_des_4(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).open_des = (System.String)v;
        }

        static object get_skillType_5(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillType;
        }

        static void set_skillType_5(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillType = (System.String)v;
        }

        static object get_skillTypeTexing_6(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillTypeTexing;
        }

        static void set_skillTypeTexing_6(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillTypeTexing = (System.String)v;
        }

        static object get_consumeSoul_7(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).consumeSoul;
        }

        static void set_consumeSoul_7(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).consumeSoul = (System.Int32)v;
        }

        static object get_skillInfo_8(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillInfo;
        }

        static void set_skillInfo_8(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillInfo = (System.String)v;
        }

        /// <summary>
        /// Returns the list reference itself, not a copy, so script code that adds to the returned
        /// list changes this instance's skillLeveInfo.
        /// </summary>
        static object get_skillLeveInfo_9(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillLeveInfo;
        }

        /// <summary>
        /// Stores the caller's list instance as is, so later changes to that list show through this
        /// field.
        /// </summary>
        static void set_skillLeveInfo_9(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillLeveInfo = (System.Collections.Generic.List<System.String>)v;
        }

        static object get_skillName_10(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).skillName;
        }

        static void set_skillName_10(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).skillName = (System.String)v;
        }

        static object get_ishero_11(ref object o)
        {
            return ((HeroSkillPropertyInfo)o).ishero;
        }

        static void set_ishero_11(ref object o, object v)
        {
            ((HeroSkillPropertyInfo)o).ishero = (System.Int32)v;
        }


        /// <summary>
        /// Stands in for the parameterless constructor: the object is created here and placed on
        /// the interpreter stack as the result of the new-object call.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // With no arguments nothing is consumed, so the result goes into the slot at the
            // current stack top, at offset 0.
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            HeroSkillPropertyInfo result_of_this_method = new HeroSkillPropertyInfo();
            // PushObject puts the new instance into that slot through __mStack and returns the
            // pointer just past it. The interpreter continues from that pointer after the call.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
