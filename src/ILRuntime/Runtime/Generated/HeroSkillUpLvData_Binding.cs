/*
 * Lets the ILRuntime interpreter read, write and create HeroSkillUpLvData objects. Register binds
 * each of the seven field names to the getter and setter pair defined below. It also redirects the
 * parameterless constructor to Ctor_0, which creates the object and pushes it onto the interpreter
 * stack.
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
    unsafe class HeroSkillUpLvData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly restricts lookups to fields declared on HeroSkillUpLvData itself, so
            // inherited fields are not matched.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(HeroSkillUpLvData);
            // Names are matched case-sensitively, so skillID here and curSkilllv below must match
            // their declarations letter for letter.
            field = type.GetField("skillID", flag);
            app.RegisterCLRFieldGetter(field, get_skillID_0);
            app.RegisterCLRFieldSetter(field, set_skillID_0);
            field = type.GetField("heroName", flag);
            app.RegisterCLRFieldGetter(field, get_heroName_1);
            app.RegisterCLRFieldSetter(field, set_heroName_1);
            field = type.GetField("skillName", flag);
            app.RegisterCLRFieldGetter(field, get_skillName_2);
            app.RegisterCLRFieldSetter(field, set_skillName_2);
            field = type.GetField("curSkilllv", flag);
            app.RegisterCLRFieldGetter(field, get_curSkilllv_3);
            app.RegisterCLRFieldSetter(field, set_curSkilllv_3);
            field = type.GetField("nextSkilllv", flag);
            app.RegisterCLRFieldGetter(field, get_nextSkilllv_4);
            app.RegisterCLRFieldSetter(field, set_nextSkilllv_4);
            field = type.GetField("skillIcon", flag);
            app.RegisterCLRFieldGetter(field, get_skillIcon_5);
            app.RegisterCLRFieldSetter(field, set_skillIcon_5);
            field = type.GetField("lvText", flag);
            app.RegisterCLRFieldGetter(field, get_lvText_6);
            app.RegisterCLRFieldSetter(field, set_lvText_6);


            // An empty Type array selects the constructor that takes no parameters.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static object get_skillID_0(ref object o)
        {
            return ((HeroSkillUpLvData)o).skillID;
        }

        /// <summary>
        /// v must be a boxed Int32. A boxed 1001 sets skillID to 1001, while a boxed long 1001
        /// throws InvalidCastException.
        /// </summary>
        static void set_skillID_0(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).skillID = (System.Int32)v;
        }

        static object get_heroName_1(ref object o)
        {
            return ((HeroSkillUpLvData)o).heroName;
        }

        static void set_heroName_1(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).heroName = (System.String)v;
        }

        static object get_skillName_2(ref object o)
        {
            return ((HeroSkillUpLvData)o).skillName;
        }

        static void set_skillName_2(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).skillName = (System.String)v;
        }

        static object get_curSkilllv_3(ref object o)
        {
            return ((HeroSkillUpLvData)o).curSkilllv;
        }

        static void set_curSkilllv_3(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).curSkilllv = (System.Int32)v;
        }

        /// <summary>
        /// curSkilllv and nextSkilllv are set independently, and nothing here keeps them in any
        /// order relative to each other.
        /// </summary>
        static object get_nextSkilllv_4(ref object o)
        {
            return ((HeroSkillUpLvData)o).nextSkilllv;
        }

        static void set_nextSkilllv_4(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).nextSkilllv = (System.Int32)v;
        }

        static object get_skillIcon_5(ref object o)
        {
            return ((HeroSkillUpLvData)o).skillIcon;
        }

        static void set_skillIcon_5(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).skillIcon = (System.String)v;
        }

        /// <summary>
        /// The string is returned by reference, so a null lvText comes back as null.
        /// </summary>
        static object get_lvText_6(ref object o)
        {
            return ((HeroSkillUpLvData)o).lvText;
        }

        static void set_lvText_6(ref object o, object v)
        {
            ((HeroSkillUpLvData)o).lvText = (System.String)v;
        }


        /// <summary>
        /// Takes no arguments, so the result slot is the current stack top (Minus by 0). PushObject
        /// stores the new instance there and returns the pointer past it for the interpreter to
        /// continue from.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            HeroSkillUpLvData result_of_this_method = new HeroSkillUpLvData();
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }



    }
}
