/*
 * Lets interpreted script code call members of the host MailData class through direct handlers
 * instead of reflection. Register looks up seven public members by exact name and parameter types
 * and registers a handler for each with the AppDomain, so script calls to those members run the
 * handler. Every handler follows the same order. It reads arguments from the interpreter stack
 * top-down, with the last argument first and the instance last, and releases each slot once its
 * value is in a local. It then invokes the real member and either pushes the return value into the
 * slot the instance held or returns that slot empty.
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

    unsafe class MailData_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits lookup to members MailData declares itself, so a member that is
            // only inherited from a base class would not be found; Instance and Static together
            // let one flag value serve both kinds of member.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(MailData);
            // An empty type array selects the parameterless overload; the MailAllData property is
            // found under its compiler-given getter name get_MailAllData.
            args = new Type[]{};
            method = type.GetMethod("get_MailAllData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MailAllData_0);

            // The parameter array must match the declared signature exactly, here a single
            // Dictionary<string, MailSingleData>; a different generic argument would select no
            // method.
            args = new Type[]{typeof(System.Collections.Generic.Dictionary<System.String, MailSingleData>)};
            method = type.GetMethod("SetMailAllDataDic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetMailAllDataDic_1);

            args = new Type[]{typeof(System.Collections.Generic.List<MailSingleData>)};
            method = type.GetMethod("SetMailData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SetMailData_2);

            args = new Type[]{};
            method = type.GetMethod("get_MailAllDataDic", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_MailAllDataDic_3);

            args = new Type[]{};
            method = type.GetMethod("SortMailAllDataByRule", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SortMailAllDataByRule_4);

            args = new Type[]{};
            method = type.GetMethod("SortMailAllData", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SortMailAllData_5);

            args = new Type[]{typeof(MailSingleData)};
            method = type.GetMethod("AddNewMail", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddNewMail_6);


        }


        /// <summary>
        /// Handles the MailAllData getter. The instance is the only stack entry, so __ret is one
        /// below the top and the result overwrites the instance's slot. Example: with __esp at slot
        /// 5, the instance sits at slot 4 and the value is pushed at slot 4, so the stack keeps one
        /// entry where the call began.
        /// </summary>
        static StackObject* get_MailAllData_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The cast throws InvalidCastException if the stack value is not a MailData.
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released as soon as its value is held in a local, before __ret, which
            // points at this same slot, is reused for the result.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MailAllData;
            object result_of_this_method_ = result_of_this_method;
            // If the getter hands back an adaptor that wraps a script object, the wrapped
            // ILInstance is pushed instead, so script code receives its own object rather than the
            // host-side wrapper.
            if(result_of_this_method_ is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)result_of_this_method_).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Two stack entries: the dictionary argument on top and the instance below it. __ret lands
        /// two slots down, and returning it unchanged pops both, which matches a void method with
        /// nothing to push.
        /// </summary>
        static StackObject* SetMailAllDataDic_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Any value that is not a Dictionary<string, MailSingleData> makes this cast throw
            // before the instance is even read.
            System.Collections.Generic.Dictionary<System.String, MailSingleData> @mailAllDataDic = (System.Collections.Generic.Dictionary<System.String, MailSingleData>)typeof(System.Collections.Generic.Dictionary<System.String, MailSingleData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            // The instance is read second because it was pushed before the argument and so sits
            // one slot deeper.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetMailAllDataDic(mailAllDataDic);

            return __ret;
        }

        /// <summary>
        /// Same two-slot shape as the dictionary setter, with a List&lt;MailSingleData&gt; as the
        /// argument on top of the instance.
        /// </summary>
        static StackObject* SetMailData_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Collections.Generic.List<MailSingleData> @mailAllData = (System.Collections.Generic.List<MailSingleData>)typeof(System.Collections.Generic.List<MailSingleData>).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SetMailData(mailAllData);

            return __ret;
        }

        /// <summary>
        /// Handles the MailAllDataDic getter with the same one-slot layout and the same adaptor
        /// unwrapping as the MailAllData getter.
        /// </summary>
        static StackObject* get_MailAllDataDic_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.MailAllDataDic;
            object result_of_this_method_ = result_of_this_method;
            if(result_of_this_method_ is CrossBindingAdaptorType)
            {    
                return ILIntepreter.PushObject(__ret, __mStack, ((CrossBindingAdaptorType)result_of_this_method_).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Parameterless void call: only the instance is on the stack, so returning __ret, one
        /// below the top, leaves the stack as it was before the instance was pushed.
        /// </summary>
        static StackObject* SortMailAllDataByRule_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SortMailAllDataByRule();

            return __ret;
        }

        /// <summary>
        /// Same layout as SortMailAllDataByRule; which ordering each produces is decided inside
        /// MailData itself.
        /// </summary>
        static StackObject* SortMailAllData_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.SortMailAllData();

            return __ret;
        }

        /// <summary>
        /// AddNewMail takes one MailSingleData argument on top with the instance beneath it, so
        /// __ret is two slots down.
        /// </summary>
        static StackObject* AddNewMail_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            var @newMail = (MailSingleData)typeof(MailSingleData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);


            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            MailData instance_of_this_method = (MailData)typeof(MailData).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The method returns nothing, so both released slots are dropped by returning __ret
            // unchanged.
            instance_of_this_method.AddNewMail(newMail);

            return __ret;
        }


    }
}
