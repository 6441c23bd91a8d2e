/*
 * Registers a getter and setter for each of the two list fields on
 * SOLRAZO.Battle.SOLRAZORoleViewManager with an ILRuntime AppDomain. Register does the lookups
 * once, and the static stubs below do the casts on every access.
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
    /// Lets interpreted code read and replace the two public lists on SOLRAZORoleViewManager directly,
    /// without going through reflection.
    /// </summary>
    unsafe class SOLRAZO_Battle_SOLRAZORoleViewManager_Binding
    {
        public unsafe SOLRAZO_Battle_SOLRAZORoleViewManager_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to fields declared on the manager class itself, not
            // on its base classes.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SOLRAZO.Battle.SOLRAZORoleViewManager);
            // The getter hands back the same list instance the manager holds, so script code that
            // adds to it changes the manager's list; the setter replaces the whole reference.
            field = type.GetField("ViewObjs", flag);            app.RegisterCLRFieldGetter(field, get_ViewObjs_0);            app.RegisterCLRFieldSetter(field, set_ViewObjs_0);
            field = type.GetField("addAwardIndexs", flag);            app.RegisterCLRFieldGetter(field, get_addAwardIndexs_1);            app.RegisterCLRFieldSetter(field, set_addAwardIndexs_1);


        }


        static object get_ViewObjs_0(ref object o)
        {
            return ((global::SOLRAZO.Battle.SOLRAZORoleViewManager)o).ViewObjs;
        }
        /// <summary>
        /// A null v is stored as null; a list of another element type, such as a List&lt;long&gt;
        /// passed for addAwardIndexs, throws InvalidCastException.
        /// </summary>
        static void set_ViewObjs_0(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.SOLRAZORoleViewManager)o).ViewObjs = (global::System.Collections.Generic.List<global::SOLRAZO.Battle.SOLRAZORoleViewObject>)v;
        }
        static object get_addAwardIndexs_1(ref object o)
        {
            return ((global::SOLRAZO.Battle.SOLRAZORoleViewManager)o).addAwardIndexs;
        }
        static void set_addAwardIndexs_1(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.SOLRAZORoleViewManager)o).addAwardIndexs = (global::System.Collections.Generic.List<System.Int32>)v;
        }
    }
}
