/*
 * Redirects script calls to five CommonMessage instance methods to handlers that take their
 * arguments from the interpreter stack and call the CLR method directly. Register finds each
 * method by name and exact parameter types, then gives the matching handler to the AppDomain.
 * Every handler works from the top of the stack down: the last parameter is at __esp - 1, and the
 * instance is at __esp minus the parameter count plus one. Each slot is converted with
 * StackObject.ToObject and CheckCLRTypes and then freed. Void methods return the instance's slot
 * as the new stack top; isLoadOver_1, in the second part of this partial class, first writes its
 * bool result there.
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
    unsafe partial class CommonMessage_Binding
    {
        /// <summary>
        /// Each args array must match the target method's parameter types in order. If it does not,
        /// GetMethod returns null and that method gets no handler.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(CommonMessage);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MessageType)};
            method = type.GetMethod("LoadMessageOver", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadMessageOver_0);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MessageType), typeof(System.Action)};
            method = type.GetMethod("isLoadOver", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, isLoadOver_1);
            args = new Type[]{typeof(com.drarilia.xianxia.protocols.proto.MessageType), typeof(com.drarilia.xianxia.protocols.proto.MessageType), typeof(GamePacketData.MessageProcCallback)};
            method = type.GetMethod("CommonSendMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, CommonSendMessage_2);
            // AddNewMessage takes the Action first and the MessageType second. Its handler
            // therefore reads the MessageType from the top slot.
            args = new Type[] { typeof(System.Action), typeof(com.drarilia.xianxia.protocols.proto.MessageType) };
            method = type.GetMethod("AddNewMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, AddNewMessage_3);
            // Selects the LoadGameMessage overload that takes no parameters.
            args = new Type[]{};
            method = type.GetMethod("LoadGameMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, LoadGameMessage_4);
        }

        static StackObject* LoadMessageOver_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One parameter plus the instance makes two slots. The void call returns this pointer
            // unchanged, so the stack shrinks back to where the instance was pushed.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the value taken from the stack to the parameter's CLR type so
            // that the following cast succeeds.
            com.drarilia.xianxia.protocols.proto.MessageType _messageType = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Each slot is freed right after its value has been read, before the next slot down is
            // converted.
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            // The instance was pushed before any argument, so it is always the deepest slot.
            CommonMessage instance_of_this_method = (CommonMessage)typeof(CommonMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LoadMessageOver(_messageType);

            return __ret;
        }

        static StackObject* CommonSendMessage_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Three parameters plus the instance make four slots. The callback is on top because
            // it is the last parameter.
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            GamePacketData.MessageProcCallback _callback = (GamePacketData.MessageProcCallback)typeof(GamePacketData.MessageProcCallback).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.MessageType _responseMsg = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            com.drarilia.xianxia.protocols.proto.MessageType _requestMsg = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            CommonMessage instance_of_this_method = (CommonMessage)typeof(CommonMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The values were popped in reverse order, so they are passed back here in declaration
            // order: request, response, callback.
            instance_of_this_method.CommonSendMessage(_requestMsg, _responseMsg, _callback);

            return __ret;
        }

        static StackObject* AddNewMessage_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // Two parameters plus the instance make three slots. The MessageType, the last
            // parameter, comes off first.
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MessageType _messageType = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Action _handler = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            CommonMessage instance_of_this_method = (CommonMessage)typeof(CommonMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.AddNewMessage(_handler, _messageType);

            return __ret;
        }

        static StackObject* LoadGameMessage_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With no parameters, the return slot and the instance slot are the same slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            CommonMessage instance_of_this_method = (CommonMessage)typeof(CommonMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.LoadGameMessage();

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
    unsafe partial class CommonMessage_Binding
    {
        /// <summary>
        /// Handles isLoadOver(MessageType, Action) and is the only handler here that pushes a value
        /// back.
        /// </summary>
        static StackObject* isLoadOver_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            System.Action @_call_back = (System.Action)typeof(System.Action).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            com.drarilia.xianxia.protocols.proto.MessageType @_type = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            CommonMessage instance_of_this_method = (CommonMessage)typeof(CommonMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isLoadOver(@_type, @_call_back);

            // The interpreter has no separate bool slot type, so the result is stored as the
            // Integer 1 for true and 0 for false.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            // The bool result fills the old instance slot. Returning one past it leaves exactly
            // that result on the stack: three slots popped, one pushed.
            return __ret + 1;
        }
    }
}
