/*
 * Routes script calls on the host MainCityAI.AreaNPCManager, meaning its static Instance getter
 * and three instance methods, to handlers that work directly on the interpreter stack. The class
 * is split into two partial declarations. The first holds Register and the handlers for Instance
 * and SetHolidayUITipHide, and the second holds the remaining two handlers. Register names all
 * four, so both parts must compile together. Instance is static and takes nothing from the stack,
 * while each instance handler finds the manager in the lowest of its slots.
 */
namespace ILRuntime.Runtime.Generated
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using ILRuntime.CLR.Method;
    using ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Intepreter;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.Reflection;
    using ILRuntime.CLR.Utils;

    unsafe partial class MainCityAI_AreaNPCManager_Binding
    {
        /// <summary>
        /// Exposes the main-city NPC manager to scripts; SetNewYearGiftActivie and
        /// GetUsedSOLRAZONpcGroupEntityGoToFightID are registered here.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly with both Instance and Static lets the static get_Instance and the
            // instance methods be found with one flag value, but excludes inherited members.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(MainCityAI.AreaNPCManager);
            args = new Type[]{};
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);

            // SetNewYearGiftActivie is matched by this exact spelling and a single bool parameter;
            // any other signature would not be found.
            args = new Type[]{typeof(System.Boolean)};
            method = type.GetMethod("SetNewYearGiftActivie", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetNewYearGiftActivie_1);

            args = new Type[]{};
            method = type.GetMethod("GetUsedSOLRAZONpcGroupEntityGoToFightID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, GetUsedSOLRAZONpcGroupEntityGoToFightID_2);

            args = new Type[]{};
            method = type.GetMethod("SetHolidayUITipHide", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetHolidayUITipHide_3);

        }

        /// <summary>
        /// Static getter: there is no instance or argument on the stack, so __ret equals __esp and
        /// the result fills the first free slot. If Instance is an adaptor around a script object,
        /// the script object is pushed instead.
        /// </summary>
        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = MainCityAI.AreaNPCManager.Instance;
            object obj_result_of_this_method = result_of_this_method;
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Void call with only the instance on the stack; returning __ret pops that one slot and
        /// pushes nothing.
        /// </summary>
        static StackObject* SetHolidayUITipHide_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MainCityAI.AreaNPCManager instance_of_this_method = (MainCityAI.AreaNPCManager)typeof(MainCityAI.AreaNPCManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetHolidayUITipHide();

            return __ret;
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
    unsafe partial class MainCityAI_AreaNPCManager_Binding
    {
        /// <summary>
        /// The bool argument sits on top as a primitive, so its Value is read in place and its slot
        /// is not freed; only the instance slot, which holds an object reference, is freed. A Value
        /// of 1 gives true, and 0 or any other number gives false.
        /// </summary>
        static StackObject* SetNewYearGiftActivie_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Boolean @_value = ptr_of_this_method->Value == 1;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MainCityAI.AreaNPCManager instance_of_this_method = (MainCityAI.AreaNPCManager)typeof(MainCityAI.AreaNPCManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetNewYearGiftActivie(@_value);

            return __ret;
        }

        static StackObject* GetUsedSOLRAZONpcGroupEntityGoToFightID_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MainCityAI.AreaNPCManager instance_of_this_method = (MainCityAI.AreaNPCManager)typeof(MainCityAI.AreaNPCManager).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.GetUsedSOLRAZONpcGroupEntityGoToFightID();

            // An integer result needs no object slot. The type tag and value are written straight
            // into __ret, and __ret + 1 reports one entry where the instance was. Example: with
            // __esp at slot 8, the instance at slot 7 is replaced by the integer and a pointer to
            // slot 8 is returned.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
