/*
 * Exposes BattleFieldManager.BossRiadData to the ILRuntime interpreter without going through
 * reflection on each access. Register looks up the two long fields and the parameterless
 * constructor once, then gives the AppDomain a getter and a setter for each field plus a
 * redirection for construction. After Register has run on an AppDomain, interpreted reads, writes
 * and `new` of this type go through the static delegates below.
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
    unsafe class BattleFieldManager_Binding_BossRiadData_Binding
    {

         public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookups to members declared on this type itself, so an
            // inherited field with the same name is not found here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(BattleFieldManager.BossRiadData);
            field = type.GetField("monster_id", flag);
            app.RegisterCLRFieldGetter(field, get_monster_id_0);
            app.RegisterCLRFieldSetter(field, set_monster_id_0);

            field = type.GetField("hp", flag);
            app.RegisterCLRFieldGetter(field, get_hp_1);
            app.RegisterCLRFieldSetter(field, set_hp_1);

            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }
        unsafe static object get_monster_id_0(ref object o)
        {
            return ((BattleFieldManager.BossRiadData)o).monster_id;
        }
        /// <summary>
        /// The value arrives boxed and is unboxed with an exact Int64 cast, so a boxed int or any
        /// other numeric type throws InvalidCastException instead of being converted.
        /// </summary>
        static void set_monster_id_0(ref object o, object v)
        {
            ((BattleFieldManager.BossRiadData)o).monster_id = (System.Int64)v;
        }
        unsafe static object get_hp_1(ref object o)
        {
            return ((BattleFieldManager.BossRiadData)o).hp;
        }
        static void set_hp_1(ref object o, object v)
        {
            ((BattleFieldManager.BossRiadData)o).hp = (System.Int64)v;
        }

        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // With no arguments, the result slot is the current top of the stack; PushObject
            // stores the new instance there and returns the slot after it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new BattleFieldManager.BossRiadData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

    }
}
