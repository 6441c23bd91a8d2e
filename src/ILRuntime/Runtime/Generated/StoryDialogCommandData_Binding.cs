/*
 * Gives ILRuntime-interpreted code typed getters and setters for StoryDialogCommandData's
 * dialogTypeID, hideOtherWin and overAction fields, plus a native replacement for its
 * parameterless constructor. Register binds each field's delegate pair once. The setters unbox or
 * cast to the exact field type and assign into the referenced instance.
 */
namespace ILRuntime.Runtime.Generated
{
    using global::System.Linq;

    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;

    internal unsafe class StoryDialogCommandData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.Public;
            MethodBase methodBase;
            FieldInfo field;
            Type[] args;
            // This is the type in the global namespace; with these flags, only public fields
            // declared directly on it are found.
            Type type = typeof(global::StoryDialogCommandData);

            field = type.GetField("dialogTypeID", flag);
            app.RegisterCLRFieldGetter(field, get_dialogTypeID_0);
            app.RegisterCLRFieldSetter(field, set_dialogTypeID_0);
            field = type.GetField("hideOtherWin", flag);
            app.RegisterCLRFieldGetter(field, get_hideOtherWin_1);
            app.RegisterCLRFieldSetter(field, set_hideOtherWin_1);
            field = type.GetField("overAction", flag);
            app.RegisterCLRFieldGetter(field, get_overAction_2);
            app.RegisterCLRFieldSetter(field, set_overAction_2);

            args = new Type[]{};
            methodBase = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, Ctor_0);
        }



        static object get_dialogTypeID_0(ref object o)
        {
            return ((global::StoryDialogCommandData)o).dialogTypeID;
        }
        /// <summary>
        /// v must be a boxed Int32; other numeric boxes throw InvalidCastException instead of
        /// converting.
        /// </summary>
        static void set_dialogTypeID_0(ref object o, object v)
        {
            ((global::StoryDialogCommandData)o).dialogTypeID = (System.Int32)v;
        }
        static object get_hideOtherWin_1(ref object o)
        {
            return ((global::StoryDialogCommandData)o).hideOtherWin;
        }
        /// <summary>
        /// Only a boxed Boolean is accepted; a boxed 0 or 1 is not converted to false or true.
        /// </summary>
        static void set_hideOtherWin_1(ref object o, object v)
        {
            ((global::StoryDialogCommandData)o).hideOtherWin = (System.Boolean)v;
        }
        static object get_overAction_2(ref object o)
        {
            return ((global::StoryDialogCommandData)o).overAction;
        }
        /// <summary>
        /// The cast accepts a System.Action or null. A delegate of another type, such as
        /// Action&lt;int&gt; or a custom parameterless delegate type, is rejected with
        /// InvalidCastException.
        /// </summary>
        static void set_overAction_2(ref object o, object v)
        {
            ((global::StoryDialogCommandData)o).overAction = (System.Action)v;
        }

        /// <summary>
        /// Takes no stack arguments and pushes the newly built object at __esp.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::StoryDialogCommandData();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
