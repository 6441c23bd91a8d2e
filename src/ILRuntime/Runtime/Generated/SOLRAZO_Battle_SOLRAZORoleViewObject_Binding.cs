/*
 * Hooks the parameterless BattleEndRecoverShow of SOLRAZORoleViewObject into the interpreter as a
 * redirection and gives its two fields direct getter and setter stubs. The redirection reads the
 * instance from the interpreter stack, frees that slot, then makes the call.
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
    /// <summary>
    /// Binds the post-battle restore call and the animator and role entity fields of
    /// SOLRAZORoleViewObject for interpreted code.
    /// </summary>
    unsafe class SOLRAZO_Battle_SOLRAZORoleViewObject_Binding
    {
        public unsafe SOLRAZO_Battle_SOLRAZORoleViewObject_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SOLRAZO.Battle.SOLRAZORoleViewObject);
            args = new Type[]{};
            // The empty args array matches only an overload of BattleEndRecoverShow with no
            // parameters.
            method = type.GetMethod("BattleEndRecoverShow", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, BattleEndRecoverShow_0);
            field = type.GetField("animator", flag);            app.RegisterCLRFieldGetter(field, get_animator_0);            app.RegisterCLRFieldSetter(field, set_animator_0);
            field = type.GetField("roleEntity", flag);            app.RegisterCLRFieldGetter(field, get_roleEntity_1);            app.RegisterCLRFieldSetter(field, set_roleEntity_1);


        }


        /// <summary>
        /// The only stack entry for this call is the instance, one slot below __esp, so __ret is
        /// set there and returning it pops the instance; the void call leaves nothing pushed.
        /// </summary>
        static StackObject* BattleEndRecoverShow_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the script-side value read from the slot to the CLR type
            // before the cast, and an object of any other type throws InvalidCastException here.
            global::SOLRAZO.Battle.SOLRAZORoleViewObject instance_of_this_method = (global::SOLRAZO.Battle.SOLRAZORoleViewObject)typeof(global::SOLRAZO.Battle.SOLRAZORoleViewObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The local already holds the reference, so the slot is released before the call.
            __intp.Free(ptr_of_this_method);


            // A null instance on the stack throws NullReferenceException here.
            instance_of_this_method.BattleEndRecoverShow();

            return __ret;
        }


        static object get_animator_0(ref object o)
        {
            return ((global::SOLRAZO.Battle.SOLRAZORoleViewObject)o).animator;
        }
        static void set_animator_0(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.SOLRAZORoleViewObject)o).animator = (global::UnityEngine.Animator)v;
        }
        static object get_roleEntity_1(ref object o)
        {
            return ((global::SOLRAZO.Battle.SOLRAZORoleViewObject)o).roleEntity;
        }
        /// <summary>
        /// Both setters store a null v as null; any value that is not of the field's type, a
        /// SOLRAZOBattleRole here or a UnityEngine.Animator for animator, throws
        /// InvalidCastException.
        /// </summary>
        static void set_roleEntity_1(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.SOLRAZORoleViewObject)o).roleEntity = (global::SOLRAZO.Battle.SOLRAZOBattleRole)v;
        }
    }
}
