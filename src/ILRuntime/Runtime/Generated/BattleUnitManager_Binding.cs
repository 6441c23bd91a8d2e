/*
 * Redirects two BattleUnitManager methods and one field for the ILRuntime interpreter.
 * ParseBattleHeroData takes a list of arena member protocol records and GetUnitData takes a
 * string. Each redirection reads its argument and the instance from the interpreter stack, frees
 * both slots, calls the method and pushes the result where the instance was. heroPoses is exposed
 * through a plain getter and setter pair.
 */
using System;
using System.Collections.Generic;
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
    unsafe class BattleUnitManager_Binding
    {

         public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            FieldInfo field;
            Type[] args;
            Type type = typeof(BattleUnitManager);
            // The exact parameter type is given so that GetMethod picks the overload taking this
            // List type; an overload with a different list element type would not match.
            args = new Type[]{typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>)};
            method = type.GetMethod("ParseBattleHeroData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ParseBattleHeroData_0);
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("GetUnitData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetUnitData_1);

            field = type.GetField("heroPoses", flag);
            app.RegisterCLRFieldGetter(field, get_heroPoses_0);
            app.RegisterCLRFieldSetter(field, set_heroPoses_0);


        }


        static unsafe StackObject* ParseBattleHeroData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two stack slots are consumed, the instance and one argument, so the result goes back
            // into the lower one at esp minus two.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // Arguments are pushed after the instance, so the last argument sits in the top slot
            // and is read first, with the instance below it.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo> @info = (System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>)typeof(System.Collections.Generic.List<com.drarilia.xianxia.protocols.proto.ArenaChallengeResponse.ArenaMemberInfo>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            BattleUnitManager instance_of_this_method = (BattleUnitManager)typeof(BattleUnitManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ParseBattleHeroData(@info);

            object obj_result_of_this_method = result_of_this_method;
            // If the result is an adaptor for an interpreted object, its ILInstance is pushed so
            // that interpreted code sees its own type instead of the native wrapper.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static unsafe StackObject* GetUnitData_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // dataId is read from the top slot, using the same layout as ParseBattleHeroData: the
            // argument is at esp minus one and the instance at esp minus two.
            System.String dataId = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            BattleUnitManager instance_of_this_method = (BattleUnitManager)typeof(BattleUnitManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call runs only after both slots are freed, so the result slot at esp minus two
            // is ready to receive the returned reference.
            var result_of_this_method = instance_of_this_method.GetUnitData(dataId);

            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }


        static object get_heroPoses_0(ref object o)
        {
            return ((BattleUnitManager)o).heroPoses;
        }
        /// <summary>
        /// The cast requires v to hold a BattleArrayModelPosition; a value of any other type throws
        /// InvalidCastException.
        /// </summary>
        static void set_heroPoses_0(ref object o, object v)
        {
            ((BattleUnitManager)o).heroPoses = (BattleArrayModelPosition)v;
        }

    }
}
