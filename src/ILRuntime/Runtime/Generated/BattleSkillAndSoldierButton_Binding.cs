/*
 * Registers direct accessors with the ILRuntime AppDomain for three fields of
 * BattleSkillAndSoldierButton, which are two BattleButtonData references and a float range. It
 * also registers a redirection for the type's parameterless constructor. Field access from
 * interpreted code then calls the static getters and setters below with the target object, and
 * `new` calls Ctor_0.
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
    unsafe class BattleSkillAndSoldierButton_Binding
    {

         public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(BattleSkillAndSoldierButton);
            field = type.GetField("heroData", flag);
            app.RegisterCLRFieldGetter(field, get_heroData_0);
            app.RegisterCLRFieldSetter(field, set_heroData_0);

            field = type.GetField("range", flag);
            app.RegisterCLRFieldGetter(field, get_range_1);
            app.RegisterCLRFieldSetter(field, set_range_1);

            field = type.GetField("soldierData", flag);
            app.RegisterCLRFieldGetter(field, get_soldierData_2);
            app.RegisterCLRFieldSetter(field, set_soldierData_2);

            args = new Type[]{};
            // An empty Type array selects the parameterless constructor declared on this type.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }
        unsafe static object get_heroData_0(ref object o)
        {
            return ((BattleSkillAndSoldierButton)o).heroData;
        }
        /// <summary>
        /// This is a plain reference cast: null is stored as null, and an object of another type
        /// throws InvalidCastException.
        /// </summary>
        static void set_heroData_0(ref object o, object v)
        {
            ((BattleSkillAndSoldierButton)o).heroData = (BattleButtonData)v;
        }
        unsafe static object get_range_1(ref object o)
        {
            return ((BattleSkillAndSoldierButton)o).range;
        }
        /// <summary>
        /// Unboxing needs an exact System.Single, so a boxed double or int passed as v throws
        /// instead of being converted.
        /// </summary>
        static void set_range_1(ref object o, object v)
        {
            ((BattleSkillAndSoldierButton)o).range = (System.Single)v;
        }
        unsafe static object get_soldierData_2(ref object o)
        {
            return ((BattleSkillAndSoldierButton)o).soldierData;
        }
        static void set_soldierData_2(ref object o, object v)
        {
            ((BattleSkillAndSoldierButton)o).soldierData = (BattleButtonData)v;
        }

        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // No arguments sit on the stack, so the new object is pushed at the current top and
            // the returned pointer is one slot higher.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new BattleSkillAndSoldierButton();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
