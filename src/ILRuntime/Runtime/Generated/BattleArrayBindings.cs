/*
 * Connects the ILRuntime interpreter to BattleArrayItem, BattleArrayModelPosition and its nested
 * BattleModelData, so script code reaches their fields, named methods and parameterless
 * constructors through direct delegates instead of reflection. Each class's Register takes one
 * AppDomain, looks every member up by name and pairs it with a handler of the same class. Field
 * handlers box a value out to object or unbox one in. Method handlers read the receiver and
 * arguments from the interpreter's stack slots, free the object slots, call the real member and
 * return the stack top the interpreter continues from.
 */
using System;
using System.Collections.Generic;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Field access and construction of BattleArrayItem for scripts: eleven fields get a getter and
    /// a setter each, and the empty constructor is redirected.
    /// </summary>
    internal class BattleArrayItem_Binding
    {
        public BattleArrayItem_Binding()
        {
        }


        /// <summary>
        /// Each name string must match the field exactly; GetField returns null for a name it does
        /// not find, so renaming a field of BattleArrayItem means changing the string here too.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // Instance without Static means only instance members are looked up, and NonPublic
            // lets private or internal members be found as well.
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			System.Reflection.MethodBase method;
			System.Reflection.FieldInfo field;
			System.Type[] args;
			// Each field's getter and setter are registered from the same FieldInfo, so one lookup
			// serves both directions.
			System.Type type = typeof(BattleArrayItem);
			field = type.GetField("heroPosition", flag);
			app.RegisterCLRFieldGetter(field, get_heroPosition_0);
			app.RegisterCLRFieldSetter(field, set_heroPosition_0);
			field = type.GetField("name", flag);
			app.RegisterCLRFieldGetter(field, get_name_1);
			app.RegisterCLRFieldSetter(field, set_name_1);
			field = type.GetField("icon", flag);
			app.RegisterCLRFieldGetter(field, get_icon_2);
			app.RegisterCLRFieldSetter(field, set_icon_2);
			field = type.GetField("cardIcon", flag);
			app.RegisterCLRFieldGetter(field, get_cardIcon_3);
			app.RegisterCLRFieldSetter(field, set_cardIcon_3);
			field = type.GetField("battleIcon", flag);
			app.RegisterCLRFieldGetter(field, get_battleIcon_4);
			app.RegisterCLRFieldSetter(field, set_battleIcon_4);
			field = type.GetField("level", flag);
			app.RegisterCLRFieldGetter(field, get_level_5);
			app.RegisterCLRFieldSetter(field, set_level_5);
			field = type.GetField("heroRate", flag);
			app.RegisterCLRFieldGetter(field, get_heroRate_6);
			app.RegisterCLRFieldSetter(field, set_heroRate_6);
			field = type.GetField("heroStar", flag);
			app.RegisterCLRFieldGetter(field, get_heroStar_7);
			app.RegisterCLRFieldSetter(field, set_heroStar_7);
			field = type.GetField("force", flag);
			app.RegisterCLRFieldGetter(field, get_force_8);
			app.RegisterCLRFieldSetter(field, set_force_8);
			field = type.GetField("id", flag);
			app.RegisterCLRFieldGetter(field, get_id_9);
			app.RegisterCLRFieldSetter(field, set_id_9);
			field = type.GetField("templedId", flag);
			app.RegisterCLRFieldGetter(field, get_templedId_10);
			app.RegisterCLRFieldSetter(field, set_templedId_10);

			// An empty type array selects the constructor with no parameters; with these flags a
			// non-public one qualifies too.
			args = new System.Type[]{};
			method = type.GetConstructor(flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, Ctor_0);
		}
		/// <summary>
		/// Getters return the field boxed as object, so an Int32 field such as heroPosition comes
		/// back as a boxed Int32; the cast throws InvalidCastException if o is not a
		/// BattleArrayItem.
		/// </summary>
		static object get_heroPosition_0(ref object o)
		{
			return ((BattleArrayItem)o).heroPosition;
		}

		static object get_name_1(ref object o)
		{
			return ((BattleArrayItem)o).name;
		}

		static object get_icon_2(ref object o)
		{
			return ((BattleArrayItem)o).icon;
		}

		static object get_cardIcon_3(ref object o)
		{
			return ((BattleArrayItem)o).cardIcon;
		}

		static object get_battleIcon_4(ref object o)
		{
			return ((BattleArrayItem)o).battleIcon;
		}

		static object get_level_5(ref object o)
		{
			return ((BattleArrayItem)o).level;
		}

		static object get_heroRate_6(ref object o)
		{
			return ((BattleArrayItem)o).heroRate;
		}

		static object get_heroStar_7(ref object o)
		{
			return ((BattleArrayItem)o).heroStar;
		}

		/// <summary>
		/// force is a float field, so scripts receive a boxed Single here, unlike the Int32 getters
		/// around it.
		/// </summary>
		static object get_force_8(ref object o)
		{
			return ((BattleArrayItem)o).force;
		}

		static object get_id_9(ref object o)
		{
			return ((BattleArrayItem)o).id;
		}

		static object get_templedId_10(ref object o)
		{
			return ((BattleArrayItem)o).templedId;
		}

		/// <summary>
		/// Setters unbox v with an exact cast: a boxed Int32 works, but a boxed Int64 or Int16
		/// throws InvalidCastException, and a null v throws NullReferenceException.
		/// </summary>
		static void set_heroPosition_0(ref object o, object v)
		{
			((BattleArrayItem)o).heroPosition = (System.Int32)v;
		}

		/// <summary>
		/// For string fields a null v is stored as null, while a value of another type throws
		/// InvalidCastException.
		/// </summary>
		static void set_name_1(ref object o, object v)
		{
			((BattleArrayItem)o).name = (System.String)v;
		}

		static void set_icon_2(ref object o, object v)
		{
			((BattleArrayItem)o).icon = (System.String)v;
		}

		static void set_cardIcon_3(ref object o, object v)
		{
			((BattleArrayItem)o).cardIcon = (System.String)v;
		}

		static void set_battleIcon_4(ref object o, object v)
		{
			((BattleArrayItem)o).battleIcon = (System.String)v;
		}

		static void set_level_5(ref object o, object v)
		{
			((BattleArrayItem)o).level = (System.Int32)v;
		}

		static void set_heroRate_6(ref object o, object v)
		{
			((BattleArrayItem)o).heroRate = (System.Int32)v;
		}

		static void set_heroStar_7(ref object o, object v)
		{
			((BattleArrayItem)o).heroStar = (System.Int32)v;
		}

		/// <summary>
		/// force needs v boxed exactly as Single; a boxed Double or Int32 throws
		/// InvalidCastException.
		/// </summary>
		static void set_force_8(ref object o, object v)
		{
			((BattleArrayItem)o).force = (System.Single)v;
		}

		static void set_id_9(ref object o, object v)
		{
			((BattleArrayItem)o).id = (System.String)v;
		}

		static void set_templedId_10(ref object o, object v)
		{
			((BattleArrayItem)o).templedId = (System.Int32)v;
		}

		/// <summary>
		/// The constructor takes no arguments, so __ret is the current top itself; PushObject
		/// writes the new object into that slot, and the pointer it returns becomes the
		/// interpreter's new top.
		/// </summary>
		static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* __ret = ILIntepreter.Minus(__esp, 0);

			BattleArrayItem result_of_this_method = new BattleArrayItem();

			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
		}
	}
}

