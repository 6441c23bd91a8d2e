/*
 * Registers getter and setter delegates for the string fields aversion, subchannel and server_list
 * on ConfigJson. Interpreted scripts can then access them through plain casts rather than
 * reflection. Register has to be called on the AppDomain before those fields are used.
 */
using System;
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
    unsafe class ConfigJson_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(ConfigJson);

            field = type.GetField("aversion", flag);
            app.RegisterCLRFieldGetter(field, get_aversion_0);
            app.RegisterCLRFieldSetter(field, set_aversion_0);
            field = type.GetField("subchannel", flag);
            app.RegisterCLRFieldGetter(field, get_subchannel_1);
            app.RegisterCLRFieldSetter(field, set_subchannel_1);
            field = type.GetField("server_list", flag);
            app.RegisterCLRFieldGetter(field, get_server_list_2);
            app.RegisterCLRFieldSetter(field, set_server_list_2);


        }



        static object get_aversion_0(ref object o)
        {
            return ((ConfigJson)o).aversion;
        }

        /// <summary>
        /// The cast to String accepts null, so scripts can clear the field, while a non-string
        /// value throws InvalidCastException.
        /// </summary>
        static void set_aversion_0(ref object o, object v)
        {
            ((ConfigJson)o).aversion = (System.String)v;
        }

        static object get_subchannel_1(ref object o)
        {
            return ((ConfigJson)o).subchannel;
        }

        static void set_subchannel_1(ref object o, object v)
        {
            ((ConfigJson)o).subchannel = (System.String)v;
        }

        static object get_server_list_2(ref object o)
        {
            return ((ConfigJson)o).server_list;
        }

        /// <summary>
        /// Like the other two, server_list is typed as a single String, so assigning a list object
        /// from script fails the cast.
        /// </summary>
        static void set_server_list_2(ref object o, object v)
        {
            ((ConfigJson)o).server_list = (System.String)v;
        }
    }
}
