/*
 * Lets interpreted code call four parameterless instance members of the compiled OneBattle class
 * and read or write three of its public fields without going through reflection on each access.
 * Register looks up each member by name once and gives the AppDomain a handler for it. When script
 * code later reaches that member, the runtime calls the matching handler. The handler takes the
 * OneBattle instance off the interpreter stack, calls the member directly and writes the result
 * back into the slot the instance occupied.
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
    unsafe partial class OneBattle_Binding
    {
        /// <summary>
        /// DeclaredOnly in the flags means only members declared on OneBattle itself are matched,
        /// not inherited ones. Instance and Static together let one flag value serve both kinds of
        /// member.
        /// </summary>
        public unsafe static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(OneBattle);

            // An empty args array makes GetMethod pick the overload with no parameters. get_Timer
            // is the accessor name of the Timer property, so redirecting it covers script reads of
            // Timer.
            args = new Type[]{};
            method = type.GetMethod("get_Timer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Timer_0);
            args = new Type[]{};
            method = type.GetMethod("GetFrameCount", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetFrameCount_1);
            args = new Type[]{};
            method = type.GetMethod("GetAllFrameInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllFrameInfo_2);
            args = new Type[]{};
            method = type.GetMethod("GetAllHeroPosInfo", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetAllHeroPosInfo_3);

            // Each field gets both a getter and a setter so scripts can read and assign it. Values
            // cross these delegates as object, boxed for value-type fields.
            field = type.GetField("battleManager", flag);
            app.RegisterCLRFieldGetter(field, get_battleManager_0);
            app.RegisterCLRFieldSetter(field, set_battleManager_0);
            field = type.GetField("randomSeed", flag);
            app.RegisterCLRFieldGetter(field, get_randomSeed_1);
            app.RegisterCLRFieldSetter(field, set_randomSeed_1);
            field = type.GetField("battleRecord", flag);
            app.RegisterCLRFieldGetter(field, get_battleRecord_2);
            app.RegisterCLRFieldSetter(field, set_battleRecord_2);


        }


        /// <summary>
        /// __esp points just past the arguments. With no parameters, the only slot is the instance
        /// at __esp - 1, so __ret and ptr_of_this_method name the same slot, and the result
        /// replaces the instance there.
        /// </summary>
        static StackObject* get_Timer_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            OneBattle instance_of_this_method = (OneBattle)typeof(OneBattle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releases the instance's entry in the managed object list before the result
            // overwrites this slot.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Timer;
            object obj_result_of_this_method = result_of_this_method;
            // When Timer yields a cross-binding adaptor, the script-side instance it wraps is
            // pushed instead, so interpreted code gets back its own object rather than the
            // compiled wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Uses the same stack layout as get_Timer_0, one instance slot reused for the result, but
        /// pushes the returned object as it is.
        /// </summary>
        static StackObject* GetAllFrameInfo_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            OneBattle instance_of_this_method = (OneBattle)typeof(OneBattle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetAllFrameInfo();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Follows GetAllFrameInfo_2: instance at __esp - 1, freed, then the result is pushed as an
        /// object reference into that slot.
        /// </summary>
        static StackObject* GetAllHeroPosInfo_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            OneBattle instance_of_this_method = (OneBattle)typeof(OneBattle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetAllHeroPosInfo();
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }



        /// <summary>
        /// Casts the boxed instance back to OneBattle, so passing any other type throws
        /// InvalidCastException.
        /// </summary>
        static object get_battleManager_0(ref object o)
        {
            return ((OneBattle)o).battleManager;
        }
        static void set_battleManager_0(ref object o, object v)
        {
            ((OneBattle)o).battleManager = (SOLRAZO.Battle.SOLRAZOBattleManager)v;
        }
        static object get_randomSeed_1(ref object o)
        {
            return ((OneBattle)o).randomSeed;
        }
        /// <summary>
        /// Unboxes with a cast, so v must be a boxed Int32. A null v throws NullReferenceException,
        /// and any other boxed type throws InvalidCastException.
        /// </summary>
        static void set_randomSeed_1(ref object o, object v)
        {
            ((OneBattle)o).randomSeed = (System.Int32)v;
        }
        static object get_battleRecord_2(ref object o)
        {
            return ((OneBattle)o).battleRecord;
        }
        static void set_battleRecord_2(ref object o, object v)
        {
            ((OneBattle)o).battleRecord = (SOLRAZO.Battle.SOLRAZOBattleRecordPlugin)v;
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
    unsafe partial class OneBattle_Binding
    {
        /// <summary>
        /// Unlike the object-returning handlers, the count is written inline as an Integer tag plus
        /// Value in the return slot, so nothing is added to the managed object list.
        /// </summary>
        static StackObject* GetFrameCount_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            OneBattle instance_of_this_method = (OneBattle)typeof(OneBattle).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetFrameCount();

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning one slot past the result marks the new top of stack, with the count left
            // as the single value this call produced.
            return __ret + 1;
        }
    }
}
