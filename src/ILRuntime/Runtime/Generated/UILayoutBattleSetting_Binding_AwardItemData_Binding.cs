/*
 * Lets interpreted code read, write and construct UILayoutBattleSetting.AwardItemData through
 * static delegates. Register looks up seven public fields of this nested type and its
 * parameterless constructor. It registers a getter and setter pair for each field and Ctor_0 for
 * the constructor. Getters return the field boxed as object. Setters cast the value back to the
 * field's exact type, so value-type fields need an exactly matching boxed value.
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
    /// Marked unsafe because Ctor_0 works on raw StackObject pointers.
    /// </summary>
    unsafe class UILayoutBattleSetting_Binding_AwardItemData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // The nested type is named through its outer class; lookups run only on AwardItemData,
            // and DeclaredOnly keeps members of any base type out.
            Type type = typeof(global::UILayoutBattleSetting.AwardItemData);

            // Each string must match a field name exactly, or GetField returns null and that null
            // is registered.
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_0);
            app.RegisterCLRFieldSetter(field, set_id_0);
            field = type.GetField("num", flag);
            app.RegisterCLRFieldGetter(field, get_num_1);
            app.RegisterCLRFieldSetter(field, set_num_1);
            field = type.GetField("frame", flag);
            app.RegisterCLRFieldGetter(field, get_frame_2);
            app.RegisterCLRFieldSetter(field, set_frame_2);
            field = type.GetField("icon", flag);
            app.RegisterCLRFieldGetter(field, get_icon_3);
            app.RegisterCLRFieldSetter(field, set_icon_3);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_4);
            app.RegisterCLRFieldSetter(field, set_name_4);
            field = type.GetField("suiStr", flag);
            app.RegisterCLRFieldGetter(field, get_suiStr_5);
            app.RegisterCLRFieldSetter(field, set_suiStr_5);
            field = type.GetField("isSui", flag);
            app.RegisterCLRFieldGetter(field, get_isSui_6);
            app.RegisterCLRFieldSetter(field, set_isSui_6);


            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        static object get_id_0(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).id;
        }

        /// <summary>
        /// Unboxing cast: id and num accept only a boxed Int32; a boxed long throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        static void set_id_0(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).id = (System.Int32)v;
        }

        static object get_num_1(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).num;
        }

        static void set_num_1(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).num = (System.Int32)v;
        }

        static object get_frame_2(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).frame;
        }

        /// <summary>
        /// Casting null to string succeeds, so frame, icon, name and suiStr can all be set to null.
        /// </summary>
        static void set_frame_2(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).frame = (System.String)v;
        }

        static object get_icon_3(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).icon;
        }

        static void set_icon_3(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).icon = (System.String)v;
        }

        static object get_name_4(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).name;
        }

        static void set_name_4(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).name = (System.String)v;
        }

        static object get_suiStr_5(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).suiStr;
        }

        static void set_suiStr_5(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).suiStr = (System.String)v;
        }

        static object get_isSui_6(ref object o)
        {
            return ((global::UILayoutBattleSetting.AwardItemData)o).isSui;
        }

        /// <summary>
        /// isSui takes only a boxed Boolean; a boxed int such as 1 throws rather than becoming
        /// true.
        /// </summary>
        static void set_isSui_6(ref object o, object v)
        {
            ((global::UILayoutBattleSetting.AwardItemData)o).isSui = (System.Boolean)v;
        }


        /// <summary>
        /// With no arguments, nothing is popped, and the new object goes into the current top slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);

            global::UILayoutBattleSetting.AwardItemData __ret = new global::UILayoutBattleSetting.AwardItemData();
            // PushObject stores the new AwardItemData in that slot through __mStack, and the
            // returned pointer leaves it on the stack as the result of the constructor call.
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, __ret, false);
        }
    }
}
