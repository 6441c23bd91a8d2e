/*
 * Lets interpreted script code read nineteen response members of the host Response class, with one
 * static stack-handler method per member. Each method follows the same fixed sequence. It takes
 * the Response instance from the top slot of the interpreter's evaluation stack and turns it back
 * into a CLR object. It then frees that slot, reads one member, and writes the member's value into
 * the same slot. A value that is a cross-binding adaptor is unwrapped to the script instance it
 * carries before it is pushed. The methods share no state of their own; everything they touch
 * comes in through the interpreter, stack pointer and managed object list passed to each call.
 */
using System.Collections.Generic;

using ILRuntime.CLR.Method;
using ILRuntime.CLR.Utils;
using ILRuntime.Runtime.Intepreter;
using ILRuntime.Runtime.Stack;

namespace ILRuntime.Runtime.Generated
{
    unsafe partial class com_drarilia_xianxia_protocols_proto_Response_Binding
    {
        /// <summary>
        /// The stack holds exactly one argument here, the Response instance, so __esp points one
        /// slot past it. The method consumes that slot and leaves the member's value in its place,
        /// so the stack depth the caller sees is unchanged.
        /// </summary>
        static private StackObject* get_buyJuLingQuanResponse_57(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The app domain is needed only to resolve the object in the instance slot, because
            // object slots index into __mStack rather than holding the reference themselves.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // The return slot and the argument slot are the same address. With __esp at slot n,
            // both __ret and ptr_of_this_method point to slot n-1, so the result overwrites the
            // consumed instance.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A slot holding something other than a Response makes this cast throw, so nothing is
            // pushed. A null slot passes the cast, and the member read below then throws a
            // NullReferenceException.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The release must come after the instance is extracted and before the push writes to
            // the same address. That way it applies to the argument and not to the result.
            __intp.Free(ptr_of_this_method);

            // Only a read happens here; the Response instance itself is left unchanged.
            var result_of_this_method = instance_of_this_method.buyJuLingQuanResponse;

            object obj_result_of_this_method = result_of_this_method;
            // The test runs on the value's runtime type, not the member's declared type. A null
            // member fails the test and falls through to the plain push.
            if(obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)
            {    
                // Pushing ILInstance instead of the adaptor hands the script the interpreted
                // object the adaptor wraps, rather than the host-side wrapper.
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Ordinary CLR objects and null are pushed as they are. The pointer returned is one
            // past __ret, which equals the __esp this method received.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Same one-in, one-out contract as get_buyJuLingQuanResponse_57: a Response goes in and
        /// its carnivalGetRewardResponse value comes out, in the same stack slot.
        /// </summary>
        static private StackObject* get_carnivalGetRewardResponse_58(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // Minus steps back one StackObject. With __esp at slot 8, both the argument and the
            // result live at slot 7.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.carnivalGetRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            // Because the adaptor check looks at the value itself, the same two-branch push works
            // whatever type this member is declared with.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads carnivalInfoResponse from the Response on top of the stack and replaces that
        /// Response with the value read.
        /// </summary>
        static private StackObject* get_carnivalInfoResponse_59(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // If the member read below throws, this slot has already been released, so the
            // exception leaves no live reference to the Response in it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.carnivalInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Both return paths hand back __ret plus one, so the caller's stack depth is the same
            // as on entry.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads chatInfoResponse; the sequence matches get_buyJuLingQuanResponse_57 step for step.
        /// </summary>
        static private StackObject* get_chatInfoResponse_60(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            // The domain is fetched from the interpreter on every call, so no domain is held in
            // static state between calls.
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // After Free, ptr_of_this_method is not read again. From here on the method works only
            // with the managed instance already extracted.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.chatInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // A null chatInfoResponse is pushed as null; no default object is substituted.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads chatRedEnvelopeResponse from the Response in the top slot and leaves its value in
        /// that slot.
        /// </summary>
        static private StackObject* get_chatRedEnvelopeResponse_61(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // Whatever this member holds at the moment of the read, including null, is exactly
            // what the script receives.
            var result_of_this_method = instance_of_this_method.chatRedEnvelopeResponse;

            object obj_result_of_this_method = result_of_this_method;
            // Only values whose runtime type is a cross-binding adaptor take this branch; every
            // other value, CLR-defined or null, goes to the push below.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads approvalResponse; one argument is consumed and one result is produced.
        /// </summary>
        static private StackObject* get_approvalResponse_62(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // Both the conversion and the cast name Response, so the receiver must be a Response
            // or a type derived from it.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.approvalResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Since __ret was computed before the argument slot was freed, this push lands exactly
            // where the Response was.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads getChatInfoResponse. This member is distinct from the chatInfoResponse read by
        /// get_chatInfoResponse_60, and each method reads only its own member.
        /// </summary>
        static private StackObject* get_getChatInfoResponse_63(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Freeing here, between extraction and push, keeps the same order as every other
            // method in this class.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getChatInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            // The adaptor branch and the fallback push both target __ret, so the result slot does
            // not depend on which branch runs.
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads happyGrowUpRewardResponse from the top-of-stack Response.
        /// </summary>
        static private StackObject* get_happyGrowUpRewardResponse_64(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            // With __esp at slot 3, Minus gives slot 2 for both pointers, and PushObject then
            // returns slot 3 again.
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.happyGrowUpRewardResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // The returned pointer is the only way the caller learns the new stack top, so it must
            // be passed back unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads HeroUseRankResponse, whose name starts with a capital letter; the member is read
        /// exactly as spelled.
        /// </summary>
        static private StackObject* get_HeroUseRankResponse_65(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // The Response is already held in a local here, so releasing its slot does not lose
            // the object needed for the read.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.HeroUseRankResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // A non-adaptor value, or null, is pushed directly into the slot the Response
            // occupied.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads rareTreasureRandomResponse and replaces the Response on the stack with that value.
        /// </summary>
        static private StackObject* get_rareTreasureRandomResponse_66(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // A null instance survives the cast and this Free call; the failure surfaces only at
            // the member read below.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.rareTreasureRandomResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                // The script receives the wrapped interpreted object here, not the adaptor type
                // the host sees.
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads ExpeditionFightEndResponse using the one-slot exchange described for
        /// get_buyJuLingQuanResponse_57.
        /// </summary>
        static private StackObject* get_ExpeditionFightEndResponse_67(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // StackObject.ToObject needs both __domain and __mStack, because the slot holds an
            // index into __mStack rather than the object itself.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.ExpeditionFightEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Returning __ret plus one restores the stack top to the __esp received at entry.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads familyClimbTowerEndResponse from the Response at the top of the stack.
        /// </summary>
        static private StackObject* get_familyClimbTowerEndResponse_68(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // The argument pointer is recomputed with the same Minus call as __ret, rather than
            // copied, yet both name the same slot.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.familyClimbTowerEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // When the member is not an adaptor, its value goes onto the stack as is.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads hundredBossChallengeEndResponse; the stack takes one value and gives one back.
        /// </summary>
        static private StackObject* get_hundredBossChallengeEndResponse_69(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // A wrong receiver type raises an invalid cast here, before any slot is released.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.hundredBossChallengeEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                // Unwrapping keeps the value the script sees consistent with the objects it
                // creates itself.
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads endPersonBossResponse from the Response on the stack.
        /// </summary>
        static private StackObject* get_endPersonBossResponse_70(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            // For __esp at slot 5, the argument is read from slot 4 and the result is later
            // written to slot 4.
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.endPersonBossResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // The plain push covers every case the adaptor test rejects, including a null member.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads teamAttackChallengeEndResponse and leaves its value where the Response was.
        /// </summary>
        static private StackObject* get_teamAttackChallengeEndResponse_71(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // This release comes after ToObject has returned the instance, so the object reference
            // is already held in a local.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.teamAttackChallengeEndResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // The caller resumes with the same stack depth it had before this method ran.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads XinHaiCopyBossEndFightResponse, with the name used exactly as spelled.
        /// </summary>
        static private StackObject* get_XinHaiCopyBossEndFightResponse_72(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            // The receiver must be a Response; the instance is resolved through __domain and
            // __mStack as in the other methods.
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.XinHaiCopyBossEndFightResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // Non-adaptor results, null included, are pushed directly into __ret.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads seeDefenderInfoResponse from the top-of-stack Response.
        /// </summary>
        static private StackObject* get_seeDefenderInfoResponse_73(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            __intp.Free(ptr_of_this_method);

            // The member is read once, and that single value is used for both the adaptor test and
            // the push.
            var result_of_this_method = instance_of_this_method.seeDefenderInfoResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // This push writes into the slot freed above and returns the pointer just past it.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads getAllStrongHoldResponse; the stack exchange is the same as in the other methods.
        /// </summary>
        static private StackObject* get_getAllStrongHoldResponse_74(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // If the member read below fails, the freed slot leaves the stack with no result in
            // it.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.getAllStrongHoldResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // When no adaptor is involved, the CLR value goes onto the stack unchanged.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }

        /// <summary>
        /// Reads startStrongHoldResponse, the last member handled in this group.
        /// </summary>
        static private StackObject* get_startStrongHoldResponse_75(ILIntepreter __intp, StackObject* __esp, IList<object> __mStack, CLRMethod __method, bool isNewObj)
        {
            ILRuntime.Runtime.Enviorment.AppDomain __domain = __intp.AppDomain;

            StackObject* ptr_of_this_method;
            StackObject* __ret = ILIntepreter.Minus(__esp, 1);
            ptr_of_this_method = ILIntepreter.Minus(__esp, 1);
            com.drarilia.xianxia.protocols.proto.Response instance_of_this_method = (com.drarilia.xianxia.protocols.proto.Response)typeof(com.drarilia.xianxia.protocols.proto.Response).CheckCLRTypes(StackObject.ToObject(ptr_of_this_method, __domain, __mStack));
            // Releasing before the push is required here too, because the result is written to the
            // same address.
            __intp.Free(ptr_of_this_method);

            var result_of_this_method = instance_of_this_method.startStrongHoldResponse;

            object obj_result_of_this_method = result_of_this_method;
            if (obj_result_of_this_method is ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType) {
                return ILIntepreter.PushObject(__ret, __mStack, ((ILRuntime.Runtime.Enviorment.CrossBindingAdaptorType)obj_result_of_this_method).ILInstance, false);
            }
            // The returned pointer equals the __esp this method was given, so the caller's view of
            // the stack depth does not change.
            return ILIntepreter.PushObject(__ret, __mStack, result_of_this_method, false);
        }
    }
}
