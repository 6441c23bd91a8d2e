/*
 * Register gives the runtime one getter and one setter for each of ExpLevel's two int fields, plus
 * a constructor redirection. All are passed as method groups, which C# converts to the delegate
 * types the Register calls expect, with the same effect as explicit new expressions. The bindings
 * take effect only after Register runs on the AppDomain the scripts use. Field values cross the
 * boundary boxed, and the constructor's result is placed on the interpreter stack.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Binds the nested SOLRAZOBattleWinState.ExpLevel: the exp and level fields plus the parameterless
    /// constructor.
    /// </summary>
    unsafe class SOLRAZOBattleWinState_Binding_ExpLevel_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            System.Type[] args;
            Type type = typeof(SOLRAZOBattleWinState.ExpLevel);
            
            field = type.GetField("exp", flag);
            app.RegisterCLRFieldGetter(field, get_exp_0);
            app.RegisterCLRFieldSetter(field, set_exp_0);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_1);
            app.RegisterCLRFieldSetter(field, set_level_1);


            // An empty Type array selects the parameterless constructor, the only one redirected
            // here.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain domain = __intp.AppDomain;
            // No slots are consumed, so the new ExpLevel goes into the slot at the current top.
            // The returned pointer, one past it, becomes the new top.
            StackObject* ptr_ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new SOLRAZOBattleWinState.ExpLevel();
            return ILIntepreter.PushObject(ptr_ret, __mStack, result_of_this_method);
        }


        static object get_exp_0(ref object o)
        {
            return ((SOLRAZOBattleWinState.ExpLevel)o).exp;
        }
        /// <summary>
        /// The cast needs a boxed Int32: a null v throws NullReferenceException, and a boxed long
        /// or short throws InvalidCastException.
        /// </summary>
        static void set_exp_0(ref object o, object v)
        {
            ((SOLRAZOBattleWinState.ExpLevel)o).exp = (System.Int32)v;
        }
        /// <summary>
        /// Like exp, level is returned boxed, so each read allocates a fresh box.
        /// </summary>
        static object get_level_1(ref object o)
        {
            return ((SOLRAZOBattleWinState.ExpLevel)o).level;
        }
        static void set_level_1(ref object o, object v)
        {
            ((SOLRAZOBattleWinState.ExpLevel)o).level = (System.Int32)v;
        }
    }
}
