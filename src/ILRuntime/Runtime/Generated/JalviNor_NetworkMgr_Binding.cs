/*
 * Routes calls that interpreted ILRuntime script code makes to NetworkMgr's send, connect,
 * reconnect and disconnect methods and to its LoginQueueServerID getter straight to static
 * handlers, instead of through reflection. Register looks up each of these methods on NetworkMgr
 * by name and exact parameter types and pairs it with one handler. Each handler reads its
 * arguments off the interpreter's StackObject stack, with the last argument at __esp - 1 and the
 * instance beneath all of them. It releases object slots, calls the real method and moves the
 * stack top back down to the instance slot. Only the getter writes a result there.
 */
namespace ILRuntime.Runtime.Generated {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using Enviorment = ILRuntime.Runtime.Enviorment;
    using ILRuntime.Runtime.Stack;
    using ILRuntime.CLR.Method;
    using ILRuntime.CLR.Utils;
    using ILRuntime.Runtime.Intepreter;
    
    // !!! 这是有效的机械生成代码
    // 一个将新类型注册到CLR中的类
    // 通常应用程序不需要使用此类
    partial class JalviNor_NetworkMgr_Binding
    {
        private static Enviorment.CLRRedirectionDelegate redirectionSlot0;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot1;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot2;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot3;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot4;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot5;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot6;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot7;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot8;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot9;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot10;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot11;
        private static Enviorment.CLRRedirectionDelegate redirectionSlot12; 
        /// <summary>
        /// Called with the script AppDomain so that later interpreted calls to the thirteen listed
        /// NetworkMgr methods are dispatched to the matching handler below. Each lookup resets args
        /// and method before the next pair, so the order of the pairs does not matter. A method's
        /// handler only takes effect once its RegisterCLRMethodRedirection call has run.
        /// </summary>
        public unsafe static void Register(Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the lookup to members declared on NetworkMgr itself, so
            // inherited methods with the same name are not matched. Instance and Static together
            // let one flag set serve both kinds, and Public excludes private overloads.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            Type type = typeof(global::JalviNor.NetworkMgr);
            // The Type[] must match the real parameter list exactly, because GetMethod with a
            // types array picks the overload by signature. SendGameMsg, SendChatMsg and
            // SengQueueMsg are each looked up with a single GameMessage parameter.
            args = new Type[]{typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage)};
            method = type.GetMethod("SendGameMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendGameMsg_0);
            args = new Type[]{typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage)};
            method = type.GetMethod("SendChatMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SendChatMsg_1);
            args = new Type[]{};
            // Property getters are looked up by their accessor method name with an empty parameter
            // list. A script read of LoginQueueServerID compiles to a call of
            // get_LoginQueueServerID, so that call is what gets redirected.
            method = type.GetMethod("get_LoginQueueServerID", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_LoginQueueServerID_2);
            args = new Type[]{typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage)};
            method = type.GetMethod("SengQueueMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, SengQueueMsg_3);
            args = new Type[]{typeof(global::JalviNor.DRARILIASocketType)};
            method = type.GetMethod("StartSendingMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, StartSendingMsg_4);
            args = new Type[]{};
            method = type.GetMethod("DisConnectQueueServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DisConnectQueueServer_5);
            args = new Type[]{};
            method = type.GetMethod("ReConnectChatServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReConnectChatServer_6);
            args = new Type[]{};
            method = type.GetMethod("ConnectChatServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ConnectChatServer_7);
            // Order here is ip, port, server id, which is the order in which ConnectQueueServer_8
            // pops them back off the stack in reverse.
            args = new Type[]{typeof(System.String), typeof(System.Int32), typeof(System.Int32)};
            method = type.GetMethod("ConnectQueueServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ConnectQueueServer_8);
            args = new Type[]{};
            method = type.GetMethod("DisConnectGameServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DisConnectGameServer_9);
            args = new Type[]{};
            method = type.GetMethod("DisConnectChatServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, DisConnectChatServer_10);
            args = new Type[]{};
            method = type.GetMethod("ReConnectGameServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ReConnectGameServer_11);
            args = new Type[]{typeof(System.String), typeof(System.Int32), typeof(System.String), typeof(System.Int32)};
            method = type.GetMethod("ConnectGameServer", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, ConnectGameServer_12);
            
        }
        
        
        /// <summary>
        /// Handles instance.SendGameMsg(msg). Before the call, the stack holds the NetworkMgr
        /// instance at __esp - 2 and the message at __esp - 1, because script code pushes the
        /// receiver first and then the arguments left to right.
        /// </summary>
        static unsafe StackObject* SendGameMsg_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The return slot is the deepest slot the call used, which is the instance slot.
            // Returning it pops both the instance and the argument in one step.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.GameMessage @msg = (global::com.drarilia.xianxia.protocols.proto.GameMessage)typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The message slot is freed once its object has been read, so the stack entry no
            // longer references it when the stack top is moved back over it.
            __intp.Free(ptr_of_this_method);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            // No value is written to __ret. Returning __ret unchanged leaves the stack two slots
            // lower, with nothing pushed for the void method.
            instance_of_this_method.SendGameMsg(@msg);
            
            return __ret;
        }
        
        /// <summary>
        /// Same two-slot layout as SendGameMsg_0: the GameMessage is read from __esp - 1 and the
        /// instance from __esp - 2, and the stack top is moved back to the instance slot.
        /// </summary>
        static unsafe StackObject* SendChatMsg_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.GameMessage @msg = (global::com.drarilia.xianxia.protocols.proto.GameMessage)typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.SendChatMsg(@msg);
            
            return __ret;
        }
        
        
        /// <summary>
        /// Forwards to SengQueueMsg under that exact name, with the two-slot layout of
        /// SendGameMsg_0: the message first, then the instance.
        /// </summary>
        static unsafe StackObject* SengQueueMsg_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.GameMessage @gameMessage = (global::com.drarilia.xianxia.protocols.proto.GameMessage)typeof(global::com.drarilia.xianxia.protocols.proto.GameMessage).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.SengQueueMsg(@gameMessage);
            
            return __ret;
        }

        /// <summary>
        /// The enum argument is unboxed from the interpreter's object form through CheckCLRTypes
        /// before the cast to DRARILIASocketType.
        /// </summary>
        static unsafe StackObject* StartSendingMsg_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // One argument plus the instance gives two slots, so the stack top is moved back by
            // two once the call returns.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.DRARILIASocketType _type = (global::JalviNor.DRARILIASocketType)typeof(global::JalviNor.DRARILIASocketType).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.StartSendingMsg(_type);

            return __ret;
        }

        /// <summary>
        /// Parameterless instance methods use one slot, the receiver, so __ret and the instance
        /// pointer are both __esp - 1. Returning __ret pops just the instance.
        /// </summary>
        static unsafe StackObject* DisConnectQueueServer_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.DisConnectQueueServer();
            
            return __ret;
        }

        /// <summary>
        /// One-slot pattern of DisConnectQueueServer_5: only the receiver is read and freed before
        /// ReConnectChatServer runs.
        /// </summary>
        static unsafe StackObject* ReConnectChatServer_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.ReConnectChatServer();
            
            return __ret;
        }

        /// <summary>
        /// One-slot pattern: the receiver at __esp - 1 is read and freed, then ConnectChatServer is
        /// called with no arguments.
        /// </summary>
        static unsafe StackObject* ConnectChatServer_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.ConnectChatServer();
            
            return __ret;
        }

        /// <summary>
        /// One-slot pattern: the stack top returns to the receiver slot after DisConnectGameServer.
        /// </summary>
        static unsafe StackObject* DisConnectGameServer_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.DisConnectGameServer();
            
            return __ret;
        }

