/*
 * Gives interpreted code native access to GachaTenData: getters and setters for four public
 * instance fields, and a redirection for its parameterless constructor. Each accessor casts the
 * object it is handed to GachaTenData and reads or writes the field directly, so no per-access
 * reflection is used.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::ILRuntime.CLR.Method;
    using global::ILRuntime.CLR.Utils;
    using global::ILRuntime.Runtime.Enviorment;
    using AppDomain = global::ILRuntime.Runtime.Enviorment.AppDomain;
    using global::ILRuntime.Runtime.Intepreter;
    using global::ILRuntime.Runtime.Stack;
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using global::ILRuntime.Runtime;

    internal class GachaTenData_Binding
    {
        public GachaTenData_Binding()
        {
        }

        public unsafe static void Register(AppDomain app)
        {
            BindingFlags flag = (BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly);
            MethodBase method;
            FieldInfo field;
            Type[] argsType;
            Type type = typeof(global::GachaTenData);
            // Each field is looked up by exact name with the same flags. The getter and setter
            // registered for a field share the same numeric suffix.
            field = type.GetField("myListData", flag);
            app.RegisterCLRFieldGetter(field, get_myListData_0);
            app.RegisterCLRFieldSetter(field, set_myListData_0);
            field = type.GetField("index", flag);
            app.RegisterCLRFieldGetter(field, get_index_1);
            app.RegisterCLRFieldSetter(field, set_index_1);
            field = type.GetField("isJumpAnmi", flag);
            app.RegisterCLRFieldGetter(field, get_isJumpAnmi_2);
            app.RegisterCLRFieldSetter(field, set_isJumpAnmi_2);
            field = type.GetField("myJumpListData", flag);
            app.RegisterCLRFieldGetter(field, get_myJumpListData_3);
            app.RegisterCLRFieldSetter(field, set_myJumpListData_3);
            argsType = new Type[0];
            method = type.GetConstructor(flag, null, argsType, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }



        static object get_myListData_0(ref object o)
        {
            return ((global::GachaTenData)o).myListData;
        }
        /// <summary>
        /// The value is cast to List&lt;CardInfoParse&gt;. A null value stores null, while an
        /// object of another type throws InvalidCastException.
        /// </summary>
        static void set_myListData_0(ref object o, object v)
        {
            ((global::GachaTenData)o).myListData = (System.Collections.Generic.List<CardInfoParse>)v;
        }

        static object get_index_1(ref object o)
        {
            return ((global::GachaTenData)o).index;
        }
        /// <summary>
        /// Unboxing to Int32 needs a boxed int. A boxed value of another type throws
        /// InvalidCastException, and null throws NullReferenceException.
        /// </summary>
        static void set_index_1(ref object o, object v)
        {
            ((global::GachaTenData)o).index = (System.Int32)v;
        }

        static object get_isJumpAnmi_2(ref object o)
        {
            return ((global::GachaTenData)o).isJumpAnmi;
        }
        /// <summary>
        /// As with index, v must be a boxed bool.
        /// </summary>
        static void set_isJumpAnmi_2(ref object o, object v)
        {
            ((global::GachaTenData)o).isJumpAnmi = (System.Boolean)v;
        }

        static object get_myJumpListData_3(ref object o)
        {
            return ((global::GachaTenData)o).myJumpListData;
        }
        static void set_myJumpListData_3(ref object o, object v)
        {
            ((global::GachaTenData)o).myJumpListData = (System.Collections.Generic.List<CardInfoParse>)v;
        }


        static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, global::ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            AppDomain __domain = __intp.AppDomain;
            // The constructor takes no arguments, so the new object goes at the current top (esp
            // minus 0).
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::GachaTenData();

            // PushObject stores the new instance in the managed stack and returns the slot after
            // it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        
    }
}
