/*
 * Exposes the public fields and parameterless constructor of SoulSeaItemData to
 * ILRuntime-interpreted code. Register looks up each field by name with reflection once. It then
 * gives the AppDomain a pair of static delegates per field, so script reads and writes become
 * direct typed field access. Each getter returns the field as object, boxing value types, and each
 * setter casts the incoming object back to the field's exact type. Ctor_0 builds the object
 * natively and pushes it onto the interpreter stack, and none of these hooks exist until Register
 * has been called on the AppDomain.
 */
using game.main;
namespace ILRuntime.Runtime.Generated
{
    using global::System.Linq;

    using global::System;
    using global::System.Collections.Generic;
    using global::System.Reflection;

    /// <summary>
    /// Holds no state: every member is static and is reached only through the delegates that
    /// Register installs.
    /// </summary>
    internal unsafe class SoulSeaItemData_Binding
    {
        /// <summary>
        /// Registers all 17 field getter/setter pairs and then the constructor redirection in one
        /// pass. The field, methodBase and args locals are reused for every lookup, so each
        /// registration call takes its value from the assignment just above it.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on SoulSeaItemData itself, and
            // without NonPublic, private fields are skipped. An inherited or private field is
            // therefore not found by GetField, which returns null for it.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | 
                                BindingFlags.Public;
            MethodBase methodBase;
            FieldInfo field;
            Type[] args;
            Type type = typeof(global::game.main.SoulSeaItemData);

