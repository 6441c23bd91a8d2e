/*
 * Makes four public fields of SOLRAZOBattleEndState.Continus_NoteBody readable and writable from
 * ILRuntime-interpreted code. Register pairs each field's FieldInfo with a static getter and a
 * static setter, and must run on the AppDomain before scripts touch these fields. The runtime then
 * calls the delegates with the target object passed as object. Getters box field values. Setters
 * cast the incoming object back to the field's declared type, so a value of another type fails at
 * that cast.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    /// <summary>
    /// Exposes the public fields of SOLRAZOBattleEndState.Continus_NoteBody to interpreted script code,
    /// so scripts read and write them without going through reflection on each access.
    /// </summary>
    internal unsafe class SOLRAZOBattleEndState_Binding_Continus_NoteBody_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // The flags match only public members declared directly on this type, instance or
            // static. Because of DeclaredOnly, an inherited field with one of these names is not
            // found, and GetField returns null.
            System.Reflection.BindingFlags flag = ((System.Reflection.BindingFlags) (((System.Reflection.BindingFlags.DeclaredOnly | System.Reflection.BindingFlags.Instance) | System.Reflection.BindingFlags.Static) | System.Reflection.BindingFlags.Public));
            System.Reflection.FieldInfo field;
            System.Type[] args;
            System.Type type = typeof(SOLRAZOBattleEndState.Continus_NoteBody);
            // Lookup is by exact, case-sensitive name, so each string must match the declared
            // field name letter for letter.
            field = type.GetField("isContinusBattle", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_isContinusBattle_0));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_isContinusBattle_0));
            field = type.GetField("continusBattleAwards", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_continusBattleAwards_1));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_continusBattleAwards_1));
            field = type.GetField("continusBattleMinds", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_continusBattleMinds_2));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_continusBattleMinds_2));
            field = type.GetField("middle_map_id", flag);
            app.RegisterCLRFieldGetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldGetterDelegate(get_middle_map_id_3));
            app.RegisterCLRFieldSetter(field, new ILRuntime.Runtime.Enviorment.CLRFieldSetterDelegate(set_middle_map_id_3));
        }

        private static object get_continusBattleAwards_1(ref object o)
        {
            return ((SOLRAZOBattleEndState.Continus_NoteBody) o).continusBattleAwards;
        }

        private static object get_continusBattleMinds_2(ref object o)
        {
            return ((SOLRAZOBattleEndState.Continus_NoteBody) o).continusBattleMinds;
        }

        /// <summary>
        /// A bool or int field comes back boxed, so each read of isContinusBattle or middle_map_id
        /// allocates a new object.
        /// </summary>
        private static object get_isContinusBattle_0(ref object o)
        {
            return ((SOLRAZOBattleEndState.Continus_NoteBody) o).isContinusBattle;
        }

        private static object get_middle_map_id_3(ref object o)
        {
            return ((SOLRAZOBattleEndState.Continus_NoteBody) o).middle_map_id;
        }

        /// <summary>
        /// This is a reference-type cast: a null v passes through and clears the dictionary, while
        /// a dictionary with other key or value types throws InvalidCastException.
        /// </summary>
        private static void set_continusBattleAwards_1(ref object o, object v)
        {
            ((SOLRAZOBattleEndState.Continus_NoteBody) o).continusBattleAwards = (System.Collections.Generic.Dictionary<int, com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Item>) v;
        }

        private static void set_continusBattleMinds_2(ref object o, object v)
        {
            ((SOLRAZOBattleEndState.Continus_NoteBody) o).continusBattleMinds = (System.Collections.Generic.Dictionary<int, System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.BagUpdateIndication.Mind>>) v;
        }

        /// <summary>
        /// This is an unboxing cast: a null v throws NullReferenceException, and a boxed value of
        /// another type, such as an int 1, throws InvalidCastException rather than converting.
        /// </summary>
        private static void set_isContinusBattle_0(ref object o, object v)
        {
            ((SOLRAZOBattleEndState.Continus_NoteBody) o).isContinusBattle = (bool) v;
        }

        /// <summary>
        /// Assigning through the cast compiles only when Continus_NoteBody is a class, so the write
        /// reaches the object the script holds. The value must arrive as a boxed int, not a long or
        /// a short.
        /// </summary>
        private static void set_middle_map_id_3(ref object o, object v)
        {
            ((SOLRAZOBattleEndState.Continus_NoteBody) o).middle_map_id = (int) v;
        }
    }
}
