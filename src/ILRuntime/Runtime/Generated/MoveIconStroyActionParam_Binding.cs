/*
 * Lets the interpreter read and write two fields of MoveIconStroyActionParam, and build it with
 * its parameterless constructor, through direct handlers instead of reflection. Register looks
 * each member up by name and passes the matching static handler below to the AppDomain. It must
 * run before script code touches these members.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    internal unsafe class MoveIconStroyActionParam_Binding
    {
        static CLRFieldGetterDelegate stroyNpcActionTypeGetter;
        static CLRFieldSetterDelegate stroyNpcActionTypeSetter;
        static CLRFieldGetterDelegate stroyNpcActionParsGetter;
        static CLRFieldSetterDelegate stroyNpcActionParsSetter;
        static CLRRedirectionDelegate ctorRedirection;

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members declared on MoveIconStroyActionParam itself.
            // NonPublic lets fields and constructors that are not public be found as well.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::MoveIconStroyActionParam);

            field = type.GetField("stroyNpcActionType", flag);
            app.RegisterCLRFieldGetter(field, get_stroyNpcActionType_0);
            app.RegisterCLRFieldSetter(field, set_stroyNpcActionType_0);
            field = type.GetField("stroyNpcActionPars", flag);
            app.RegisterCLRFieldGetter(field, get_stroyNpcActionPars_1);
            app.RegisterCLRFieldSetter(field, set_stroyNpcActionPars_1);

            // An empty type array selects the parameterless constructor among any overloads.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }



        static object get_stroyNpcActionType_0(ref object o)
        {
            return ((global::MoveIconStroyActionParam)o).stroyNpcActionType;
        }
        /// <summary>
        /// The cast unboxes, so v must hold a boxed Int32. Any other boxed numeric type, such as a
        /// boxed long, throws InvalidCastException instead of converting.
        /// </summary>
        static void set_stroyNpcActionType_0(ref object o, object v)
        {
            ((global::MoveIconStroyActionParam)o).stroyNpcActionType = (System.Int32)v;
        }
        static object get_stroyNpcActionPars_1(ref object o)
        {
            return ((global::MoveIconStroyActionParam)o).stroyNpcActionPars;
        }
        /// <summary>
        /// A non-string v throws InvalidCastException.
        /// </summary>
        static void set_stroyNpcActionPars_1(ref object o, object v)
        {
            ((global::MoveIconStroyActionParam)o).stroyNpcActionPars = (System.String)v;
        }
        /// <summary>
        /// No arguments are on the stack, so Minus by zero leaves the pointer at the top. The new
        /// instance is pushed there and the stack grows by one slot.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method = ILIntepreter.Minus(__esp, 0);
            global::MoveIconStroyActionParam result_of_this_method = new global::MoveIconStroyActionParam();
            return ILIntepreter.PushObject(ptr_of_this_method, __mStack, result_of_this_method);
        }
    }
}
