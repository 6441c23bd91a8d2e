/*
 * Lets interpreted script code call the native HeroRebirthManager class directly instead of
 * through reflection. Register looks up each native method by name and exact parameter types, then
 * has the AppDomain send matching script calls to a static handler here. It also gives the
 * rebirthSuccCostMaterial field a getter and setter delegate. Each handler reads its arguments off
 * the interpreter stack from the last parameter back to the instance, and frees object slots once
 * they are converted. It then calls the native member and writes any result at the base of the
 * frame it consumed, so the arguments are popped and the result is pushed in one step.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class HeroRebirthManager_Binding
    {
        /// <summary>
        /// Each lookup pairs a method name with its full parameter type list, so only the overload
        /// with exactly that list is bound to the handler named beside it.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members declared on HeroRebirthManager itself,
            // so inherited members are not found. Public and non-public, static and instance
            // members all qualify.
            BindingFlags flag = System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.FlattenHierarchy | System.Reflection.BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type t = typeof(HeroRebirthManager);

            // An empty type array matches only a parameterless method. Reflection names the getter
            // of the static Instance property get_Instance.
            args = new Type[]{};
            method = t.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
            // The types must follow the declared parameter order. The handler reads the same
            // values back in reverse, because the last parameter sits on top of the stack.
            args = new Type[]{typeof(UnityEngine.GameObject), typeof(System.Int32), typeof(System.Single), typeof(System.Boolean)};
            method = t.GetMethod("LoadHeroRebirthIconEffect", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadHeroRebirthIconEffect_1);
            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = t.GetMethod("GetHeroNextRebirthData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetHeroNextRebirthData_2);
            args = new Type[]{typeof(System.Collections.Generic.List<HeroDetailData>)};
            method = t.GetMethod("IsSameHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, IsSameHero_3);
            // Both parameters are strings, so the type list does not tell them apart.
            // ParseRebirthMaterials_4 maps them by stack position, with the first parameter below
            // the second.
            args = new Type[]{typeof(System.String), typeof(System.String)};
            method = t.GetMethod("ParseRebirthMaterials", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ParseRebirthMaterials_4);
            args = new Type[]{typeof(System.Int32)};
            method = t.GetMethod("CheckHeroHaveRebirth", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHeroHaveRebirth_5);
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = t.GetMethod("CheckHeroRebirthByHero", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CheckHeroRebirthByHero_6);
            // This has the same parameter types as CheckHeroRebirthByHero, so only the name
            // separates the two lookups.
            args = new Type[]{typeof(System.String), typeof(System.String), typeof(System.Int32)};
            method = t.GetMethod("RebirthHeroIdByNeedLv", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RebirthHeroIdByNeedLv_7);
            args = new Type[]{typeof(System.Int32)};
            method = t.GetMethod("GetReBirthCountById", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetReBirthCountById_8);
            args = new Type[]{typeof(System.Int32), typeof(System.Int32)};
            method = t.GetMethod("GetCurHeroRebirthData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetCurHeroRebirthData_9);
            // This is a parameterless instance method, so its handler consumes just the instance
            // slot.
            args = new Type[]{};
            method = t.GetMethod("AnalysisData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AnalysisData_10);
            args = new Type[]{typeof(UnityEngine.GameObject), typeof(System.Int32)};
            method = t.GetMethod("LoadHeroRebirthCardEffect", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadHeroRebirthCardEffect_11);

            // Script reads and writes of this field go through the two delegates below. The same
            // FieldInfo is handed to both registrations.
            field = t.GetField("rebirthSuccCostMaterial", flag);
            app.RegisterCLRFieldGetter(field, get_rebirthSuccCostMaterial_0);
            app.RegisterCLRFieldSetter(field, set_rebirthSuccCostMaterial_0);


        }


        /// <summary>
        /// There is no instance and no argument on the stack, so Minus(__esp, 0) leaves __ret at
        /// the current top and the result is pushed there.
        /// </summary>
        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = HeroRebirthManager.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // A native object that wraps a script object is unwrapped to its ILInstance.
            // Interpreted code then gets back its own object instead of the adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// The frame has three slots: the instance at __esp - 3, rebirth at __esp - 2 and material
        /// at __esp - 1. __ret points at the instance slot, which the returned object overwrites.
        /// </summary>
        static StackObject* ParseRebirthMaterials_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes turns the raw stack value into the CLR string. Free then clears the
            // slot so the managed stack no longer holds that reference.
            System.String material = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String rebirth = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // The arguments are read last-first, but they are passed in declared order: rebirth,
            // then material.
            var result_of_this_method = instance_of_this_method.ParseRebirthMaterials(rebirth, material);
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Only the instance slot is consumed. The method returns void, so nothing is written, and
        /// returning __ret makes it the new top, which leaves the frame popped.
        /// </summary>
        static StackObject* AnalysisData_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            instance_of_this_method.AnalysisData();

            return __ret;
        }


        /// <summary>
        /// The interpreter calls this for script reads of the field. o must hold a
        /// HeroRebirthManager, or the cast throws InvalidCastException.
        /// </summary>
        static object get_rebirthSuccCostMaterial_0(ref object o)
        {
            return ((HeroRebirthManager)o).rebirthSuccCostMaterial;
        }


        /// <summary>
        /// v must be null or a Dictionary&lt;int, List&lt;string&gt;&gt;; any other type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        static void set_rebirthSuccCostMaterial_0(ref object o, object v)
        {
            ((HeroRebirthManager)o).rebirthSuccCostMaterial = (System.Collections.Generic.Dictionary<System.Int32, System.Collections.Generic.List<System.String>>)v;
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
    unsafe partial class HeroRebirthManager_Binding
    {
        /// <summary>
        /// The frame has five slots, from bottom to top: the instance, _parent, _rebirthLevel,
        /// tranScale and _needMask. Only the two object slots are freed, because the int, float and
        /// bool are held inline in Value.
        /// </summary>
        static StackObject* LoadHeroRebirthIconEffect_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A bool arrives as an integer slot. Only exactly 1 reads as true, so 0 and every
            // other value give false.
            System.Boolean @_needMask = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The float's bits are stored in the int Value field, so the address is reinterpreted
            // as float* rather than converted. For example, 1.0f is stored as 1065353216, which a
            // numeric cast would return unchanged instead of 1.0.
            System.Single @tranScale = *(float*)&ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @_rebirthLevel = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            UnityEngine.GameObject @_parent = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The method returns void, so __ret, the base of the five-slot frame, becomes the new
            // top and no result slot is written.
            instance_of_this_method.LoadHeroRebirthIconEffect(@_parent, @_rebirthLevel, @tranScale, @_needMask);

            return __ret;
        }

        /// <summary>
        /// Both ints are read inline from Value and need no Free. _rebirth_times is on top,
        /// _hero_id is below it, and the instance is at __esp - 3.
        /// </summary>
        static StackObject* GetHeroNextRebirthData_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_rebirth_times = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_hero_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The arguments are passed in declared order, hero id first, even though
            // _rebirth_times was read first.
            var result_of_this_method = instance_of_this_method.GetHeroNextRebirthData(@_hero_id, @_rebirth_times);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// The frame holds the instance and the list. Both are object slots, so both are freed
        /// after conversion.
        /// </summary>
        static StackObject* IsSameHero_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<HeroDetailData> @_heros = (System.Collections.Generic.List<HeroDetailData>)typeof(System.Collections.Generic.List<HeroDetailData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsSameHero(@_heros);

            // A bool result goes back as an Integer slot, 1 for true and 0 for false. Returning
            // __ret + 1 moves the top just past it, so the caller sees one value where the two
            // argument slots were.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The result protocol matches IsSameHero_3: two slots go in and one Integer slot comes out
        /// at __esp - 2.
        /// </summary>
        static StackObject* CheckHeroHaveRebirth_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_heroId = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.CheckHeroHaveRebirth(@_heroId);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The frame has four slots, from bottom to top: the instance, _curHeroId, _costHeroId and
        /// _select_materials_index. The two strings and the instance are freed, and the index is
        /// read inline.
        /// </summary>
        static StackObject* CheckHeroRebirthByHero_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_select_materials_index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @_costHeroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @_curHeroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The native method takes the current hero id first, then the cost hero id, then the
            // index. This is the reverse of the order they were read from the stack.
            var result_of_this_method = instance_of_this_method.CheckHeroRebirthByHero(@_curHeroId, @_costHeroId, @_select_materials_index);

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// The stack layout and argument order match CheckHeroRebirthByHero_6, but the result is an
        /// object pushed at __ret instead of an Integer slot.
        /// </summary>
        static StackObject* RebirthHeroIdByNeedLv_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_select_material_index = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @_costHeroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.String @_curHeroId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.RebirthHeroIdByNeedLv(@_curHeroId, @_costHeroId, @_select_material_index);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// The frame holds the instance and one inline int, so only the instance slot is freed.
        /// </summary>
        static StackObject* GetReBirthCountById_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_hero_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetReBirthCountById(@_hero_id);

            // The int result is stored directly in Value as an Integer. For example, a count of 2
            // leaves one Integer slot holding 2 at the old __esp - 2, and __ret + 1 becomes the
            // top.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The layout matches GetHeroNextRebirthData_2: _rebirth_times on top, _hero_id below it,
        /// and the instance at __esp - 3.
        /// </summary>
        static StackObject* GetCurHeroRebirthData_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_rebirth_times = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @_hero_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetCurHeroRebirthData(@_hero_id, @_rebirth_times);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// The frame has three slots: the instance, _parent and the inline _rebirthTime int. The
        /// method returns void, so returning __ret pops the whole frame.
        /// </summary>
        static StackObject* LoadHeroRebirthCardEffect_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @_rebirthTime = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UnityEngine.GameObject @_parent = (UnityEngine.GameObject)typeof(UnityEngine.GameObject).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            HeroRebirthManager instance_of_this_method = (HeroRebirthManager)typeof(HeroRebirthManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LoadHeroRebirthCardEffect(@_parent, @_rebirthTime);

            return __ret;
        }
    }
}
