/*
 * Exposes two UIWindowHeroSkillUpDialog members to interpreted code: the static Instance getter
 * and ShowCommonTips(ParamEventDelegate). Register binds each one to a handler. get_Instance_0
 * pushes the value of Instance onto the interpreter stack. ShowCommonTips_1 takes its callback and
 * instance off the stack and returns nothing.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class UIWindowHeroSkillUpDialog_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(UIWindowHeroSkillUpDialog);
            args = new Type[]{};
            // A property is looked up through its getter method name, so "get_Instance" with no
            // parameter types finds the getter of Instance.
            method = type.GetMethod("get_Instance", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Instance_0);
            args = new Type[]{typeof(ParamEventDelegate)};
            method = type.GetMethod("ShowCommonTips", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ShowCommonTips_1);

        }


        static StackObject* get_Instance_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // A static getter has no instance and no arguments on the stack, so the result goes
            // into the slot at the current top.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);
            var result_of_this_method = UIWindowHeroSkillUpDialog.Instance;
            object obj_result_of_this_method = result_of_this_method;
            // When Instance holds an adaptor that wraps an object defined in interpreted code, the
            // wrapped ILInstance is pushed instead, so scripts get back their own object rather
            // than the host-side adaptor.
            if(obj_result_of_this_method is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        static StackObject* ShowCommonTips_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The frame has two slots, the instance at esp-2 and the callback at esp-1. The call
            // has no result, so returning esp minus 2 pops both.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
           ParamEventDelegate callback = (ParamEventDelegate)typeof(ParamEventDelegate).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));

            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            UIWindowHeroSkillUpDialog instance_of_this_method = (UIWindowHeroSkillUpDialog)typeof(UIWindowHeroSkillUpDialog).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            instance_of_this_method.ShowCommonTips(callback);

            return __ret;
        }



    }
}
