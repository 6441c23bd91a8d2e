/*
 * Redirects six property getters of HeroSkinData to native handlers that the ILRuntime interpreter
 * calls. Register looks up each compiler-generated get_ method and maps it to a handler; the
 * handlers are split between two partial declarations of the class. Each handler takes the
 * instance from the top stack slot, frees that slot, reads the property and writes the result into
 * the same slot. Object results go through PushObject, while SkinTid and State are written into
 * the slot directly as integers.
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
    unsafe partial class HeroSkinData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodInfo method;
            Type[] args;
            Type type = typeof(HeroSkinData);

            args = new Type[]{};
            // A property getter compiles to a method named get_ plus the property name. The empty
            // args array picks the overload with no parameters. If the property is renamed on
            // HeroSkinData, GetMethod returns null here.
            method = type.GetMethod("get_SkinTid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SkinTid_0);

            args = new Type[]{};
            method = type.GetMethod("get_Icon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Icon_1);

            args = new Type[]{};
            method = type.GetMethod("get_SkinName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_SkinName_2);

            args = new Type[]{};
            method = type.GetMethod("get_Info", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Info_3);

            args = new Type[]{};
            method = type.GetMethod("get_PrefabName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PrefabName_4);

            args = new Type[]{};
            method = type.GetMethod("get_State", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_State_5);

        }


        /// <summary>
        /// Before the call, the stack holds only the instance, at __esp - 1. That slot is both the
        /// input and the slot the result replaces.
        /// </summary>
        static StackObject* get_Icon_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret and ptr_of_this_method point at the same slot, so the instance must be read
            // and freed before the result is written there.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing the slot does not lose the instance, because the local already holds it for
            // the property read below.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Icon;

            // PushObject places the result in the slot the instance held and returns the next
            // slot, so the call consumes one slot and leaves one.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_SkinName_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SkinName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_Info_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.Info;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        static StackObject* get_PrefabName_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.PrefabName;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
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
    unsafe partial class HeroSkinData_Binding
    {
        /// <summary>
        /// The result is an int, so unlike the object getters above it is written straight into the
        /// slot rather than through __mStack.
        /// </summary>
        static StackObject* get_SkinTid_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.SkinTid;

            // The slot is tagged Integer so that Value is read as an int. For a SkinTid of 42 the
            // slot ends with type Integer and value 42.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            // Returning the slot after __ret leaves exactly one result on the stack, the same net
            // effect as PushObject in the object getters.
            return __ret + 1;
        }

        static StackObject* get_State_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            HeroSkinData instance_of_this_method = (HeroSkinData)typeof(HeroSkinData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // State is assigned to the int Value field without a cast, so its type must convert
            // implicitly to int. The slot is then tagged Integer just as for SkinTid.
            var result_of_this_method = instance_of_this_method.State;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