        /// <summary>
        /// One-slot pattern, used here for DisConnectChatServer.
        /// </summary>
        static unsafe StackObject* DisConnectChatServer_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.DisConnectChatServer();
            
            return __ret;
        }

        /// <summary>
        /// One-slot pattern, used here for ReConnectGameServer.
        /// </summary>
        static unsafe StackObject* ReConnectGameServer_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::JalviNor.NetworkMgr instance_of_this_method = (global::JalviNor.NetworkMgr)typeof(global::JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);
            
            instance_of_this_method.ReConnectGameServer();
            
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
    unsafe partial class JalviNor_NetworkMgr_Binding
    {
        /// <summary>
        /// Serves reads of LoginQueueServerID. Only the receiver is on the stack, so the result
        /// overwrites the receiver's slot at __esp - 1.
        /// </summary>
        static StackObject* get_LoginQueueServerID_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            JalviNor.NetworkMgr instance_of_this_method = (JalviNor.NetworkMgr)typeof(JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.LoginQueueServerID;

            // The value is stored inline as an Integer slot rather than on the managed object
            // stack. Returning __ret + 1 leaves exactly one slot, the result, on top; for example,
            // with __esp at slot 10 the instance sits at 9, the result is written at 9 and the new
            // top is 10.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Handles ConnectQueueServer(ip, port, serverId). With __esp at slot 20, the server id
        /// sits at 19, the port at 18, the ip string at 17 and the instance at 16, and the stack
        /// top returns to 16.
        /// </summary>
        static StackObject* ConnectQueueServer_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 4);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Int32 arguments live inline in the slot's Value, so they are read directly and need
            // no Free. Only the string and the instance slots refer to managed objects and are
            // freed.
            System.Int32 @_server_id = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.Int32 @port = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            // The string comes from the managed object stack through ToObject, so its slot is
            // freed after reading, as with any object argument.
            System.String @ip = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            JalviNor.NetworkMgr instance_of_this_method = (JalviNor.NetworkMgr)typeof(JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Arguments are popped in reverse but passed back in declared order, which restores
            // ip, port, server id.
            instance_of_this_method.ConnectQueueServer(@ip, @port, @_server_id);

            return __ret;
        }

        /// <summary>
        /// Handles ConnectGameServer(gameIP, gamePort, chatIP, chatPort), which uses five slots.
        /// With __esp at 30, chatPort is at 29, chatIP at 28, gamePort at 27, gameIP at 26 and the
        /// instance at 25, and returning __ret moves the top back to 25.
        /// </summary>
        static StackObject* ConnectGameServer_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 5);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The two ports are inline Int32 values and are not freed. The two IP strings are
            // object slots and are freed right after they are read.
            System.Int32 @chatPort = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            System.String @chatIP = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 3);
            System.Int32 @gamePort = ptr_of_this_method->Value;

            ptr_of_this_method = ILIntepreter.Minus(__esp, 4);
            System.String @gameIP = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 5);
            JalviNor.NetworkMgr instance_of_this_method = (JalviNor.NetworkMgr)typeof(JalviNor.NetworkMgr).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            instance_of_this_method.ConnectGameServer(@gameIP, @gamePort, @chatIP, @chatPort);

            return __ret;
        }
    }
}
