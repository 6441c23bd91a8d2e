/*
 * Gives interpreted code fast access to the ten public fields of UIWindowItemDetails.PageData and
 * to its parameterless constructor. Register finds each field by name and registers a getter and a
 * setter for it, then registers Ctor_0 for the constructor. Getters box the field value into
 * object. Setters cast the incoming object back to the declared field type, so a value of another
 * type fails the cast.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIWindowItemDetails_Binding_PageData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // The nested type is named through its outer type, UIWindowItemDetails.PageData.
            Type type = typeof(UIWindowItemDetails.PageData);

            // Each field gets a getter/setter pair that shares a numeric suffix, from
            // strIconFrame_0 up to haveNum_9. The suffix only keeps the handler names distinct.
            field = type.GetField("strIconFrame", flag);
            app.RegisterCLRFieldGetter(field, get_strIconFrame_0);
            app.RegisterCLRFieldSetter(field, set_strIconFrame_0);
            field = type.GetField("strIcon", flag);
            app.RegisterCLRFieldGetter(field, get_strIcon_1);
            app.RegisterCLRFieldSetter(field, set_strIcon_1);
            field = type.GetField("strName", flag);
            app.RegisterCLRFieldGetter(field, get_strName_2);
            app.RegisterCLRFieldSetter(field, set_strName_2);
            field = type.GetField("strDesc", flag);
            app.RegisterCLRFieldGetter(field, get_strDesc_3);
            app.RegisterCLRFieldSetter(field, set_strDesc_3);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_4);
            app.RegisterCLRFieldSetter(field, set_id_4);
            field = type.GetField("position", flag);
            app.RegisterCLRFieldGetter(field, get_position_5);
            app.RegisterCLRFieldSetter(field, set_position_5);
            field = type.GetField("isChip", flag);
            app.RegisterCLRFieldGetter(field, get_isChip_6);
            app.RegisterCLRFieldSetter(field, set_isChip_6);
            field = type.GetField("itemType", flag);
            app.RegisterCLRFieldGetter(field, get_itemType_7);
            app.RegisterCLRFieldSetter(field, set_itemType_7);
            field = type.GetField("chipName", flag);
            app.RegisterCLRFieldGetter(field, get_chipName_8);
            app.RegisterCLRFieldSetter(field, set_chipName_8);
            field = type.GetField("haveNum", flag);
            app.RegisterCLRFieldGetter(field, get_haveNum_9);
            app.RegisterCLRFieldSetter(field, set_haveNum_9);


            args = new Type[]{};
            // An empty type array asks GetConstructor for the parameterless constructor, which is
            // the only one bound here.
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }



        /// <summary>
        /// Every accessor receives its target as object and casts it to PageData. The cast throws
        /// InvalidCastException if o holds another type.
        /// </summary>
        static object get_strIconFrame_0(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).strIconFrame;
        }
        /// <summary>
        /// Assigning through the cast writes the field on the referenced object itself. C# only
        /// compiles this form when PageData is a reference type.
        /// </summary>
        static void set_strIconFrame_0(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).strIconFrame = (System.String)v;
        }
        static object get_strIcon_1(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).strIcon;
        }
        static void set_strIcon_1(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).strIcon = (System.String)v;
        }
        static object get_strName_2(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).strName;
        }
        static void set_strName_2(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).strName = (System.String)v;
        }
        static object get_strDesc_3(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).strDesc;
        }
        static void set_strDesc_3(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).strDesc = (System.String)v;
        }
        static object get_id_4(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).id;
        }
        /// <summary>
        /// The (System.Int32) cast is an unboxing, so v must be a boxed int exactly. A boxed long
        /// or short throws rather than converting, and a null v throws as well.
        /// </summary>
        static void set_id_4(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).id = (System.Int32)v;
        }
        /// <summary>
        /// Reading position boxes a copy of the Vector3, so changing the returned box does not
        /// change the field.
        /// </summary>
        static object get_position_5(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).position;
        }
        /// <summary>
        /// The Vector3 arrives boxed and is unboxed into the field. A null v throws instead of
        /// leaving the field as it was.
        /// </summary>
        static void set_position_5(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).position = (UnityEngine.Vector3)v;
        }
        static object get_isChip_6(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).isChip;
        }
        static void set_isChip_6(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).isChip = (System.Boolean)v;
        }
        static object get_itemType_7(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).itemType;
        }
        static void set_itemType_7(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).itemType = (System.Int32)v;
        }
        static object get_chipName_8(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).chipName;
        }
        static void set_chipName_8(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).chipName = (System.String)v;
        }
        static object get_haveNum_9(ref object o)
        {
            return ((UIWindowItemDetails.PageData)o).haveNum;
        }
        static void set_haveNum_9(ref object o, object v)
        {
            ((UIWindowItemDetails.PageData)o).haveNum = (System.Int32)v;
        }


        /// <summary>
        /// No constructor arguments are on the stack, so the new object is pushed at the current
        /// top. Neither isNewObj nor __method is used.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = new UIWindowItemDetails.PageData();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