namespace ILRuntime.Runtime.Generated
{
    internal partial class BattleArrayModelPosition_Binding
    {
        public BattleArrayModelPosition_Binding()
        {
        }


        /// <summary>
        /// GetMethod is given the exact parameter types, so each lookup picks one overload:
        /// OpenWinType with a single Int32, UpAndDownTheBattle with a BattleModelData array, the
        /// other three with none.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			System.Reflection.MethodBase method;
			System.Type[] args;
			System.Type type = typeof(BattleArrayModelPosition);
			args = new System.Type[]{};
			method = type.GetMethod("OnlyClearModel", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, OnlyClearModel_0);
			args = new System.Type[]{typeof(System.Int32)};
			method = type.GetMethod("OpenWinType", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, OpenWinType_1);
			args = new System.Type[]{typeof(BattleArrayModelPosition.BattleModelData[])};
			method = type.GetMethod("UpAndDownTheBattle", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, UpAndDownTheBattle_2);
			args = new System.Type[]{};
			method = type.GetMethod("ClearData", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, ClearData_3);
			args = new System.Type[]{};
			method = type.GetMethod("ClearModel", flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, ClearModel_4);

			args = new System.Type[]{};
			method = type.GetConstructor(flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, Ctor_0);
		}

		/// <summary>
		/// Receiver only: it sits in the one slot below esp, so __ret is esp minus one, and
		/// returning it pops the receiver and pushes nothing, since the method returns void.
		/// </summary>
		static unsafe StackObject* OnlyClearModel_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			BattleArrayModelPosition instance_of_this_method = (BattleArrayModelPosition)typeof(BattleArrayModelPosition).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			// The slot is freed before the call; the local still holds the instance, so the call
			// is unaffected.
			__intp.Free(ptr_of_this_method);