            // Fields are matched by exact, case-sensitive name, so renaming a field on
            // SoulSeaItemData without changing the string here makes GetField return null for it.
            field = type.GetField("Id", flag);
            app.RegisterCLRFieldGetter(field, get_Id_0);
            app.RegisterCLRFieldSetter(field, set_Id_0);
            field = type.GetField("posId", flag);
            app.RegisterCLRFieldGetter(field, get_posId_1);
            app.RegisterCLRFieldSetter(field, set_posId_1);
            field = type.GetField("exp", flag);
            app.RegisterCLRFieldGetter(field, get_exp_2);
            app.RegisterCLRFieldSetter(field, set_exp_2);
            field = type.GetField("getTime", flag);
            app.RegisterCLRFieldGetter(field, get_getTime_3);
            app.RegisterCLRFieldSetter(field, set_getTime_3);
            field = type.GetField("icon", flag);
            app.RegisterCLRFieldGetter(field, get_icon_4);
            app.RegisterCLRFieldSetter(field, set_icon_4);
            field = type.GetField("isLock", flag);
            app.RegisterCLRFieldGetter(field, get_isLock_5);
            app.RegisterCLRFieldSetter(field, set_isLock_5);
            field = type.GetField("templateId", flag);
            app.RegisterCLRFieldGetter(field, get_templateId_6);
            app.RegisterCLRFieldSetter(field, set_templateId_6);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_7);
            app.RegisterCLRFieldSetter(field, set_level_7);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_8);
            app.RegisterCLRFieldSetter(field, set_star_8);
            field = type.GetField("suitId", flag);
            app.RegisterCLRFieldGetter(field, get_suitId_9);
            app.RegisterCLRFieldSetter(field, set_suitId_9);
            field = type.GetField("frame", flag);
            app.RegisterCLRFieldGetter(field, get_frame_10);
            app.RegisterCLRFieldSetter(field, set_frame_10);
            field = type.GetField("main_attribute", flag);
            app.RegisterCLRFieldGetter(field, get_main_attribute_11);
            app.RegisterCLRFieldSetter(field, set_main_attribute_11);
            field = type.GetField("main_attributeIds", flag);
            app.RegisterCLRFieldGetter(field, get_main_attributeIds_12);
            app.RegisterCLRFieldSetter(field, set_main_attributeIds_12);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_13);
            app.RegisterCLRFieldSetter(field, set_name_13);
            field = type.GetField("vice_attributeIds", flag);
            app.RegisterCLRFieldGetter(field, get_vice_attributeIds_14);
            app.RegisterCLRFieldSetter(field, set_vice_attributeIds_14);
            field = type.GetField("vice_attributes", flag);
            app.RegisterCLRFieldGetter(field, get_vice_attributes_15);
            app.RegisterCLRFieldSetter(field, set_vice_attributes_15);
            field = type.GetField("heroId", flag);
            app.RegisterCLRFieldGetter(field, get_heroId_16);
            app.RegisterCLRFieldSetter(field, set_heroId_16);

            // An empty Type array selects only the parameterless constructor; constructors taking
            // any parameters do not match.
            args = new Type[]{};
            methodBase = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(methodBase, Ctor_0);
        }



        /// <summary>
        /// Getters take the target as object and return the field value as object. The ref
        /// parameter is never reassigned, because the field is read from the referenced instance.
        /// </summary>
        static object get_Id_0(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).Id;
        }
        /// <summary>
        /// The assignment changes the caller's instance in place. A null o gives a
        /// NullReferenceException, and an o of another type throws InvalidCastException.
        /// </summary>
        static void set_Id_0(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).Id = (System.String)v;
        }
        /// <summary>
        /// posId is an Int32, so a value of 3 comes back as a boxed Int32 and the caller must unbox
        /// it as int.
        /// </summary>
        static object get_posId_1(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).posId;
        }
        /// <summary>
        /// Unboxing demands the exact boxed type, so v must be a boxed Int32. A boxed Int64 or
        /// Int16 holding 5 throws InvalidCastException instead of converting.
        /// </summary>
        static void set_posId_1(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).posId = (System.Int32)v;
        }
        static object get_exp_2(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).exp;
        }
        /// <summary>
        /// exp is Int64, so here the rule flips: a boxed Int32 such as 100 fails to unbox, and only
        /// a boxed long is accepted.
        /// </summary>
        static void set_exp_2(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).exp = (System.Int64)v;
        }
        static object get_getTime_3(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).getTime;
        }
        static void set_getTime_3(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).getTime = (System.Int32)v;
        }
        static object get_icon_4(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).icon;
        }
        static void set_icon_4(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).icon = (System.String)v;
        }
        static object get_isLock_5(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).isLock;
        }
        /// <summary>
        /// Only a boxed Boolean works; a boxed integer 0 or 1 is not turned into false or true.
        /// </summary>
        static void set_isLock_5(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).isLock = (System.Boolean)v;
        }
        static object get_templateId_6(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).templateId;
        }
        static void set_templateId_6(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).templateId = (System.Int32)v;
        }
        static object get_level_7(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).level;
        }
        static void set_level_7(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).level = (System.Int32)v;
        }
        static object get_star_8(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).star;
        }
        static void set_star_8(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).star = (System.Int32)v;
        }
        static object get_suitId_9(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).suitId;
        }
        static void set_suitId_9(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).suitId = (System.Int32)v;
        }
        static object get_frame_10(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).frame;
        }
        static void set_frame_10(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).frame = (System.String)v;
        }
        static object get_main_attribute_11(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).main_attribute;
        }
        /// <summary>
        /// The dictionary is assigned by reference, not copied, so later changes through the
        /// caller's reference show up on the item. A Dictionary with other type arguments, such as
        /// Int32 to Double, fails the cast.
        /// </summary>
        static void set_main_attribute_11(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).main_attribute = (System.Collections.Generic.Dictionary<System.Int32, System.Single>)v;
        }
        static object get_main_attributeIds_12(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).main_attributeIds;
        }
        /// <summary>
        /// The reference conversion requires exactly List&lt;Int32&gt;; a List&lt;Int64&gt; or an
        /// int[] is rejected with InvalidCastException.
        /// </summary>
        static void set_main_attributeIds_12(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).main_attributeIds = (System.Collections.Generic.List<System.Int32>)v;
        }
        static object get_name_13(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).name;
        }
        static void set_name_13(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).name = (System.String)v;
        }
        static object get_vice_attributeIds_14(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).vice_attributeIds;
        }
        static void set_vice_attributeIds_14(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).vice_attributeIds = (System.Collections.Generic.List<System.Int32>)v;
        }
        static object get_vice_attributes_15(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).vice_attributes;
        }
        static void set_vice_attributes_15(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).vice_attributes = (System.Collections.Generic.Dictionary<System.Int32, System.Single>)v;
        }
        static object get_heroId_16(ref object o)
        {
            return ((global::game.main.SoulSeaItemData)o).heroId;
        }
        static void set_heroId_16(ref object o, object v)
        {
            ((global::game.main.SoulSeaItemData)o).heroId = (System.String)v;
        }

        /// <summary>
        /// No arguments are on the stack, so Minus(__esp, 0) is __esp itself. The new object is
        /// pushed into that first free slot, and the returned pointer is the new stack top above
        /// it.
        /// </summary>
        static unsafe ILRuntime.Runtime.Stack.StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 0);

            // The constructor body and any field initializers of SoulSeaItemData run here in
            // native code.
            var result_of_this_method = new global::game.main.SoulSeaItemData();

            return ILRuntime.Runtime.Intepreter.ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }
    }
}
