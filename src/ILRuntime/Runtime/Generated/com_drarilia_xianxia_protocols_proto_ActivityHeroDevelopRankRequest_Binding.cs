/*
 * Lets script code build an ActivityHeroDevelopRankRequest and set its activityId and page without
 * reflection. Register binds the parameterless constructor and the two integer setters to static
 * handlers, looking each one up by name and exact parameter type. The constructor handler pushes a
 * new request onto the stack. Each setter handler then takes the request and an integer off the
 * stack, assigns the property and pushes nothing back.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Method;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime;
using ILRuntime.Reflection;
using ILRuntime.CLR.TypeSystem;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroDevelopRankRequest_Binding
    {
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest);
            // Passing a single Int32 in the type array makes GetMethod match only the setter
            // overload taking one int.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_activityId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_activityId_0);
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_page", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_page_1);

            // The constructor is found with the same flags and an empty argument list, so only the
            // parameterless constructor matches.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        }


        /// <summary>
        /// Constructor handler. With no arguments on the stack, __ret is __esp itself, and the new
        /// request is pushed there as a reference in __mStack.
        /// </summary>
        static StackObject* Ctor_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);

            var result_of_this_method = new global::com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest();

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ActivityHeroDevelopRankRequest_Binding
    {
        /// <summary>
        /// Setter handler for activityId. The instance is at __esp - 2 and the integer value on top
        /// at __esp - 1. Only the instance slot is freed, because the integer is stored inline.
        /// </summary>
        static StackObject* set_activityId_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // For example, if script code passes 3, this slot's Value is 3 and activityId becomes
            // 3.
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.activityId = @value;

            // Returns the instance slot as the new top. With __esp at slot 9, slots 7 and 8 are
            // taken and slot 7 becomes the top, with nothing pushed.
            return __ret;
        }

        /// <summary>
        /// Sets page using the same two-slot layout as set_activityId: the value is read inline,
        /// then the instance is converted and freed.
        /// </summary>
        static StackObject* set_page_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Int32 @value = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest)typeof(com.drarilia.xianxia.protocols.proto.ActivityHeroDevelopRankRequest).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.page = @value;

            return __ret;
        }
    }
}
