/*
 * Connects the interpreter to the compiled Command message type, so script code can call its
 * setters and its parameterless constructor directly instead of through reflection. Register looks
 * up each setter by name and exact parameter type and passes it, with a matching static handler,
 * to the AppDomain's redirection table. After that, the interpreter calls the handler whenever
 * script code invokes that method. Each setter handler reads the value (top slot) and the target
 * instance (the slot below) from the interpreter stack, assigns the property, and hands back a
 * stack pointer two slots lower. The constructor handler pops nothing and pushes the new object.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_Command_Binding
    {
        /// <summary>
        /// Must run against the AppDomain before script code calls these members, or those calls
        /// are not routed to the handlers below. The suffix on each handler name only tells
        /// handlers apart; what links a member to its handler is the pairing made in each
        /// RegisterCLRMethodRedirection call.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits every lookup to members declared on Command itself, so an
            // inherited member with the same name is not found. Public, NonPublic, Instance and
            // Static together let this one flag set serve every lookup below.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.Command);
            // A property setter compiles to a method named set_ plus the property name, taking the
            // new value. So the argument array holds exactly that value's type, and a property
            // whose type changes is no longer found by this lookup.
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.RedPointCommand)};
            method = type.GetMethod("set_redPointCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_redPointCommand_0);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.AnswerQuestionCommand)};
            method = type.GetMethod("set_answerQuestionCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_answerQuestionCommand_1);
            // The uid setter takes a plain int; its handler further down reads the value straight
            // from the stack slot instead of converting an object.
            args = new Type[]{typeof(System.Int32)};
            method = type.GetMethod("set_uid", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_uid_2);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.EnterWorldCommand)};
            method = type.GetMethod("set_enterWorldCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_enterWorldCommand_3);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.HoidayRefreshRedCommand)};
            method = type.GetMethod("set_hoidayRefreshRedCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_hoidayRefreshRedCommand_4);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.PlatFriendOperationCommand)};
            method = type.GetMethod("set_platFriendOperationCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_platFriendOperationCommand_5);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.IsReadNoticeCommand)};
            method = type.GetMethod("set_isReadNoticeCommand", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, set_isReadNoticeCommand_6);
            // GetConstructor with an empty argument array selects the parameterless constructor,
            // which is then redirected the same way as a method.
            args = new Type[]{};
            method = type.GetConstructor(flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, Ctor_0);
        } 
        /// <summary>
        /// Handles script calls to the redPointCommand setter. On entry, the caller's instance sits
        /// two slots below __esp and the new value one slot below, matching the push order of an
        /// instance call with one argument.
        /// </summary>
        static StackObject* set_redPointCommand_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Both argument slots are consumed and a void setter leaves no result, so the pointer
            // handed back is __esp minus 2. For example, with __esp at slot 10, the caller resumes
            // with its stack top at slot 8.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, fetching object references from __mStack. CheckCLRTypes
            // turns the interpreter's representation into a value the CLR cast accepts.
            com.drarilia.xianxia.protocols.proto.RedPointCommand @value = (com.drarilia.xianxia.protocols.proto.RedPointCommand)typeof(com.drarilia.xianxia.protocols.proto.RedPointCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is freed as soon as its value has been read, releasing any __mStack entry
            // it refers to; the value itself lives on in the local.
            __intp.Free(ptr_of_this_method);

            // The instance is read after the value because it lies one slot deeper, at the
            // position the returned pointer will point to.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Assigning the property runs the compiled setter, so any logic inside that setter
            // still applies.
            instance_of_this_method.redPointCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout and steps as the redPointCommand handler, applied to the
        /// answerQuestionCommand setter.
        /// </summary>
        static StackObject* set_answerQuestionCommand_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.AnswerQuestionCommand @value = (com.drarilia.xianxia.protocols.proto.AnswerQuestionCommand)typeof(com.drarilia.xianxia.protocols.proto.AnswerQuestionCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.answerQuestionCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout and steps as the redPointCommand handler, applied to the
        /// enterWorldCommand setter.
        /// </summary>
        static StackObject* set_enterWorldCommand_3(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.EnterWorldCommand @value = (com.drarilia.xianxia.protocols.proto.EnterWorldCommand)typeof(com.drarilia.xianxia.protocols.proto.EnterWorldCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.enterWorldCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout and steps as the redPointCommand handler, applied to the
        /// hoidayRefreshRedCommand setter.
        /// </summary>
        static StackObject* set_hoidayRefreshRedCommand_4(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.HoidayRefreshRedCommand @value = (com.drarilia.xianxia.protocols.proto.HoidayRefreshRedCommand)typeof(com.drarilia.xianxia.protocols.proto.HoidayRefreshRedCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.hoidayRefreshRedCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout and steps as the redPointCommand handler, applied to the
        /// platFriendOperationCommand setter.
        /// </summary>
        static StackObject* set_platFriendOperationCommand_5(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.PlatFriendOperationCommand @value = (com.drarilia.xianxia.protocols.proto.PlatFriendOperationCommand)typeof(com.drarilia.xianxia.protocols.proto.PlatFriendOperationCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.platFriendOperationCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Same two-slot layout and steps as the redPointCommand handler, applied to the
        /// isReadNoticeCommand setter.
        /// </summary>
        static StackObject* set_isReadNoticeCommand_6(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.IsReadNoticeCommand @value = (com.drarilia.xianxia.protocols.proto.IsReadNoticeCommand)typeof(com.drarilia.xianxia.protocols.proto.IsReadNoticeCommand).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.isReadNoticeCommand = @value;

            return __ret;
        }

        /// <summary>
        /// Handles construction of a Command from script code. The constructor takes no arguments,
        /// so no slot is read or freed.
        /// </summary>
        static StackObject* Ctor_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // Subtracting 0 leaves __ret at __esp, so the new object goes into the first free
            // slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 0);


            var result_of_this_method = new com.drarilia.xianxia.protocols.proto.Command();

            // PushObject stores the new object, keeping the reference in __mStack, and returns the
            // pointer one slot higher, which the interpreter takes as the new stack top.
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_Command_Binding
    {
        /// <summary>
        /// Handler for the int uid setter; it uses the same two-slot layout as the object setters
        /// above.
        /// </summary>
        static StackObject* set_uid_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // An int is held inline in the slot's Value field, so it is read directly, with no
            // object lookup or conversion.
            System.Int32 @value = ptr_of_this_method->Value;

            // The instance slot below the value is resolved and freed in the same way as in the
            // object setters.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.Command instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Command)typeof(com.drarilia.xianxia.protocols.proto.Command).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.uid = @value;

            // Returns __esp minus 2, dropping both the value slot and the instance slot.
            return __ret;
        }
    }
}