			// If the slot held null, this call throws NullReferenceException.
			instance_of_this_method.OnlyClearModel();

			return __ret;
		}

		/// <summary>
		/// The receiver was pushed before the argument, so it lies two slots down and the array one
		/// slot down. Example: with esp at slot 10, the array is read from slot 9 and the instance
		/// from slot 8, and slot 8 is returned, removing both.
		/// </summary>
		static unsafe StackObject* UpAndDownTheBattle_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 2);

			// The argument is taken and freed first, top slot first, before the receiver below it.
			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			BattleArrayModelPosition.BattleModelData[] @a1 = (BattleArrayModelPosition.BattleModelData[])typeof(BattleArrayModelPosition.BattleModelData[]).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
			BattleArrayModelPosition instance_of_this_method = (BattleArrayModelPosition)typeof(BattleArrayModelPosition).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			instance_of_this_method.UpAndDownTheBattle(@a1);

			return __ret;
		}

		/// <summary>
		/// Same receiver-only pattern as OnlyClearModel_0; ClearModel_4 below repeats it for
		/// ClearModel.
		/// </summary>
		static unsafe StackObject* ClearData_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			BattleArrayModelPosition instance_of_this_method = (BattleArrayModelPosition)typeof(BattleArrayModelPosition).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			instance_of_this_method.ClearData();

			return __ret;
		}

		static unsafe StackObject* ClearModel_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* ptr_of_this_method;
			StackObject* __ret = ILIntepreter.Minus(__esp, 1);

			ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
			BattleArrayModelPosition instance_of_this_method = (BattleArrayModelPosition)typeof(BattleArrayModelPosition).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
			__intp.Free(ptr_of_this_method);

			instance_of_this_method.ClearModel();

			return __ret;
		}


		/// <summary>
		/// Nothing is popped, as in BattleArrayItem_Binding.Ctor_0, and the new instance takes the
		/// top slot.
		/// </summary>
		static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* __ret = ILIntepreter.Minus(__esp, 0);

			BattleArrayModelPosition result_of_this_method = new BattleArrayModelPosition();

			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
		}
	}
}

namespace ILRuntime.Runtime.Generated
{
    /// <summary>
    /// Field access and construction of the nested BattleArrayModelPosition.BattleModelData, with
    /// six fields read and written as boxed values.
    /// </summary>
    internal class BattleArrayModelPosition_Binding_BattleModelData_Binding
    {
        public BattleArrayModelPosition_Binding_BattleModelData_Binding()
        {
        }


