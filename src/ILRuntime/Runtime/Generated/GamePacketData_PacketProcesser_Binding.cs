/*
 * Lets interpreted code add and remove per-message handlers on a native
 * GamePacketData.PacketProcesser without going through reflection. Register resolves
 * RegisterProcForMessage(MessageType, MessageProcCallback) and RemoveProcForMessage(MessageType)
 * by exact parameter types and maps each to a handler. Each handler reads the arguments from the
 * top of the interpreter stack downward, last argument first, and reads the instance last. It then
 * calls the real method and, since neither method returns a value, returns the lowest consumed
 * slot as the new top.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe class GamePacketData_PacketProcesser_Binding
    {
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_RegisterProcForMessage_0;
        static ILRuntime.Runtime.Enviorment.CLRRedirectionDelegate redirect_RemoveProcForMessage_1;

        public GamePacketData_PacketProcesser_Binding()
        {
        }

        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;

            Type[] args;
            Type type = typeof(GamePacketData.PacketProcesser);
            // Both parameter types must match the declared overload exactly; a method with the
            // same name but a different parameter list would not be picked up.
            args = new Type[] { typeof(com.drarilia.xianxia.protocols.proto.MessageType), typeof(GamePacketData.MessageProcCallback) };
            method = type.GetMethod("RegisterProcForMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RegisterProcForMessage_0);
            args = new Type[] { typeof(com.drarilia.xianxia.protocols.proto.MessageType) };
            method = type.GetMethod("RemoveProcForMessage", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, RemoveProcForMessage_1);
        }


        static ILRuntime.Runtime.Stack.StackObject* RegisterProcForMessage_0(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // Three slots are consumed (callback, message type and instance), so with no return
            // value the new top is esp minus 3.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            // The callback was pushed last and sits at esp minus 1; CheckCLRTypes converts the
            // stack entry to MessageProcCallback before the cast.
            GamePacketData.MessageProcCallback callback = (GamePacketData.MessageProcCallback)typeof(GamePacketData.MessageProcCallback).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            // The message type comes from the slot below the callback and is converted to
            // MessageType by CheckCLRTypes before the cast.
            com.drarilia.xianxia.protocols.proto.MessageType msgType = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance is deepest. Each slot is read and converted before Free is called on
            // it, which is why every extraction precedes its Free.
            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 3);
            GamePacketData.PacketProcesser instance_of_this_method = (GamePacketData.PacketProcesser)typeof(GamePacketData.PacketProcesser).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The call happens only after all three slots have been read and freed.
            instance_of_this_method.RegisterProcForMessage(msgType, callback);

            return __ret;
        }

        static ILRuntime.Runtime.Stack.StackObject* RemoveProcForMessage_1(ILRuntime.Runtime.Intepreter.ILIntepreter __intp, ILRuntime.Runtime.Stack.StackObject* __esp, IList<object> __mStack, ILRuntime.CLR.Method.CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            ILRuntime.Runtime.Stack.StackObject* ptr_of_this_method;
            // RemoveProcForMessage takes only the message type, so two slots (type and instance)
            // are popped and nothing is pushed.
            ILRuntime.Runtime.Stack.StackObject* __ret = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.MessageType msgType = (com.drarilia.xianxia.protocols.proto.MessageType)typeof(com.drarilia.xianxia.protocols.proto.MessageType).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILRuntime.Runtime.Intepreter.ILIntepreter.Minus(__esp, 2);
            GamePacketData.PacketProcesser instance_of_this_method = (GamePacketData.PacketProcesser)typeof(GamePacketData.PacketProcesser).CheckCLRTypes(ILRuntime.Runtime.Stack.StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Both handlers forward the converted MessageType unchanged, so a script removes a
            // handler with the same value it registered it under.
            instance_of_this_method.RemoveProcForMessage(msgType);

            return __ret;
        }

    }
}
