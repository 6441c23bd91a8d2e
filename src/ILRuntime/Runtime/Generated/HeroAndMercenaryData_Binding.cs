/*
 * Lets interpreted script code use HeroAndMercenaryData's properties, methods and public fields by
 * calling straight into the CLR object instead of going through reflection. Register looks each
 * member up by name and exact parameter list. It attaches a static handler for each method and
 * property getter, and a getter/setter delegate pair for each field. At call time every handler
 * reads its arguments off the interpreter stack from the top down, taking the instance last, and
 * frees each object slot. It then invokes the real member and writes any result into the
 * instance's slot. Register has to run on the AppDomain before the script calls it is meant to
 * redirect.
 */
using game.main;
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class HeroAndMercenaryData_Binding
    {
        /// <summary>
        /// Handler for Refresh(List&lt;SoulSeaItemData&gt;). The instance was pushed first and the
        /// list after it, so with __esp at slot S the list sits at S-1 and the instance at S-2.
        /// </summary>
        static unsafe StackObject* Refresh_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain is needed to turn stack slots that refer to objects into the objects
            // themselves through __mStack.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is the lowest slot this call consumes, the instance. Because Refresh returns
            // nothing, this slot becomes the new stack top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The last argument is on top of the stack, so it is read first.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes converts the interpreter's value into the form the CLR parameter type
            // expects before the cast is applied.
            System.Collections.Generic.List<SoulSeaItemData> @aData = (System.Collections.Generic.List<SoulSeaItemData>)typeof(System.Collections.Generic.List<SoulSeaItemData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Once the value is held in a local, the slot is released so the interpreter can reuse
            // it.
            __intp.Free(ptr_of_this_method);

            // The instance sits directly below its single argument.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Both slots are already freed here, so an exception thrown by Refresh leaves no slot
            // of this call held.
            instance_of_this_method.Refresh(@aData);

            // Returning __ret rather than __ret + 1 drops both slots and pushes no value, matching
            // a void method.
            return __ret;
        }

        /// <summary>
        /// Handler for the parameterless FindUnitAllSkillIdList. Only the instance is on the stack,
        /// so __ret and the instance slot are the same S-1, and the result replaces the instance
        /// there.
        /// </summary>
        static unsafe StackObject* FindUnitAllSkillIdList_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // Same domain lookup as in Refresh_10, used to resolve the instance from __mStack.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance must be read out before its slot is overwritten by the result.
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FindUnitAllSkillIdList();

            // The result is viewed as object so the adaptor test below works whatever its static
            // type is.
            object obj_result_of_this_method = result_of_this_method;
            // An adaptor result wraps an object created by script code, and the script side
            // expects that script object rather than the CLR wrapper.
            if (obj_result_of_this_method is CrossBindingAdaptorType)
            {
                // Pushes the wrapped ILInstance so script code gets back its own object.
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            // Any other result, null included, is pushed as it is. PushObject stores it at __ret
            // and returns the slot after it as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Handler for UnitSkillUpdate(Skill). It uses the same two-slot layout as Refresh_10: the
        /// argument is on top, the instance is below it, and no value is pushed.
        /// </summary>
        static unsafe StackObject* UnitSkillUpdate_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The protocol Skill message is recovered from the top slot and checked against the
            // CLR parameter type.
            com.drarilia.xianxia.protocols.proto.Skill aData = (com.drarilia.xianxia.protocols.proto.Skill)typeof(com.drarilia.xianxia.protocols.proto.Skill).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is taken from S-2, the slot that __ret also points at.
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.UnitSkillUpdate(@aData);

            // Returning __ret drops the argument and instance slots together.
            return __ret;
        }

        /// <summary>
        /// Reads the heroDynamicPainting property for script code and pushes it into the instance's
        /// slot as an object reference.
        /// </summary>
        static unsafe StackObject* get_heroDynamicPainting_24(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The instance is read and its slot freed before PushObject reuses that same slot.
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.heroDynamicPainting;

            // PushObject writes the value at __ret and returns __ret + 1. The result takes the
            // place of the instance, so the stack height is unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Field getter delegates receive the target as a boxed object passed by reference and
        /// return the field's value as object; this one returns heroId.
        /// </summary>
        static object get_heroId_0(ref object o)
        {
            // The cast throws InvalidCastException if o is not a HeroAndMercenaryData.
            return ((HeroAndMercenaryData)o).heroId;
        }

        /// <summary>
        /// Setter for heroId. The string cast is a reference conversion, so v may be null but must
        /// otherwise already be a string.
        /// </summary>
        static void set_heroId_0(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).heroId = (System.String)v;
        }

        /// <summary>
        /// An int field comes back boxed, so each read through this getter allocates.
        /// </summary>
        static object get_templateId_1(ref object o)
        {
            return ((HeroAndMercenaryData)o).templateId;
        }

        /// <summary>
        /// Setter for templateId. (System.Int32)v is an unboxing cast, so v must be exactly a boxed
        /// int. A boxed long throws InvalidCastException, and a null v throws instead of becoming
        /// zero.
        /// </summary>
        static void set_templateId_1(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).templateId = (System.Int32)v;
        }

        /// <summary>
        /// Getter for star; like templateId, the int is returned boxed.
        /// </summary>
        static object get_star_2(ref object o)
        {
            return ((HeroAndMercenaryData)o).star;
        }

        /// <summary>
        /// Setter for star, with the same unboxing rule as set_templateId_1: only a boxed Int32 is
        /// accepted.
        /// </summary>
        static void set_star_2(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).star = (System.Int32)v;
        }

        /// <summary>
        /// Getter for level, returned boxed.
        /// </summary>
        static object get_level_3(ref object o)
        {
            return ((HeroAndMercenaryData)o).level;
        }

        /// <summary>
        /// Setter for level. v must be a boxed Int32, so a script value widened to another numeric
        /// type would fail here.
        /// </summary>
        static void set_level_3(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).level = (System.Int32)v;
        }

        /// <summary>
        /// Getter for heroRebirth, returned boxed.
        /// </summary>
        static object get_heroRebirth_4(ref object o)
        {
            return ((HeroAndMercenaryData)o).heroRebirth;
        }

        /// <summary>
        /// Setter for heroRebirth, with the same exact-Int32 unboxing rule as the other int
        /// setters.
        /// </summary>
        static void set_heroRebirth_4(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).heroRebirth = (System.Int32)v;
        }

        /// <summary>
        /// Getter for natureQuality, a string, so nothing is boxed.
        /// </summary>
        static object get_natureQuality_5(ref object o)
        {
            return ((HeroAndMercenaryData)o).natureQuality;
        }

        /// <summary>
        /// Setter for natureQuality. Null passes the cast, and any non-string throws.
        /// </summary>
        static void set_natureQuality_5(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).natureQuality = (System.String)v;
        }

        /// <summary>
        /// Getter for attactType, boxed like the other int fields.
        /// </summary>
        static object get_attactType_6(ref object o)
        {
            return ((HeroAndMercenaryData)o).attactType;
        }

        /// <summary>
        /// Setter for attactType; v must be a boxed Int32.
        /// </summary>
        static void set_attactType_6(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).attactType = (System.Int32)v;
        }

        /// <summary>
        /// Getter for name.
        /// </summary>
        static object get_name_7(ref object o)
        {
            return ((HeroAndMercenaryData)o).name;
        }

        /// <summary>
        /// Setter for name. It accepts null or a string.
        /// </summary>
        static void set_name_7(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).name = (System.String)v;
        }

        /// <summary>
        /// Getter for exp, returned boxed.
        /// </summary>
        static object get_exp_8(ref object o)
        {
            return ((HeroAndMercenaryData)o).exp;
        }

        /// <summary>
        /// Setter for exp; v must be a boxed Int32.
        /// </summary>
        static void set_exp_8(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).exp = (System.Int32)v;
        }

        /// <summary>
        /// Getter for energyMax, returned boxed.
        /// </summary>
        static object get_energyMax_9(ref object o)
        {
            return ((HeroAndMercenaryData)o).energyMax;
        }

        /// <summary>
        /// Setter for energyMax, with the same unboxing rule.
        /// </summary>
        static void set_energyMax_9(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).energyMax = (System.Int32)v;
        }

        /// <summary>
        /// Returns the haveSkills list object itself, so script code that changes the list changes
        /// the hero's list.
        /// </summary>
        static object get_haveSkills_10(ref object o)
        {
            return ((HeroAndMercenaryData)o).haveSkills;
        }

        /// <summary>
        /// Replaces the whole list reference. v may be null, but a list of any other element type
        /// fails the cast.
        /// </summary>
        static void set_haveSkills_10(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).haveSkills = (System.Collections.Generic.List<SkillData>)v;
        }

        /// <summary>
        /// Getter for info.
        /// </summary>
        static object get_info_11(ref object o)
        {
            return ((HeroAndMercenaryData)o).info;
        }

        /// <summary>
        /// Setter for info. It accepts null or a string.
        /// </summary>
        static void set_info_11(ref object o, object v)
        {
            ((HeroAndMercenaryData)o).info = (System.String)v;
        }



        /// <summary>
        /// Attaches every handler here to the given AppDomain. Each member is found by reflection
        /// once, so lookup cost is paid at registration rather than on each call.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookups to members declared on HeroAndMercenaryData itself, so
            // inherited members are not matched; Public excludes non-public ones.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            // Every method and field lookup below targets this one type.
            Type type = typeof(HeroAndMercenaryData);

            // Properties are bound through their accessor method names, so get_hp is the getter of
            // hp. An empty args array selects the overload with no parameters.
            args = new Type[] { };
            // GetMethod with an explicit Type[] matches parameter types exactly, so a changed
            // signature has to be reflected in the array here as well.
            method = type.GetMethod("get_hp", flag, null, args, null);
            // Script calls to this getter then run get_hp_0 instead of a reflective invoke.
            app.RegisterCLRMethodRedirection(method, get_hp_0);
            args = new Type[] { };
            method = type.GetMethod("get_attack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_attack_1);
            args = new Type[] { };
            method = type.GetMethod("get_magicHurt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_magicHurt_2);
            args = new Type[] { };
            method = type.GetMethod("get_armor", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_armor_3);
            args = new Type[] { };
            method = type.GetMethod("get_magicAnti", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_magicAnti_4);
            args = new Type[] { };
            method = type.GetMethod("get_baseAttack", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseAttack_5);
            args = new Type[] { };
            method = type.GetMethod("get_baseMagicHurt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseMagicHurt_6);
            args = new Type[] { };
            method = type.GetMethod("get_baseArmor", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseArmor_7);
            args = new Type[] { };
            method = type.GetMethod("get_baseMagicAntiHurt", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseMagicAntiHurt_8);
            args = new Type[] { };
            method = type.GetMethod("get_baseHp", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_baseHp_9);
            // Refresh takes one List<SoulSeaItemData>, which is the single argument Refresh_10
            // reads from the stack.
            args = new Type[] { typeof(System.Collections.Generic.List<SoulSeaItemData>) };
            method = type.GetMethod("Refresh", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Refresh_10);

            args = new Type[] { };
            method = type.GetMethod("get_costSoul", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_costSoul_11);
            args = new Type[] { };
            // GetRange is an ordinary method rather than a property accessor, but with no
            // parameters it is bound the same way as the getters.
            method = type.GetMethod("GetRange", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetRange_12);
            args = new Type[] { };
            method = type.GetMethod("get_fightForce", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_fightForce_13);
            args = new Type[] { };
            // The maxLevel handler pushes an Integer slot, unlike the float-valued getters around
            // it.
            method = type.GetMethod("get_maxLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_maxLevel_14);
            args = new Type[] { };
            // Its handler is the only one here that checks the result for a cross-binding adaptor.
            method = type.GetMethod("FindUnitAllSkillIdList", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FindUnitAllSkillIdList_15);
            args = new Type[] { };
            method = type.GetMethod("get_maxStar", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_maxStar_16);
            args = new Type[] { };
            method = type.GetMethod("get_hit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_hit_17);
            args = new Type[] { };
            method = type.GetMethod("get_dodge", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_dodge_18);
            args = new Type[] { };
            method = type.GetMethod("get_crit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_crit_19);
            args = new Type[] { };
            method = type.GetMethod("get_antiCrit", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_antiCrit_20);
            args = new Type[] { };
            method = type.GetMethod("get_critMultiple", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_critMultiple_21);
            // UnitSkillUpdate is matched on the protocol Skill type, so a different type with the
            // same simple name would not match.
            args = new Type[] { typeof(com.drarilia.xianxia.protocols.proto.Skill) };
            method = type.GetMethod("UnitSkillUpdate", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, UnitSkillUpdate_22);

            // The int parameter matches FindSkillById_23, which reads the id straight from the
            // slot value.
            args = new Type[] { typeof(System.Int32) };
            method = type.GetMethod("FindSkillById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, FindSkillById_23);
            args = new Type[] { };
            // This getter's result goes back as an object reference, not as a number slot.
            method = type.GetMethod("get_heroDynamicPainting", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_heroDynamicPainting_24);


            // Fields are found with the same flags, so only public fields declared on the type
            // match. Each field gets the getter and setter that share its index suffix.
            field = type.GetField("heroId", flag);
            // Registering both directions lets script code read and assign heroId without
            // reflection.
            app.RegisterCLRFieldGetter(field, get_heroId_0);
            app.RegisterCLRFieldSetter(field, set_heroId_0);
            field = type.GetField("templateId", flag);
            app.RegisterCLRFieldGetter(field, get_templateId_1);
            app.RegisterCLRFieldSetter(field, set_templateId_1);
            field = type.GetField("star", flag);
            app.RegisterCLRFieldGetter(field, get_star_2);
            app.RegisterCLRFieldSetter(field, set_star_2);
            field = type.GetField("level", flag);
            app.RegisterCLRFieldGetter(field, get_level_3);
            app.RegisterCLRFieldSetter(field, set_level_3);
            field = type.GetField("heroRebirth", flag);
            app.RegisterCLRFieldGetter(field, get_heroRebirth_4);
            app.RegisterCLRFieldSetter(field, set_heroRebirth_4);
            field = type.GetField("natureQuality", flag);
            app.RegisterCLRFieldGetter(field, get_natureQuality_5);
            app.RegisterCLRFieldSetter(field, set_natureQuality_5);
            field = type.GetField("attactType", flag);
            app.RegisterCLRFieldGetter(field, get_attactType_6);
            app.RegisterCLRFieldSetter(field, set_attactType_6);
            field = type.GetField("name", flag);
            app.RegisterCLRFieldGetter(field, get_name_7);
            app.RegisterCLRFieldSetter(field, set_name_7);
            field = type.GetField("exp", flag);
            app.RegisterCLRFieldGetter(field, get_exp_8);
            app.RegisterCLRFieldSetter(field, set_exp_8);
            field = type.GetField("energyMax", flag);
            app.RegisterCLRFieldGetter(field, get_energyMax_9);
            app.RegisterCLRFieldSetter(field, set_energyMax_9);
            // haveSkills is bound like the scalar fields, but its getter hands out the live list.
            field = type.GetField("haveSkills", flag);
            app.RegisterCLRFieldGetter(field, get_haveSkills_10);
            app.RegisterCLRFieldSetter(field, set_haveSkills_10);
            field = type.GetField("info", flag);
            app.RegisterCLRFieldGetter(field, get_info_11);
            app.RegisterCLRFieldSetter(field, set_info_11);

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
    unsafe partial class HeroAndMercenaryData_Binding
    {
        /// <summary>
        /// Getter handlers in this block share one shape. The instance is the only slot consumed,
        /// at __esp - 1, and the result is written back into that same slot, so the stack height is
        /// unchanged.
        /// </summary>
        static StackObject* get_hp_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain resolves the instance slot through __mStack.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and the instance slot are the same place, so the instance must be read before
            // the result overwrites it.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed before it is reused for the result.
            __intp.Free(ptr_of_this_method);

            // hp is read as a float and is then stored into the slot's integer Value by
            // reinterpreting its bits.
            var result_of_this_method = instance_of_this_method.hp;

            // Tagging the slot Float tells the interpreter to read the bits in Value as a float
            // rather than as an int.
            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            // __ret + 1 is the new top, with the result in the one slot where the instance was.
            return __ret + 1;
        }

        /// <summary>
        /// Same float-getter shape as get_hp_0, for attack.
        /// </summary>
        static StackObject* get_attack_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.attack;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for magicHurt, laid out like get_hp_0.
        /// </summary>
        static StackObject* get_magicHurt_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.magicHurt;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for armor, laid out like get_hp_0.
        /// </summary>
        static StackObject* get_armor_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.armor;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for magicAnti, laid out like get_hp_0.
        /// </summary>
        static StackObject* get_magicAnti_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.magicAnti;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for baseAttack; the result overwrites the instance slot.
        /// </summary>
        static StackObject* get_baseAttack_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.baseAttack;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for baseMagicHurt, same layout.
        /// </summary>
        static StackObject* get_baseMagicHurt_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.baseMagicHurt;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for baseArmor, same layout.
        /// </summary>
        static StackObject* get_baseArmor_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.baseArmor;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for baseMagicAntiHurt, registered under the get_baseMagicAntiHurt lookup.
        /// </summary>
        static StackObject* get_baseMagicAntiHurt_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.baseMagicAntiHurt;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for baseHp, same layout.
        /// </summary>
        static StackObject* get_baseHp_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.baseHp;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// costSoul is also pushed as a Float slot.
        /// </summary>
        static StackObject* get_costSoul_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.costSoul;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// GetRange is a plain method call, but with no arguments its handler has the same one-slot
        /// shape as the property getters, and its result is written as a Float.
        /// </summary>
        static StackObject* GetRange_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetRange();

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        static StackObject* get_fightForce_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.fightForce;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// maxLevel is pushed as an Integer, so the value goes into Value directly with no float
        /// reinterpretation.
        /// </summary>
        static StackObject* get_maxLevel_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.maxLevel;

            // With the Integer tag, Value holds the number itself: a maxLevel of 80 is stored as
            // 80.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer getter for maxStar, laid out like get_maxLevel_14.
        /// </summary>
        static StackObject* get_maxStar_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.maxStar;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for hit, laid out like get_hp_0.
        /// </summary>
        static StackObject* get_hit_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hit;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for dodge, same layout.
        /// </summary>
        static StackObject* get_dodge_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.dodge;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for crit, same layout.
        /// </summary>
        static StackObject* get_crit_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.crit;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for antiCrit, same layout.
        /// </summary>
        static StackObject* get_antiCrit_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.antiCrit;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Float getter for critMultiple, same layout.
        /// </summary>
        static StackObject* get_critMultiple_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.critMultiple;

            __ret->ObjectType = ObjectTypes.Float;
            *(float*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Two slots come in: the int skill id on top and the instance below it. With __esp at S,
        /// the id is at S-1 and the instance at S-2. The int result is written at S-2 and S-1 is
        /// returned, so the stack shrinks by one.
        /// </summary>
        static StackObject* FindSkillById_23(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int argument lives in the slot's Value itself, so it is copied out directly.
            // Unlike the object slots, this slot is not passed to Free.
            System.Int32 @_skill_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance is read from S-2 and freed before its slot receives the result.
            HeroAndMercenaryData instance_of_this_method = (HeroAndMercenaryData)typeof(HeroAndMercenaryData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.FindSkillById(@_skill_id);

            // The result is tagged Integer and written over the instance's slot.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning __ret + 1 leaves only the result on the stack in place of the two
            // arguments.
            return __ret + 1;
        }
    }
}