        /// <summary>
        /// The type is the nested class, reached through its outer type; the field names below must
        /// match it exactly.
        /// </summary>
        public static unsafe void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            System.Reflection.BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
			System.Reflection.MethodBase method;
			System.Reflection.FieldInfo field;
			System.Type[] args;
			System.Type type = typeof(BattleArrayModelPosition.BattleModelData);
			field = type.GetField("lv", flag);
			app.RegisterCLRFieldGetter(field, get_lv_0);
			app.RegisterCLRFieldSetter(field, set_lv_0);
			field = type.GetField("id", flag);
			app.RegisterCLRFieldGetter(field, get_id_1);
			app.RegisterCLRFieldSetter(field, set_id_1);
			field = type.GetField("templateID", flag);
			app.RegisterCLRFieldGetter(field, get_templateID_2);
			app.RegisterCLRFieldSetter(field, set_templateID_2);
			field = type.GetField("suffix", flag);
			app.RegisterCLRFieldGetter(field, get_suffix_3);
			app.RegisterCLRFieldSetter(field, set_suffix_3);
			field = type.GetField("pos", flag);
			app.RegisterCLRFieldGetter(field, get_pos_4);
			app.RegisterCLRFieldSetter(field, set_pos_4);
			field = type.GetField("isHelpHero", flag);
			app.RegisterCLRFieldGetter(field, get_isHelpHero_5);
			app.RegisterCLRFieldSetter(field, set_isHelpHero_5);

			args = new System.Type[]{};
			method = type.GetConstructor(flag, null, args, null);
			app.RegisterCLRMethodRedirection(method, Ctor_0);
		}
		/// <summary>
		/// lv, templateID and pos are Int32 fields and come back boxed; id and suffix are strings.
		/// </summary>
		static object get_lv_0(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).lv;
		}

		static object get_id_1(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).id;
		}

		static object get_templateID_2(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).templateID;
		}

		static object get_suffix_3(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).suffix;
		}

		static object get_pos_4(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).pos;
		}

		static object get_isHelpHero_5(ref object o)
		{
			return ((BattleArrayModelPosition.BattleModelData)o).isHelpHero;
		}

		static void set_lv_0(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).lv = (System.Int32)v;
		}

		static void set_id_1(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).id = (System.String)v;
		}

		static void set_templateID_2(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).templateID = (System.Int32)v;
		}

		static void set_suffix_3(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).suffix = (System.String)v;
		}

		static void set_pos_4(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).pos = (System.Int32)v;
		}

		/// <summary>
		/// isHelpHero needs v boxed exactly as Boolean; null or another boxed type throws.
		/// </summary>
		static void set_isHelpHero_5(ref object o, object v)
		{
			((BattleArrayModelPosition.BattleModelData)o).isHelpHero = (System.Boolean)v;
		}

		/// <summary>
		/// No arguments are popped; the new BattleModelData is written into the top slot.
		/// </summary>
		static unsafe StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
		{
			ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
			StackObject* __ret = ILIntepreter.Minus(__esp, 0);

			BattleArrayModelPosition.BattleModelData result_of_this_method = new BattleArrayModelPosition.BattleModelData();

			return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
		}
	}
}

namespace ILRuntime.Runtime.Generated
{
    using System.Collections.Generic;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;

    // Handlers that Register above names and no other piece of this class holds.
    unsafe partial class BattleArrayModelPosition_Binding
    {
        /// <summary>
        /// The Int32 argument lives inline in its slot's Value, so it is read directly, without
        /// __mStack, and its slot is not freed; only the receiver's object slot at esp minus two is
        /// freed. __ret at esp minus two drops both slots.
        /// </summary>
        static StackObject* OpenWinType_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_open_type = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            BattleArrayModelPosition instance_of_this_method = (BattleArrayModelPosition)typeof(BattleArrayModelPosition).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.OpenWinType(@_open_type);

            return __ret;
        }
    }
}
