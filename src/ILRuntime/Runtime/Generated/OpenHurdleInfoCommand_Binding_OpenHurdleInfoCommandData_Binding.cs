/*
 * Gives interpreted code direct access to the nested OpenHurdleInfoCommandData type. Its two int
 * fields, command_type and middle_map_id, get getters that box and setters that unbox. Its
 * parameterless constructor is redirected, so creating one in script builds the compiled object
 * directly. All handlers for this type live in this one class.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe class OpenHurdleInfoCommand_Binding_OpenHurdleInfoCommandData_Binding
    {
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(OpenHurdleInfoCommand.OpenHurdleInfoCommandData);
            field = type.GetField("command_type", flag);
            app.RegisterCLRFieldGetter(field, get_command_type_0);
            app.RegisterCLRFieldSetter(field, set_command_type_0);
            field = type.GetField("middle_map_id", flag);
            app.RegisterCLRFieldGetter(field, get_middle_map_id_1);
            app.RegisterCLRFieldSetter(field, set_middle_map_id_1);


            // An empty args array selects the public parameterless constructor.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);

        }


        static object get_command_type_0(ref object o)
        {
            return ((OpenHurdleInfoCommand.OpenHurdleInfoCommandData)o).command_type;
        }
        /// <summary>
        /// Unboxing cast: v must be a boxed Int32, otherwise InvalidCastException is thrown, or
        /// NullReferenceException for null.
        /// </summary>
        static void set_command_type_0(ref object o, object v)
        {
            ((OpenHurdleInfoCommand.OpenHurdleInfoCommandData)o).command_type = (System.Int32)v;
        }
        static object get_middle_map_id_1(ref object o)
        {
            return ((OpenHurdleInfoCommand.OpenHurdleInfoCommandData)o).middle_map_id;
        }
        static void set_middle_map_id_1(ref object o, object v)
        {
            ((OpenHurdleInfoCommand.OpenHurdleInfoCommandData)o).middle_map_id = (System.Int32)v;
        }

        /// <summary>
        /// No arguments are consumed, so __ret is __esp itself. The new object is pushed at the
        /// current top of stack, and the returned pointer is one slot above it.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new OpenHurdleInfoCommand.OpenHurdleInfoCommandData();

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


    }
}
