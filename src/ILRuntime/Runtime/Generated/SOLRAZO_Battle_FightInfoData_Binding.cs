/*
 * Maps the public fields and parameterless constructor of SOLRAZO.Battle.FightInfoData onto
 * delegates and a redirection registered with an ILRuntime AppDomain, so interpreted scripts reach
 * them through direct casts instead of reflection. Register looks up each member by name and pairs
 * it with the matching static getter, setter or constructor stub below. Each stub casts or unboxes
 * the object and value it receives, and nothing is kept between calls beyond the registrations the
 * AppDomain holds.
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
    unsafe class SOLRAZO_Battle_FightInfoData_Binding
    {
        public unsafe SOLRAZO_Battle_FightInfoData_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public plus DeclaredOnly means a field that is non-public or inherited from a base
            // type is not found, and GetField then returns null for that name.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SOLRAZO.Battle.FightInfoData);
            // Each line pairs one field with its getter and setter; the numeric suffix on the stub
            // names follows the order of these lines and only keeps the names unique.
            field = type.GetField("f", flag);            app.RegisterCLRFieldGetter(field, get_f_0);            app.RegisterCLRFieldSetter(field, set_f_0);
            field = type.GetField("d", flag);            app.RegisterCLRFieldGetter(field, get_d_1);            app.RegisterCLRFieldSetter(field, set_d_1);
            field = type.GetField("t", flag);            app.RegisterCLRFieldGetter(field, get_t_2);            app.RegisterCLRFieldSetter(field, set_t_2);
            field = type.GetField("s", flag);            app.RegisterCLRFieldGetter(field, get_s_3);            app.RegisterCLRFieldSetter(field, set_s_3);
            field = type.GetField("m", flag);            app.RegisterCLRFieldGetter(field, get_m_4);            app.RegisterCLRFieldSetter(field, set_m_4);
            field = type.GetField("a", flag);            app.RegisterCLRFieldGetter(field, get_a_5);            app.RegisterCLRFieldSetter(field, set_a_5);
            field = type.GetField("i", flag);            app.RegisterCLRFieldGetter(field, get_i_6);            app.RegisterCLRFieldSetter(field, set_i_6);
            field = type.GetField("ph", flag);            app.RegisterCLRFieldGetter(field, get_ph_7);            app.RegisterCLRFieldSetter(field, set_ph_7);
            field = type.GetField("pe", flag);            app.RegisterCLRFieldGetter(field, get_pe_8);            app.RegisterCLRFieldSetter(field, set_pe_8);
            field = type.GetField("bug", flag);            app.RegisterCLRFieldGetter(field, get_bug_9);            app.RegisterCLRFieldSetter(field, set_bug_9);

            // An empty argument array selects the parameterless constructor, so script code
            // calling new FightInfoData() runs Ctor_0 instead of constructing through reflection.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        /// <summary>
        /// Getters take the target as object and return the field as object; the cast throws
        /// InvalidCastException if o holds any other type.
        /// </summary>
        static object get_f_0(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).f;
        }
        /// <summary>
        /// The array cast stores a null v as null; an unrelated array type throws
        /// InvalidCastException.
        /// </summary>
        static void set_f_0(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).f = (global::SOLRAZO.Battle.FrameInfo[])v;
        }
        /// <summary>
        /// Int32 fields come back boxed, for example d holding 5 is returned as a boxed 5.
        /// </summary>
        static object get_d_1(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).d;
        }
        /// <summary>
        /// The (Int32) cast is an unbox, so v must be exactly a boxed int: a boxed long or short
        /// throws InvalidCastException rather than converting, and a null v throws
        /// NullReferenceException.
        /// </summary>
        static void set_d_1(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).d = (System.Int32)v;
        }
        static object get_t_2(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).t;
        }
        static void set_t_2(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).t = (System.Int32)v;
        }
        static object get_s_3(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).s;
        }
        static void set_s_3(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).s = (System.Int32)v;
        }
        static object get_m_4(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).m;
        }
        static void set_m_4(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).m = (System.Int32)v;
        }
        static object get_a_5(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).a;
        }
        static void set_a_5(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).a = (System.Int32)v;
        }
        static object get_i_6(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).i;
        }
        static void set_i_6(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).i = (System.Int32)v;
        }
        static object get_ph_7(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).ph;
        }
        static void set_ph_7(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).ph = (global::SOLRAZO.Battle.PosInfo[])v;
        }
        /// <summary>
        /// ph and pe share the PosInfo[] type but are separate fields, so each has its own stub
        /// pair and assigning one leaves the other unchanged.
        /// </summary>
        static object get_pe_8(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).pe;
        }
        static void set_pe_8(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).pe = (global::SOLRAZO.Battle.PosInfo[])v;
        }
        static object get_bug_9(ref object o)
        {
            return ((global::SOLRAZO.Battle.FightInfoData)o).bug;
        }
        static void set_bug_9(ref object o, object v)
        {
            ((global::SOLRAZO.Battle.FightInfoData)o).bug = (System.Int32)v;
        }


        /// <summary>
        /// With no arguments, Minus(__esp, 0) leaves __ret at the current stack top, so nothing is
        /// popped; the new instance is written there and PushObject returns the advanced stack
        /// pointer the interpreter continues from.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new global::SOLRAZO.Battle.FightInfoData();

            // The object itself is stored in __mStack, with the stack slot referring to it,
            // because managed references cannot live in the unmanaged StackObject memory.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
