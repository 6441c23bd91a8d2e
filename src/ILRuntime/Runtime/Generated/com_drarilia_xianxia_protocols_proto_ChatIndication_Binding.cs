/*
 * Lets scripts running in the ILRuntime interpreter read the properties of the host type
 * ChatIndication, and set its msg property, through direct stack handlers rather than reflection.
 * Register looks up each accessor on that type and hands it, paired with a static handler, to the
 * AppDomain's redirection table. From then on, a call from interpreted code to that accessor lands
 * in the matching handler. Each handler pops the instance (and for set_msg the new value) off the
 * interpreter's evaluation stack and frees those slots. It then runs the real accessor and writes
 * any result back into the lowest slot it popped. The handlers are private and reached only
 * through the redirections Register installs, so Register must run on an AppDomain first.
 */
using System;
using System.Reflection;
using System.Collections.Generic;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_ChatIndication_Binding
    {
        /// <summary>
        /// Binds 23 ChatIndication accessors, one handler each: 22 getters and the msg setter.
        /// Every binding repeats the same three steps: build the parameter type list, look the
        /// accessor up by its compiled name (get_X or set_X), and pass the resulting MethodBase
        /// with its handler to the AppDomain. The numeric suffix on each handler name is only its
        /// position in this list. It does not come from ChatIndication.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly limits the search to members ChatIndication declares itself, so an
            // accessor it inherits from a base type would not be found here. Static is included
            // alongside Instance, but every handler below pops an instance and calls the accessor
            // on it.
            BindingFlags flag = BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.DeclaredOnly;
            MethodBase method;
            Type[] args;
            // Every lookup below runs against this one type, which is what lets each handler cast
            // the object it pops to ChatIndication.
            Type type = typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication);
            // An empty Type array asks GetMethod for the overload with no parameters, the shape of
            // a property getter. Each getter lookup rebuilds the array the same way.
            args = new Type[]{};
            // Accessors are found by their compiled names, so renaming a property on
            // ChatIndication changes the string this lookup must match.
            method = type.GetMethod("get_msgType", flag, null, args, null);
            // After this call, interpreted code that reads msgType runs get_msgType_0 instead of
            // invoking the host getter itself.
            app.RegisterCLRMethodRedirection(method, get_msgType_0);
            args = new Type[]{};
            method = type.GetMethod("get_senderId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_senderId_1);
            args = new Type[]{};
            method = type.GetMethod("get_messageId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_messageId_2);
            args = new Type[]{};
            method = type.GetMethod("get_senderName", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_senderName_3);
            args = new Type[]{};
            method = type.GetMethod("get_msg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_msg_4);
            args = new Type[]{};
            method = type.GetMethod("get_PriorityLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_PriorityLevel_5);
            args = new Type[]{};
            method = type.GetMethod("get_Frequency", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_Frequency_6);
            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_7);
            args = new Type[]{};
            method = type.GetMethod("get_isFamilySystem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isFamilySystem_8);
            args = new Type[]{};
            method = type.GetMethod("get_clientVersion", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_clientVersion_9);
            args = new Type[]{};
            method = type.GetMethod("get_IsSystem", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_IsSystem_10);
            // The setter takes one string parameter, so the lookup passes typeof(String). With an
            // empty array, GetMethod would look for a parameterless set_msg instead.
            args = new Type[]{typeof(System.String)};
            method = type.GetMethod("set_msg", flag, null, args, null);
            // Unlike the getters, this handler consumes two stack slots and leaves none; see
            // set_msg_11.
            app.RegisterCLRMethodRedirection(method, set_msg_11);
            args = new Type[]{};
            method = type.GetMethod("get_targetId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_targetId_12);
            args = new Type[]{};
            method = type.GetMethod("get_head", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_head_13);
            args = new Type[]{};
            method = type.GetMethod("get_frame", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_frame_14);
            args = new Type[]{};
            method = type.GetMethod("get_senderlevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_senderlevel_15);
            args = new Type[]{};
            method = type.GetMethod("get_arenaRank", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaRank_16);
            args = new Type[]{};
            method = type.GetMethod("get_arenaIcon", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_arenaIcon_17);
            args = new Type[]{};
            method = type.GetMethod("get_senderServerId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_senderServerId_18);
            args = new Type[]{};
            method = type.GetMethod("get_msgChildType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_msgChildType_19);
            args = new Type[]{};
            method = type.GetMethod("get_voiceMsg", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_voiceMsg_20);
            args = new Type[]{};
            method = type.GetMethod("get_voiceTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_voiceTime_21);
            args = new Type[]{};
            method = type.GetMethod("get_unionID", flag, null, args, null);
            // unionID is the last binding. A new ChatIndication property needs both a lookup here
            // and a handler with the matching stack shape.
            app.RegisterCLRMethodRedirection(method, get_unionID_22);


        }



        /// <summary>
        /// An object-result getter: the value goes out through PushObject instead of being written
        /// as an integer, the same as every handler in this block. The pointer it returns tells the
        /// interpreter where the stack top now is.
        /// </summary>
        static StackObject* get_senderName_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The AppDomain is what StackObject.ToObject needs to turn the stack slot back into a
            // host object.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // The result reuses the slot the instance occupied. With the top at S, the instance
            // sits at S-1, the result is written at S-1, and S is returned, so the stack depth
            // ends where it began.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            // A getter's only argument is the instance, so it is the topmost slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the slot, fetching managed references out of __mStack, and
            // CheckCLRTypes adapts the value to ChatIndication before the cast. A non-null object
            // of another type fails the cast. A null instance passes the cast and fails at the
            // property read below.
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot is released before PushObject reuses it. The instance stays reachable
            // through the local variable until the property has been read.
            __intp.Free(ptr_of_this_method);

            // The host getter runs here, so any exception it throws propagates out of this handler
            // to the interpreted call.
            var result_of_this_method = instance_of_this_method.senderName;

            // PushObject stores the result at __ret, keeping managed references in __mStack, and
            // returns the slot past it as the new top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Reads msg with the same one-in, one-out stack shape as get_senderName_3. This is the
        /// property set_msg_11 writes.
        /// </summary>
        static StackObject* get_msg_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Whatever set_msg_11 last stored is what comes back here.
            var result_of_this_method = instance_of_this_method.msg;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Same contract as the other object getters: the instance slot at top-1 becomes the result
        /// slot.
        /// </summary>
        static StackObject* get_clientVersion_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is handed to PushObject as is, with no conversion in this handler.
            var result_of_this_method = instance_of_this_method.clientVersion;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Setter redirection with two arguments in and nothing out. It is the only handler here
        /// whose return pointer does not advance past a written slot.
        /// </summary>
        static StackObject* set_msg_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // With the top at S, the value sits at S-1 and the instance at S-2. Returning S-2 pops
            // both and pushes nothing, which is how a void call leaves the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 2);

            // The value is read first because it was pushed last, after the instance.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // CheckCLRTypes adapts the slot's content to String before the cast, just as the
            // instance is adapted to ChatIndication below.
            System.String @value = (System.String)typeof(System.String).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The instance lies one slot below the value.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 2);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The host setter runs only after both arguments have been read and their slots freed.
            instance_of_this_method.msg = value;

            // __ret is returned without writing to it, so the caller sees the stack two slots
            // lower than before the call.
            return __ret;
        }

        /// <summary>
        /// Object-result getter for arenaIcon. It pops the instance and pushes the property value
        /// in its place.
        /// </summary>
        static StackObject* get_arenaIcon_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The property is read on the host object, and its value is pushed as an object
            // whatever its declared type.
            var result_of_this_method = instance_of_this_method.arenaIcon;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-result getter for voiceMsg, with the same slot reuse: top-1 holds the instance
        /// going in and the result coming out.
        /// </summary>
        static StackObject* get_voiceMsg_20(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The property value goes to PushObject unchanged, with no copying or conversion in
            // this handler.
            var result_of_this_method = instance_of_this_method.voiceMsg;

            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Object-result getter for unionID. It follows the same pop-free-push order as
        /// get_senderName_3.
        /// </summary>
        static StackObject* get_unionID_22(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            global::com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (global::com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(global::com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // An exception from the host property leaves this handler before anything is pushed.
            var result_of_this_method = instance_of_this_method.unionID;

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
    unsafe partial class com_drarilia_xianxia_protocols_proto_ChatIndication_Binding
    {
        /// <summary>
        /// Integer-result getter. It writes the value straight into the stack slot instead of going
        /// through PushObject, and every handler in this block follows the same pattern.
        /// </summary>
        static StackObject* get_msgType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // As with the object getters, the instance slot at top-1 becomes the result slot.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The host getter runs after the instance slot has been freed.
            var result_of_this_method = instance_of_this_method.msgType;

            // The Integer tag tells the interpreter how to read Value. msgType must convert
            // implicitly to int for the next assignment to compile.
            __ret->ObjectType = ObjectTypes.Integer;
            // Only the 32-bit Value field is written, so a value outside the int range could not
            // reach this slot.
            __ret->Value = result_of_this_method;
            // Returning one past the written slot makes it the new top. With the top at S on
            // entry, the result sits at S-1 and S is returned, so the caller sees exactly one
            // value where the instance was.
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for senderId, laid out the same way as get_msgType_0.
        /// </summary>
        static StackObject* get_senderId_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // senderId is written as a 32-bit Integer, so it must convert implicitly to int.
            var result_of_this_method = instance_of_this_method.senderId;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// The only handler here that returns a 64-bit value.
        /// </summary>
        static StackObject* get_messageId_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.messageId;

            // The Long tag makes the interpreter read the slot as one 64-bit number. The next
            // statement writes eight bytes starting at Value through a ulong pointer, so messageId
            // must convert implicitly to ulong.
            __ret->ObjectType = ObjectTypes.Long;
            *(ulong*)&__ret->Value = result_of_this_method;
            // One slot advanced, as with the 32-bit getters: a Long still occupies a single stack
            // slot.
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for PriorityLevel. It pops the instance and writes the value in
        /// its slot.
        /// </summary>
        static StackObject* get_PriorityLevel_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // PriorityLevel is stored as a 32-bit Integer, so it must convert implicitly to int.
            var result_of_this_method = instance_of_this_method.PriorityLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for Frequency, the same shape as get_msgType_0.
        /// </summary>
        static StackObject* get_Frequency_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is stored as a 32-bit Integer.
            var result_of_this_method = instance_of_this_method.Frequency;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for endTime.
        /// </summary>
        static StackObject* get_endTime_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endTime;

            // endTime is tagged Integer rather than Long, so only 32 bits of it reach the stack;
            // the property must convert implicitly to int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for isFamilySystem.
        /// </summary>
        static StackObject* get_isFamilySystem_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isFamilySystem;

            // The value is tagged Integer, so the property must convert implicitly to int. C# has
            // no implicit conversion from bool, so this assignment would not compile for a bool
            // property.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for IsSystem, with the same int-conversion rule as isFamilySystem.
        /// </summary>
        static StackObject* get_IsSystem_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.IsSystem;

            // The value is written as a 32-bit Integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for targetId. It pops one slot and writes one.
        /// </summary>
        static StackObject* get_targetId_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.targetId;

            // targetId must convert implicitly to int to be written here.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for head.
        /// </summary>
        static StackObject* get_head_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.head;

            // The value is written as a 32-bit Integer into the slot the instance occupied.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for frame, the same stack shape as get_head_13.
        /// </summary>
        static StackObject* get_frame_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.frame;

            // frame is tagged Integer, so it must convert implicitly to int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for senderlevel. The lower-case l matches the member name on
        /// ChatIndication.
        /// </summary>
        static StackObject* get_senderlevel_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The property name must match the host member exactly, including its case.
            var result_of_this_method = instance_of_this_method.senderlevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for arenaRank.
        /// </summary>
        static StackObject* get_arenaRank_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.arenaRank;

            // arenaRank is stored as a 32-bit Integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for senderServerId.
        /// </summary>
        static StackObject* get_senderServerId_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.senderServerId;

            // The value is written as a 32-bit Integer.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for msgChildType, the same shape as get_msgType_0.
        /// </summary>
        static StackObject* get_msgChildType_19(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.msgChildType;

            // msgChildType is tagged Integer, so it must convert implicitly to int.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Integer-result getter for voiceTime, the last handler Register binds in this block.
        /// </summary>
        static StackObject* get_voiceTime_21(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.ChatIndication instance_of_this_method = (com.drarilia.xianxia.protocols.proto.ChatIndication)typeof(com.drarilia.xianxia.protocols.proto.ChatIndication).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.voiceTime;

            // voiceTime is stored as a 32-bit Integer, and the returned top sits one slot above
            // it.
            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
