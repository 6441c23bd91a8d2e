/*
 * Routes interpreted script calls to the 19 property getters of GetNoticeIndication.Notice into
 * direct handlers, so the getters are not called through reflection. Register maps each getter to
 * one handler in the app domain. Each handler finds the Notice receiver in the top stack slot,
 * converts it back to a CLR object, frees the slot and reads the property. It then puts the value
 * in that same slot. Handlers in the first piece of the class push their result as an object.
 * Handlers in the second piece tag the slot and write the number straight into it. Register must
 * run before script code calls these getters, or the calls are not routed here.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Enviorment;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNoticeIndication_Binding_Notice_Binding
    {
        /// <summary>
        /// The number suffix on each handler follows the alphabetical order of the property names,
        /// from contentType_0 to version_18. A new property added to the list would shift every
        /// later suffix.
        /// </summary>
        public static void Register(ILRuntime.Runtime.Enviorment.AppDomain app)
        {
            // DeclaredOnly keeps the lookup to getters declared on Notice itself. Instance and
            // Public match ordinary public property getters.
            BindingFlags flag = BindingFlags.DeclaredOnly | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public;
            MethodBase method;
            Type[] args;
            Type type = typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice);
            // args is reset to an empty array before each lookup. Every getter here takes no
            // parameters, so the empty array selects it.
            args = new Type[]{};
            // Getters are looked up by the accessor name C# gives them: get_ followed by the
            // property name.
            method = type.GetMethod("get_contentType", flag, null, args, null);
            // From this point the interpreter calls get_contentType_0 for contentType, with the
            // receiver already on its stack.
            app.RegisterCLRMethodRedirection(method, get_contentType_0);

            args = new Type[]{};
            method = type.GetMethod("get_displayEndTime", flag, null, args, null);
            // displayEndTime, displayStartTime, endTime and startTime all map to handlers that
            // write a 64-bit value into the slot.
            app.RegisterCLRMethodRedirection(method, get_displayEndTime_1);

            args = new Type[]{};
            method = type.GetMethod("get_displayStartTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_displayStartTime_2);

            args = new Type[]{};
            method = type.GetMethod("get_endTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_endTime_3);

            args = new Type[]{};
            method = type.GetMethod("get_gameLabel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_gameLabel_4);

            args = new Type[]{};
            method = type.GetMethod("get_isFirstLogin", flag, null, args, null);
            // isFirstLogin, isJump and isRed map to handlers that store a bool as the integer 1 or
            // 0.
            app.RegisterCLRMethodRedirection(method, get_isFirstLogin_5);

            args = new Type[]{};
            method = type.GetMethod("get_isJump", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isJump_6);

            args = new Type[]{};
            method = type.GetMethod("get_isRed", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_isRed_7);

            args = new Type[]{};
            method = type.GetMethod("get_noticeContent", flag, null, args, null);
            // noticeContent, noticeId, noticeTitle, outline, url and version map to the handlers
            // that push their result as an object through PushObject. All the other getters here
            // store their value inline.
            app.RegisterCLRMethodRedirection(method, get_noticeContent_8);

            args = new Type[]{};
            method = type.GetMethod("get_noticeId", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_noticeId_9);

            args = new Type[]{};
            method = type.GetMethod("get_noticeTitle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_noticeTitle_10);

            args = new Type[]{};
            method = type.GetMethod("get_outline", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_outline_11);

            args = new Type[]{};
            method = type.GetMethod("get_paramType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_paramType_12);

            args = new Type[]{};
            method = type.GetMethod("get_popCycle", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_popCycle_13);

            args = new Type[]{};
            method = type.GetMethod("get_popType", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_popType_14);

            args = new Type[]{};
            method = type.GetMethod("get_priorityLevel", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_priorityLevel_15);

            args = new Type[]{};
            method = type.GetMethod("get_startTime", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_startTime_16);

            args = new Type[]{};
            method = type.GetMethod("get_url", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_url_17);

            args = new Type[]{};
            method = type.GetMethod("get_version", flag, null, args, null);
            app.RegisterCLRMethodRedirection(method, get_version_18);
        }


        /// <summary>
        /// Returns noticeContent to the script. It follows the pattern shared by all six
        /// object-pushing handlers: read the receiver, free its slot, read the property, push the
        /// value into the same slot.
        /// </summary>
        static StackObject* get_noticeContent_8(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            // __ret and ptr_of_this_method both name the slot at esp minus one. The receiver is
            // the only thing this call placed on the stack.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // ToObject reads the reference stored in the slot through __mStack. CheckCLRTypes then
            // converts it to the CLR form before the cast to Notice.
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing releases the slot's managed-stack entry. The instance is already held in a
            // local, so the slot can be reused for the result safely.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.noticeContent;
            // PushObject writes the result into __ret and returns the address just above it, which
            // becomes the new stack top.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns noticeId. Whatever the property holds is handed to PushObject unchanged, with no
        /// check for a CrossBindingAdaptorType wrapper.
        /// </summary>
        static StackObject* get_noticeId_9(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The receiver's slot has already been freed at this point, so the property is read
            // from the local instance.
            var result_of_this_method = instance_of_this_method.noticeId;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns noticeTitle. Only the property read differs from the other object-pushing
        /// handlers.
        /// </summary>
        static StackObject* get_noticeTitle_10(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // If the cast above found a receiver of another type, the handler never gets this far.
            var result_of_this_method = instance_of_this_method.noticeTitle;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns outline. The stack goes from one receiver to one result, so the depth is the
        /// same after the call as before it.
        /// </summary>
        static StackObject* get_outline_11(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.outline;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns url. The steps are the same as for noticeContent, and the value is pushed as an
        /// object.
        /// </summary>
        static StackObject* get_url_17(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.url;
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method);
        }

        /// <summary>
        /// Returns version. It is the last handler in the alphabetical order that Register follows.
        /// </summary>
        static StackObject* get_version_18(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            StackObject* ptr_of_this_method;
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value goes into the slot the receiver held, which keeps the stack layout the
            // interpreter expects after a one-argument call.
            var result_of_this_method = instance_of_this_method.version;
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
    unsafe partial class com_drarilia_xianxia_protocols_proto_GetNoticeIndication_Binding_Notice_Binding
    {
        /// <summary>
        /// Returns contentType. Handlers with value-typed results skip __mStack for the result:
        /// they set the slot's type tag and write the number into the slot.
        /// </summary>
        static StackObject* get_contentType_0(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            // __ret is computed before the receiver is read. Both pointers name the same slot, esp
            // minus one.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The slot's object entry is released before the slot is overwritten with a plain
            // number.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.contentType;

            // ObjectType tells the interpreter how to read Value. Integer covers values that fit
            // in 32 bits.
            __ret->ObjectType = ObjectTypes.Integer;
            // contentType converts to int implicitly. For example, a value of 3 is stored as Value
            // 3 with the Integer tag.
            __ret->Value = result_of_this_method;
            // The slot just above the result becomes the new stack top, so the call leaves one
            // value where the receiver was.
            return __ret + 1;
        }

        /// <summary>
        /// Returns displayEndTime as a 64-bit number written straight into the slot.
        /// </summary>
        static StackObject* get_displayEndTime_1(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.displayEndTime;

            // Writing through a long pointer fills 64 bits starting at Value, while Value alone
            // holds only 32. A time of 5,000,000,000, which is above int's 2,147,483,647, would
            // lose its high half with an int write.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns displayStartTime the same way as displayEndTime. All 64 bits are copied, so
        /// negative values keep their sign.
        /// </summary>
        static StackObject* get_displayStartTime_2(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.displayStartTime;

            // The Long tag tells the interpreter to read 8 bytes from Value, not 4.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns endTime as an inline 64-bit value with the Long tag.
        /// </summary>
        static StackObject* get_endTime_3(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The value is read into a local before the slot is touched, because the slot was the
            // receiver's and is now being rewritten.
            var result_of_this_method = instance_of_this_method.endTime;

            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns gameLabel as an Integer-tagged value stored directly in Value.
        /// </summary>
        static StackObject* get_gameLabel_4(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.gameLabel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns isFirstLogin. A bool is stored under the Integer tag.
        /// </summary>
        static StackObject* get_isFirstLogin_5(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isFirstLogin;

            __ret->ObjectType = ObjectTypes.Integer;
            // true becomes 1 and false becomes 0. The conditional is needed because a bool does
            // not convert to int implicitly.
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Returns isJump, stored as 1 or 0 with the Integer tag, the same as isFirstLogin.
        /// </summary>
        static StackObject* get_isJump_6(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isJump;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Returns isRed, also stored as 1 for true and 0 for false.
        /// </summary>
        static StackObject* get_isRed_7(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.isRed;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method ? 1 : 0;
            return __ret + 1;
        }

        /// <summary>
        /// Returns paramType as an Integer-tagged inline value.
        /// </summary>
        static StackObject* get_paramType_12(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.paramType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns popCycle, using the same inline Integer path as contentType.
        /// </summary>
        static StackObject* get_popCycle_13(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.popCycle;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns popType. The value is copied into the slot, so later changes to the Notice do
        /// not affect what the script already read.
        /// </summary>
        static StackObject* get_popType_14(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.popType;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns priorityLevel as an inline Integer value.
        /// </summary>
        static StackObject* get_priorityLevel_15(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.priorityLevel;

            __ret->ObjectType = ObjectTypes.Integer;
            __ret->Value = result_of_this_method;
            return __ret + 1;
        }

        /// <summary>
        /// Returns startTime as a 64-bit value, the same as endTime.
        /// </summary>
        static StackObject* get_startTime_16(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;
            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);

            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice instance_of_this_method = (com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice)typeof(com.drarilia.xianxia.protocols.proto.GetNoticeIndication.Notice).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startTime;

            // Same as displayEndTime: with the Long tag, all 8 bytes starting at Value must be
            // written.
            __ret->ObjectType = ObjectTypes.Long;
            *(long*)&__ret->Value = result_of_this_method;
            return __ret + 1;
        }
    }
}
