/*
 * Gives interpreted scripts direct access to the thirteen public fields of MailSingleData and to
 * its parameterless constructor. For each field, Register pairs a getter that returns the field
 * value as an object with a setter that casts the incoming object back to the field's exact type,
 * and registers both with the AppDomain. The constructor is redirected to a handler that creates
 * the object and pushes it onto the interpreter stack. The field handlers receive their target as
 * a ref object and never touch the stack.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Method;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    unsafe class MailSingleData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The same flag value serves GetField and GetConstructor, so only public members
            // declared on MailSingleData itself are found.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(MailSingleData);

            // GetField matches by exact, case-sensitive name, so each string must equal the
            // declared spelling; items_count and itemCount are two separate fields with separate
            // handler pairs.
            field = type.GetField("isRead", flag);
            app.RegisterCLRFieldGetter(field, get_isRead_0);
            app.RegisterCLRFieldSetter(field, set_isRead_0);
            field = type.GetField("id", flag);
            app.RegisterCLRFieldGetter(field, get_id_1);
            app.RegisterCLRFieldSetter(field, set_id_1);
            field = type.GetField("isDraw", flag);
            app.RegisterCLRFieldGetter(field, get_isDraw_2);
            app.RegisterCLRFieldSetter(field, set_isDraw_2);
            field = type.GetField("items_count", flag);
            app.RegisterCLRFieldGetter(field, get_items_count_3);
            app.RegisterCLRFieldSetter(field, set_items_count_3);
            field = type.GetField("head", flag);
            app.RegisterCLRFieldGetter(field, get_head_4);
            app.RegisterCLRFieldSetter(field, set_head_4);
            field = type.GetField("type", flag);
            app.RegisterCLRFieldGetter(field, get_type_5);
            app.RegisterCLRFieldSetter(field, set_type_5);
            field = type.GetField("leftTimes", flag);
            app.RegisterCLRFieldGetter(field, get_leftTimes_6);
            app.RegisterCLRFieldSetter(field, set_leftTimes_6);
            field = type.GetField("SendInfo", flag);
            app.RegisterCLRFieldGetter(field, get_SendInfo_7);
            app.RegisterCLRFieldSetter(field, set_SendInfo_7);
            field = type.GetField("SendTime", flag);
            app.RegisterCLRFieldGetter(field, get_SendTime_8);
            app.RegisterCLRFieldSetter(field, set_SendTime_8);
            field = type.GetField("nowTime", flag);
            app.RegisterCLRFieldGetter(field, get_nowTime_9);
            app.RegisterCLRFieldSetter(field, set_nowTime_9);
            field = type.GetField("items", flag);
            app.RegisterCLRFieldGetter(field, get_items_10);
            app.RegisterCLRFieldSetter(field, set_items_10);
            field = type.GetField("itemCount", flag);
            app.RegisterCLRFieldGetter(field, get_itemCount_11);
            app.RegisterCLRFieldSetter(field, set_itemCount_11);
            field = type.GetField("items_id", flag);
            app.RegisterCLRFieldGetter(field, get_items_id_12);
            app.RegisterCLRFieldSetter(field, set_items_id_12);


            // With an empty parameter list, GetConstructor selects only the public constructor
            // that takes no arguments.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }



        /// <summary>
        /// Each getter returns the field typed as object, so Int32 fields come back boxed and
        /// string or list fields come back as their reference.
        /// </summary>
        static object get_isRead_0(ref object o)
        {
            return ((MailSingleData)o).isRead;
        }

        /// <summary>
        /// Each Int32 setter unboxes with an exact cast: v must be a boxed Int32, and a boxed long
        /// or short throws InvalidCastException, while a null v throws NullReferenceException.
        /// </summary>
        static void set_isRead_0(ref object o, object v)
        {
            ((MailSingleData)o).isRead = (System.Int32)v;
        }

        static object get_id_1(ref object o)
        {
            return ((MailSingleData)o).id;
        }

        /// <summary>
        /// The string setters accept null, which stores null in the field.
        /// </summary>
        static void set_id_1(ref object o, object v)
        {
            ((MailSingleData)o).id = (System.String)v;
        }

        static object get_isDraw_2(ref object o)
        {
            return ((MailSingleData)o).isDraw;
        }

        static void set_isDraw_2(ref object o, object v)
        {
            ((MailSingleData)o).isDraw = (System.Int32)v;
        }

        static object get_items_count_3(ref object o)
        {
            return ((MailSingleData)o).items_count;
        }

        static void set_items_count_3(ref object o, object v)
        {
            ((MailSingleData)o).items_count = (System.Int32)v;
        }

        static object get_head_4(ref object o)
        {
            return ((MailSingleData)o).head;
        }

        static void set_head_4(ref object o, object v)
        {
            ((MailSingleData)o).head = (System.String)v;
        }

        static object get_type_5(ref object o)
        {
            return ((MailSingleData)o).type;
        }

        static void set_type_5(ref object o, object v)
        {
            ((MailSingleData)o).type = (System.Int32)v;
        }

        static object get_leftTimes_6(ref object o)
        {
            return ((MailSingleData)o).leftTimes;
        }

        static void set_leftTimes_6(ref object o, object v)
        {
            ((MailSingleData)o).leftTimes = (System.Int32)v;
        }

        static object get_SendInfo_7(ref object o)
        {
            return ((MailSingleData)o).SendInfo;
        }

        static void set_SendInfo_7(ref object o, object v)
        {
            ((MailSingleData)o).SendInfo = (System.String)v;
        }

        static object get_SendTime_8(ref object o)
        {
            return ((MailSingleData)o).SendTime;
        }

        static void set_SendTime_8(ref object o, object v)
        {
            ((MailSingleData)o).SendTime = (System.Int32)v;
        }

        static object get_nowTime_9(ref object o)
        {
            return ((MailSingleData)o).nowTime;
        }

        static void set_nowTime_9(ref object o, object v)
        {
            ((MailSingleData)o).nowTime = (System.Int32)v;
        }

        static object get_items_10(ref object o)
        {
            return ((MailSingleData)o).items;
        }

        /// <summary>
        /// The list reference passed in is stored as is, so later changes made through that same
        /// list are visible through items.
        /// </summary>
        static void set_items_10(ref object o, object v)
        {
            ((MailSingleData)o).items = (System.Collections.Generic.List<System.String>)v;
        }

        static object get_itemCount_11(ref object o)
        {
            return ((MailSingleData)o).itemCount;
        }

        static void set_itemCount_11(ref object o, object v)
        {
            ((MailSingleData)o).itemCount = (System.Int32)v;
        }

        static object get_items_id_12(ref object o)
        {
            return ((MailSingleData)o).items_id;
        }

        static void set_items_id_12(ref object o, object v)
        {
            ((MailSingleData)o).items_id = (System.Int32)v;
        }


        /// <summary>
        /// The constructor takes no stack arguments, so __ret equals __esp and the new object is
        /// pushed into the first free slot. The returned pointer marks one slot used, and isNewObj
        /// is not consulted.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            MailSingleData result_of_this_method = new MailSingleData();
            // No adaptor check is made here, unlike the getters in the other bindings; the freshly
            // built host object is pushed directly.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

    }

}
