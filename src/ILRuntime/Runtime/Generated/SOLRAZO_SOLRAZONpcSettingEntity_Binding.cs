/*
 * Gives interpreted code a direct getter and setter for the single public int field funcId on
 * SOLRAZO.SOLRAZONpcSettingEntity, registered once through Register on the AppDomain.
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
    /// <summary>
    /// Exposes only the funcId field of SOLRAZONpcSettingEntity, so interpreted code can read and set
    /// it without going through reflection.
    /// </summary>
    unsafe class SOLRAZO_SOLRAZONpcSettingEntity_Binding
    {
        public unsafe SOLRAZO_SOLRAZONpcSettingEntity_Binding()
        {
        }
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.DeclaredOnly;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::SOLRAZO.SOLRAZONpcSettingEntity);
            field = type.GetField("funcId", flag);            app.RegisterCLRFieldGetter(field, get_funcId_0);            app.RegisterCLRFieldSetter(field, set_funcId_0);


        }


        /// <summary>
        /// Returns the int as a boxed object, for example a funcId of 12 comes back as a boxed 12.
        /// </summary>
        static object get_funcId_0(ref object o)
        {
            return ((global::SOLRAZO.SOLRAZONpcSettingEntity)o).funcId;
        }
        /// <summary>
        /// The cast unboxes, so v must be a boxed Int32: a boxed long throws InvalidCastException
        /// and a null v throws NullReferenceException instead of converting.
        /// </summary>
        static void set_funcId_0(ref object o, object v)
        {
            ((global::SOLRAZO.SOLRAZONpcSettingEntity)o).funcId = (System.Int32)v;
        }
    }
}
