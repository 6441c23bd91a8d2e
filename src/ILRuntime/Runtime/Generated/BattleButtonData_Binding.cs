/*
 * Lets interpreted ILRuntime code read and write the public fields of BattleButtonData, and create
 * it with its parameterless constructor, through direct delegates instead of reflection. Register
 * looks up each field by name and pairs it with a getter and setter below, then redirects the
 * constructor to Ctor_0. Interpreted accesses use these delegates only after Register has run on
 * the AppDomain. Each accessor receives the target as an object, casts it to BattleButtonData, and
 * boxes or unboxes the field value.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class BattleButtonData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Public together with DeclaredOnly limits lookups to public members declared on
            // BattleButtonData itself, so an inherited or non-public field or constructor is not
            // found here.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            System.Type[] args;
            Type type = typeof(global::BattleButtonData);
            // Each name string must match the declared field exactly, and the same FieldInfo goes
            // to both the getter and the setter registration so both map to that one field.
            field = type.GetField("heroHp", flag);
            app.RegisterCLRFieldGetter(field, get_heroHp_0);
            app.RegisterCLRFieldSetter(field, set_heroHp_0);
            field = type.GetField("isAssit", flag);
            app.RegisterCLRFieldGetter(field, get_isAssit_1);
            app.RegisterCLRFieldSetter(field, set_isAssit_1);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_2);
            app.RegisterCLRFieldSetter(field, set_id_2);
            field = type.GetField("tempId", flag);
            app.RegisterCLRFieldGetter(field, get_tempId_3);
            app.RegisterCLRFieldSetter(field, set_tempId_3);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_4);
            app.RegisterCLRFieldSetter(field, set_name_4);
            field = type.GetField("profession", flag);
            app.RegisterCLRFieldGetter(field, get_profession_5);
            app.RegisterCLRFieldSetter(field, set_profession_5);
            field = type.GetField("quality", flag);
            app.RegisterCLRFieldGetter(field, get_quality_6);
            app.RegisterCLRFieldSetter(field, set_quality_6);
            field = type.GetField("bigIcon", flag);
            app.RegisterCLRFieldGetter(field, get_bigIcon_7);
            app.RegisterCLRFieldSetter(field, set_bigIcon_7);
            field = type.GetField("canUserSkillLihui", flag);
            app.RegisterCLRFieldGetter(field, get_canUserSkillLihui_8);
            app.RegisterCLRFieldSetter(field, set_canUserSkillLihui_8);
            field = type.GetField("canUserSkillDes", flag);
            app.RegisterCLRFieldGetter(field, get_canUserSkillDes_9);
            app.RegisterCLRFieldSetter(field, set_canUserSkillDes_9);
            field = type.GetField("heroMp", flag);
            app.RegisterCLRFieldGetter(field, get_heroMp_10);
            app.RegisterCLRFieldSetter(field, set_heroMp_10);


            // An empty argument array selects the parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);


        }


        /// <summary>
        /// Getters return the value as object, so value-type fields such as this float come back
        /// boxed.
        /// </summary>
        static object get_heroHp_0(ref object o)
        {
            return ((global::BattleButtonData)o).heroHp;
        }
        /// <summary>
        /// The cast is an unbox, so v must hold a boxed float; a boxed double or int throws
        /// InvalidCastException instead of converting.
        /// </summary>
        static void set_heroHp_0(ref object o, object v)
        {
            ((global::BattleButtonData)o).heroHp = (System.Single)v;
        }
        static object get_isAssit_1(ref object o)
        {
            return ((global::BattleButtonData)o).isAssit;
        }
        /// <summary>
        /// Same unboxing rule applies here: v must be a boxed int, and a boxed long or float
        /// throws.
        /// </summary>
        static void set_isAssit_1(ref object o, object v)
        {
            ((global::BattleButtonData)o).isAssit = (System.Int32)v;
        }
        static object get_id_2(ref object o)
        {
            return ((global::BattleButtonData)o).id;
        }
        /// <summary>
        /// Reference-type casts accept null, so a string field can be set to null, while a
        /// non-string value throws InvalidCastException.
        /// </summary>
        static void set_id_2(ref object o, object v)
        {
            ((global::BattleButtonData)o).id = (System.String)v;
        }
        static object get_tempId_3(ref object o)
        {
            return ((global::BattleButtonData)o).tempId;
        }
        static void set_tempId_3(ref object o, object v)
        {
            ((global::BattleButtonData)o).tempId = (System.Int32)v;
        }
        static object get_name_4(ref object o)
        {
            return ((global::BattleButtonData)o).name;
        }
        static void set_name_4(ref object o, object v)
        {
            ((global::BattleButtonData)o).name = (System.String)v;
        }
        static object get_profession_5(ref object o)
        {
            return ((global::BattleButtonData)o).profession;
        }
        static void set_profession_5(ref object o, object v)
        {
            ((global::BattleButtonData)o).profession = (System.Int32)v;
        }
        static object get_quality_6(ref object o)
        {
            return ((global::BattleButtonData)o).quality;
        }
        static void set_quality_6(ref object o, object v)
        {
            ((global::BattleButtonData)o).quality = (System.Int32)v;
        }
        static object get_bigIcon_7(ref object o)
        {
            return ((global::BattleButtonData)o).bigIcon;
        }
        static void set_bigIcon_7(ref object o, object v)
        {
            ((global::BattleButtonData)o).bigIcon = (System.String)v;
        }
        static object get_canUserSkillLihui_8(ref object o)
        {
            return ((global::BattleButtonData)o).canUserSkillLihui;
        }
        static void set_canUserSkillLihui_8(ref object o, object v)
        {
            ((global::BattleButtonData)o).canUserSkillLihui = (System.String)v;
        }
        static object get_canUserSkillDes_9(ref object o)
        {
            return ((global::BattleButtonData)o).canUserSkillDes;
        }
        /// <summary>
        /// Arrays are reference types, so the field holds the caller's array itself, and later
        /// changes to that array show through this field.
        /// </summary>
        static void set_canUserSkillDes_9(ref object o, object v)
        {
            ((global::BattleButtonData)o).canUserSkillDes = (System.String[])v;
        }
        static object get_heroMp_10(ref object o)
        {
            return ((global::BattleButtonData)o).heroMp;
        }
        static void set_heroMp_10(ref object o, object v)
        {
            ((global::BattleButtonData)o).heroMp = (System.Single)v;
        }

        /// <summary>
        /// Replaces calls to the BattleButtonData constructor. It takes no arguments, so nothing is
        /// popped and the return slot is the current stack top (esp minus 0). The new instance is
        /// pushed into that slot, and the pointer PushObject returns becomes the caller's new stack
        /// top.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::BattleButtonData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
